namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// EDM timeout, within its limits [ms].
    /// </summary>
    public interface IMeasurementParameterEdmTimeout : IMeasurementParameter
    {
        int EdmTimeout { get; set; }
        int EdmTimeoutMinLimit { get; }
        int EdmTimeoutMaxLimit { get; }
    }
}
