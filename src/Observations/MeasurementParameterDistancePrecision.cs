/*
 * Holds a distance precision measurement parameter: a standard deviation in metres with a minimum
 * and a maximum fixed at construction. Type always reports DistancePrecision. Assignments through
 * StandardDeviation are range-checked, but the constructor stores its value without checking it
 * against the limits.
 */
namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    using System;
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;

    /// <summary>
    /// Measurement parameter distance precision type implementation.
    /// </summary>
    public class MeasurementParameterDistancePrecision : IMeasurementParameterDistancePrecision
    {
        private double _standardDeviation;

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasurementParameterDistancePrecision"/> class.
        /// </summary>
        /// <param name="standardDeviation">Standard deviation [m].</param>
        /// <param name="standardDeviationMinLimit">Standard deviation minimum [m].</param>
        /// <param name="standardDeviationMaxLimit">Standard deviation maximum [m].</param>
        public MeasurementParameterDistancePrecision(double standardDeviation, double standardDeviationMinLimit, double standardDeviationMaxLimit)
        {
            StandardDeviationMinLimit = standardDeviationMinLimit;
            StandardDeviationMaxLimit = standardDeviationMaxLimit;

            // Writes the field directly and bypasses the setter, so a starting value outside the
            // limits is accepted here and only later assignments are checked.
            _standardDeviation = standardDeviation;
        }

        /// <inheritdoc />
        public MeasurementParameterType Type
        {
            get { return MeasurementParameterType.DistancePrecision; }
        }

        /// <inheritdoc />
        public virtual double StandardDeviation
        {
            get
            {
                return _standardDeviation;
            }

            // The setter is virtual, so a derived class can replace these checks. The limits have
            // private setters and cannot change after construction.
            set
            {
                // The limits are inclusive: with limits 0.001 and 0.05, assigning 0.05 succeeds
                // and assigning 0.06 throws ArgumentOutOfRangeException.
                if (value > StandardDeviationMaxLimit)
                {
                    throw new ArgumentOutOfRangeException(
                        "MeasurementParameterDistancePrecision",
                        string.Format("Standard deviation ({0} m) must not be bigger than standard deviation maximum ({1} m).", value, StandardDeviationMaxLimit));
                }

                // Only values at or below the maximum reach this check. Assigning 0.0005 with a
                // minimum of 0.001 throws and keeps the previous value.
                if (value < StandardDeviationMinLimit)
                {
                    throw new ArgumentOutOfRangeException(
                        "MeasurementParameterDistancePrecision",
                        string.Format("Standard deviation ({0} m) must not be smaller than standard deviation minimum ({1} m).", value, StandardDeviationMinLimit));
                }

                _standardDeviation = value;
            }
        }

        /// <inheritdoc />
        public double StandardDeviationMinLimit { get; private set; }

        /// <inheritdoc />
        public double StandardDeviationMaxLimit { get; private set; }
    }
}
