namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Distance precision wanted, within its limits [m].
    /// </summary>
    public interface IMeasurementParameterDistancePrecision : IMeasurementParameter
    {
        double StandardDeviation { get; set; }
        double StandardDeviationMinLimit { get; }
        double StandardDeviationMaxLimit { get; }
    }
}
