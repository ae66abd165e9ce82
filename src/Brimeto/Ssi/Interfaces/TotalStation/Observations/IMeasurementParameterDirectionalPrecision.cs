namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Directional precision wanted, within its limits [rad].
    /// </summary>
    public interface IMeasurementParameterDirectionalPrecision : IMeasurementParameter
    {
        double StandardDeviation { get; set; }
        double StandardDeviationMinLimit { get; }
        double StandardDeviationMaxLimit { get; }
    }
}
