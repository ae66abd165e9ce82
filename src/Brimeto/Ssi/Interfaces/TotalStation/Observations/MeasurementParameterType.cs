namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Kind of a measurement parameter.
    /// </summary>
    public enum MeasurementParameterType
    {
        Angle,
        DirectionalPrecision,
        Distance,
        DistancePrecision,
        EdmTimeout,
        Mode,
        PointList
    }
}
