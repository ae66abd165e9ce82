namespace Brimeto.Ssi.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// How long to follow a lost target, within its limits [s].
    /// </summary>
    public interface ITargetAimingParameterLostTargetFollowTime : ITargetAimingParameter
    {
        double LostTargetFollowTime { get; set; }
        double LostTargetFollowTimeMinimum { get; }
        double LostTargetFollowTimeMaximum { get; }
    }
}
