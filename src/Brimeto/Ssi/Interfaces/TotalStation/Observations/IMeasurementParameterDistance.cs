namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Expected slope distance and its tolerance [m].
    /// </summary>
    public interface IMeasurementParameterDistance : IMeasurementParameter
    {
        double SlopeDistance { get; set; }
        double Tolerance { get; set; }
    }
}
