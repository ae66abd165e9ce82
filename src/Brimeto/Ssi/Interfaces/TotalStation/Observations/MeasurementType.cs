namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Kind of a measurement.
    /// </summary>
    public enum MeasurementType
    {
        Raw,
        Polar
    }
}
