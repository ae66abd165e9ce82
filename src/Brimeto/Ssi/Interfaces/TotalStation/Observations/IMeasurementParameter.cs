namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// A parameter of a measurement.
    /// </summary>
    public interface IMeasurementParameter
    {
        MeasurementParameterType Type { get; }
    }
}
