namespace Brimeto.Ssi.Interfaces.Tilt
{
    /// <summary>
    /// State of a tilt reading.
    /// </summary>
    public enum TiltState
    {
        Valid,
        OutOfRange
    }
}
