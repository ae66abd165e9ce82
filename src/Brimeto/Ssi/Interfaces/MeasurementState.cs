namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// State of a measurement.
    /// </summary>
    public enum MeasurementState
    {
        Complete,
        Measuring
    }
}
