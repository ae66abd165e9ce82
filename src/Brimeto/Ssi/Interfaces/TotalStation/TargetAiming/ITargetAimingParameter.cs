namespace Brimeto.Ssi.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// A target aiming parameter.
    /// </summary>
    public interface ITargetAimingParameter
    {
        TargetAimingParameterType Type { get; }
    }
}
