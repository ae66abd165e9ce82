namespace Brimeto.Ssi.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// Speed of the aiming knobs.
    /// </summary>
    public enum KnobSpeedMode
    {
        Slow,
        Fast
    }
}
