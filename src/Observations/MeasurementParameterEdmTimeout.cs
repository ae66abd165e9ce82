/*
 * Holds the timeout for an EDM measurement in milliseconds, together with an allowed range fixed
 * at construction. Type always reports EdmTimeout. The constructor stores the initial timeout as
 * given. Each later assignment through EdmTimeout must fall within the inclusive range, or it
 * throws.
 */
namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    using System;
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;

    /// <summary>
    /// Measurement parameter Edm timeout type implementation.
    /// </summary>
    public class MeasurementParameterEdmTimeout : IMeasurementParameterEdmTimeout
    {
        private int _edmTimeout;

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasurementParameterEdmTimeout"/> class.
        /// </summary>
        /// <param name="edmTimeout">Edm timeout [ms].</param>
        /// <param name="edmTimeoutMinLimit">Edm timeout minimum [ms].</param>
        /// <param name="edmTimeoutMaxLimit">Edm timeout maximum [ms].</param>
        public MeasurementParameterEdmTimeout(int edmTimeout, int edmTimeoutMinLimit, int edmTimeoutMaxLimit)
        {
            EdmTimeoutMinLimit = edmTimeoutMinLimit;
            EdmTimeoutMaxLimit = edmTimeoutMaxLimit;

            // Assigned to the field rather than the property, so the starting timeout is not
            // checked against the limits just set.
            _edmTimeout = edmTimeout;
        }

        /// <inheritdoc />
        public MeasurementParameterType Type
        {
            get { return MeasurementParameterType.EdmTimeout; }
        }

        /// <inheritdoc />
        public virtual int EdmTimeout
        {
            get
            {
                return _edmTimeout;
            }

            set
            {
                // With limits 1000 and 20000, assigning 20000 is accepted and 20001 throws.
                // Because the comparison is between integers, no rounding is involved.
                if (value > EdmTimeoutMaxLimit)
                {
                    throw new ArgumentOutOfRangeException(
                        "MeasurementParameterEdmTimeout",
                        string.Format("Edm timeout ({0} m) must not be bigger than Edm timeout maximum ({1} m).", value, EdmTimeoutMaxLimit));
                }

                // A value below the minimum, for example 999 against 1000, throws before the field
                // is touched, so the old timeout stays in place.
                if (value < EdmTimeoutMinLimit)
                {
                    throw new ArgumentOutOfRangeException(
                        "MeasurementParameterEdmTimeout",
                        string.Format("Edm timeout ({0} m) must not be smaller than Edm timeout minimum ({1} m).", value, EdmTimeoutMinLimit));
                }

                _edmTimeout = value;
            }
        }

        /// <inheritdoc />
        public int EdmTimeoutMinLimit { get; private set; }

        /// <inheritdoc />
        public int EdmTimeoutMaxLimit { get; private set; }
    }
}
