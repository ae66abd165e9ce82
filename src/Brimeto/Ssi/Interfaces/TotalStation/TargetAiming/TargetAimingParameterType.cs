namespace Brimeto.Ssi.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// Kind of a target aiming parameter.
    /// </summary>
    public enum TargetAimingParameterType
    {
        KnobSpeed,
        LostTargetFollowTime
    }
}
