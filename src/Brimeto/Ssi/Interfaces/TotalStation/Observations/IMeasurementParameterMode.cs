using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Measurement mode, one of the supported ones.
    /// </summary>
    public interface IMeasurementParameterMode : IMeasurementParameter
    {
        IEnumerable<MeasurementMode> ListSupportedMeasurementModes();
        MeasurementMode Mode { get; set; }
    }
}
