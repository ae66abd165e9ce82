namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Speed of a measurement.
    /// </summary>
    public enum MeasurementMode
    {
        Standard,
        Tracking
    }
}
