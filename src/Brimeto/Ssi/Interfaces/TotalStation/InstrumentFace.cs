namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Telescope face of the instrument.
    /// </summary>
    public enum InstrumentFace
    {
        Face1,
        Face2
    }
}
