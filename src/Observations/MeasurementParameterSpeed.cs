/*
 * Holds the measurement mode parameter and allows only the modes this class lists as supported.
 * Type reports Mode, and the Mode setter rejects any value that ListSupportedMeasurementModes does
 * not produce.
 */
namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;

    /// <summary>
    /// Measurement parameter speed type implementation.
    /// </summary>
    public class MeasurementParameterSpeed : IMeasurementParameterMode
    {
        /// <summary>
        /// Measurement speed
        /// </summary>
        private MeasurementMode _measurementSpeed;

        /// <inheritdoc />
        public MeasurementParameterType Type
        {
            get { return MeasurementParameterType.Mode; }
        }

        /// <inheritdoc />
        public IEnumerable<MeasurementMode> ListSupportedMeasurementModes()
        {
            // The sequence is produced lazily on each enumeration and contains exactly Standard
            // and Tracking.
            yield return MeasurementMode.Standard;
            yield return MeasurementMode.Tracking;
        }

        /// <inheritdoc />
        public virtual MeasurementMode Mode
        {
            get
            {
                return _measurementSpeed;
            }

            set
            {
                // Any mode other than Standard or Tracking throws ArgumentException and leaves the
                // current mode unchanged.
                if (!ListSupportedMeasurementModes().Contains(value))
                {
                    throw new ArgumentException("Speed is not supported.", "value");
                }

                _measurementSpeed = value;
            }
        }
    }
}
