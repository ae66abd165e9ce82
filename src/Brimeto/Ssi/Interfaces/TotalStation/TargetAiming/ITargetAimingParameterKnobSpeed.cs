namespace Brimeto.Ssi.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// Speed of the aiming knobs.
    /// </summary>
    public interface ITargetAimingParameterKnobSpeed : ITargetAimingParameter
    {
        KnobSpeedMode KnobSpeed { get; set; }
    }
}
