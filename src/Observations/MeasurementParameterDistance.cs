namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    using System;
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;

    /// <summary>
    /// Measurement parameter distance type implementation.
    /// </summary>
    public class MeasurementParameterDistance : IMeasurementParameterDistance
    {
        private double _slopeDistance;
        private double _tolerance;

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasurementParameterDistance"/> class.
        /// </summary>
        /// <param name="slopeDistance">Slope distance [m].</param>
        /// <param name="tolerance">Tolenance [m].</param>
        public MeasurementParameterDistance(double slopeDistance, double tolerance)
        {
            // Both values are stored unchecked, in metres.
            _slopeDistance = slopeDistance;
            _tolerance = tolerance;
        }

        /// <inheritdoc />
        public MeasurementParameterType Type
        {
            get { return MeasurementParameterType.Distance; }
        }

        /// <inheritdoc />
        public virtual double SlopeDistance
        {
            get
            {
                return _slopeDistance;
            }

            set
            {
                // There is no range check and no relation to Tolerance is enforced.
                _slopeDistance = value;
            }
        }

        /// <inheritdoc />
        public virtual double Tolerance
        {
            get
            {
                return _tolerance;
            }

            set
            {
                // Any value is accepted, including negative values.
                _tolerance = value;
            }
        }
    }
}
