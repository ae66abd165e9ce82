namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Angles to measure at [rad].
    /// </summary>
    public interface IMeasurementParameterAngle : IMeasurementParameter
    {
        SphericalAngles Angles { get; set; }
    }
}
