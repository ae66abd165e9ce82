using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// What to measure: the measurement type and its parameters.
    /// </summary>
    public class MeasurementSettings
    {
        public MeasurementSettings(MeasurementType measurementType, IEnumerable<IMeasurementParameter> parameters)
        {
            MeasurementType = measurementType;
            Parameters = parameters;
        }

        public MeasurementType MeasurementType { get; }

        public IEnumerable<IMeasurementParameter> Parameters { get; }
    }
}
