namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// Tilt offset of the instrument.
    /// </summary>
    public interface ITiltOffset
    {
        double Trunnion { get; }
        double Sighting { get; }
    }
}
