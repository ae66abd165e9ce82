/*
 * Holds a directional precision measurement parameter: a standard deviation in radians kept
 * between a minimum and a maximum that are fixed at construction. Type always reports
 * DirectionalPrecision. Every write to StandardDeviation is checked against the two limits,
 * including the one the constructor makes.
 */
namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    using System;
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;

    /// <summary>
    /// Measurement parameter directional precision type implementation.
    /// </summary>
    public class MeasurementParameterDirectionalPrecision : IMeasurementParameterDirectionalPrecision
    {
        private double _standardDeviation;

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasurementParameterDirectionalPrecision"/> class.
        /// </summary>
        /// <param name="standardDeviation">Standard deviation [rad].</param>
        /// <param name="standardDeviationMinLimit">Standard deviation minimum [rad].</param>
        /// <param name="standardDeviationMaxLimit">Standard deviation maximum [rad].</param>
        public MeasurementParameterDirectionalPrecision(double standardDeviation, double standardDeviationMinLimit, double standardDeviationMaxLimit)
        {
            // The limits must be assigned before StandardDeviation below, because that assignment
            // runs the range check. With the order swapped, both limits would still be 0 and any
            // nonzero starting value would throw.
            StandardDeviationMinLimit = standardDeviationMinLimit;
            StandardDeviationMaxLimit = standardDeviationMaxLimit;
            StandardDeviation = standardDeviation;
        }

        /// <inheritdoc />
        public MeasurementParameterType Type
        {
            get { return MeasurementParameterType.DirectionalPrecision; }
        }

        /// <inheritdoc />
        public double StandardDeviation
        {
            get
            {
                return _standardDeviation;
            }

            set
            {
                // Both bounds are inclusive: with limits 0.0001 and 0.01, a value of 0.01 is
                // stored while 0.02 throws here.
                if (value > StandardDeviationMaxLimit)
                {
                    throw new ArgumentOutOfRangeException(
                        "MeasurementParameterDirectionalPrecision",
                        string.Format("Standard deviation ({0} m) must not be bigger than standard deviation maximum ({1} m).", value, StandardDeviationMaxLimit));
                }

                // This check is reached only when the value is at most the maximum. For example,
                // 0.00005 against a minimum of 0.0001 throws.
                if (value < StandardDeviationMinLimit)
                {
                    throw new ArgumentOutOfRangeException(
                        "MeasurementParameterDirectionalPrecision",
                        string.Format("Standard deviation ({0} m) must not be smaller than standard deviation minimum ({1} m).", value, StandardDeviationMinLimit));
                }

                // The value is stored only after both checks pass, so a rejected value never
                // replaces the previous one.
                _standardDeviation = value;
            }
        }

        /// <inheritdoc />
        public double StandardDeviationMinLimit { get; private set; }

        /// <inheritdoc />
        public double StandardDeviationMaxLimit { get; private set; }
    }
}
