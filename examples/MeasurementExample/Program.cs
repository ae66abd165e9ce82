/*
 * Simulates a polar total station measurement from the command line. Main parses four numbers and
 * builds angle, distance and EDM timeout parameters through the driver's
 * CreateMeasurementParameter. It wraps them in Polar MeasurementSettings and runs them through
 * BeginMeasure and EndMeasure. The simulated Measure echoes the values back as observations,
 * adding a precision derived from the slope distance. Main then prints them in degrees, metres and
 * millimetres and exits with 0, 1 for a rejected argument or 2 for bad usage.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Example
{
    /// <summary>A simulated driver: it measures by turning the settings it is given into observations.</summary>
    public class SimulatedMeasurementDriver : SsiMeasurementBase
    {
        public override IEnumerable<MeasurementType> ListSupportedMeasurementTypes() => new[] { MeasurementType.Polar };

        /// <summary>
        /// The same three types are returned whatever measurementType is passed.
        /// </summary>
        public override IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType measurementType) =>
            new[] { MeasurementParameterType.Angle, MeasurementParameterType.Distance, MeasurementParameterType.EdmTimeout };

        /// <summary>
        /// Each call builds a new parameter holding defaults. Any other type throws
        /// ArgumentException, which Main reports with exit code 1.
        /// </summary>
        public override IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType) => measurementParameterType switch
        {
            MeasurementParameterType.Angle => new MeasurementParameterAngle(new SphericalAngles(0, Math.PI / 2)),
            MeasurementParameterType.Distance => new MeasurementParameterDistance(0, 0.5),
            MeasurementParameterType.EdmTimeout => new MeasurementParameterEdmTimeout(3000, 100, 10000),
            _ => throw new ArgumentException(measurementParameterType + " is not supported.", nameof(measurementParameterType)),
        };

        /// <summary>
        /// Runs synchronously: the state goes to Measuring, each parameter is turned into
        /// observations in the order given, then the state goes to Complete.
        /// </summary>
        public override IObservationContainer Measure(MeasurementSettings measurementSettings)
        {
            MeasurementState = MeasurementState.Measuring;
            var observations = new List<IObservation>();
            foreach (IMeasurementParameter parameter in measurementSettings.Parameters)
            {
                // An angle parameter yields one observation and a distance parameter two. Any
                // other parameter, such as the EDM timeout, yields none, and a repeated parameter
                // yields repeated observations.
                if (parameter is IMeasurementParameterAngle angle)
                {
                    observations.Add(new AngleObservation(angle.Angles));
                }
                else if (parameter is IMeasurementParameterDistance distance)
                {
                    observations.Add(new DistanceObservation(distance.SlopeDistance));
                    // 1 mm plus 1.5 ppm of the distance in metres: 100 m gives 0.001 + 0.00015 =
                    // 0.00115 m, which Main prints as 1.15 mm.
                    observations.Add(new DistancePrecisionObservation(0.001 + distance.SlopeDistance * 1.5e-6));
                }
            }
            MeasurementState = MeasurementState.Complete;
            return new ObservationContainer(observations);
        }

        /// <summary>
        /// Measure finishes before it returns, so cancelling only resets the state to Complete.
        /// </summary>
        public override void CancelMeasure() => MeasurementState = MeasurementState.Complete;
    }

    /// <summary>The host: measures at the angles [deg], slope distance [m] and EDM timeout [ms] it is given.</summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Arguments are parsed with the invariant culture, so '.' is the decimal separator.
            // Text that fails to parse becomes NaN and is rejected by the check below.
            double[] input = Array.ConvertAll(args, a => double.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out double value) ? value : double.NaN);
            // Exactly four numbers are required. A wrong count or any unparsable value prints
            // usage and returns 2.
            if (input.Length != 4 || Array.Exists(input, double.IsNaN))
            {
                Console.WriteLine("usage: <horizontal angle deg> <vertical angle deg> <slope distance m> <EDM timeout ms>");
                return 2;
            }
            ISsiMeasurement driver = new SimulatedMeasurementDriver();
            driver.MeasurementStateChanged += (sender, e) => Console.WriteLine("state: " + e.MeasurementState);
            try
            {
                var angle = (IMeasurementParameterAngle)driver.CreateMeasurementParameter(MeasurementParameterType.Angle);
                // Degrees become radians: 90 deg gives π/2 ≈ 1.5708 rad.
                angle.Angles = new SphericalAngles(input[0] * Math.PI / 180, input[1] * Math.PI / 180);
                var distance = (IMeasurementParameterDistance)driver.CreateMeasurementParameter(MeasurementParameterType.Distance);
                distance.SlopeDistance = input[2];
                var timeout = (IMeasurementParameterEdmTimeout)driver.CreateMeasurementParameter(MeasurementParameterType.EdmTimeout);
                // The cast drops the fraction toward zero: 2500.9 becomes 2500.
                timeout.EdmTimeout = (int)input[3];
                var settings = new MeasurementSettings(MeasurementType.Polar, new IMeasurementParameter[] { angle, distance, timeout });
                // No callback is given, so the returned IAsyncResult goes straight to EndMeasure
                // to get the observations.
                IObservationContainer observations = driver.EndMeasure(driver.BeginMeasure(settings, null));

                // Each observation is looked up by its interface type; for these settings the
                // simulated Measure added one of each.
                SphericalAngles angles = observations.GetObservation<IAngleObservation>().Angles;
                Console.WriteLine(FormattableString.Invariant($"angles: Hz {angles.HorizontalAngle * 180 / Math.PI:F4} deg, V {angles.VerticalAngle * 180 / Math.PI:F4} deg"));
                Console.WriteLine(FormattableString.Invariant($"slope distance: {observations.GetObservation<IDistanceObservation>().SlopeDistance:F3} m"));
                // The precision is in metres, so ×1000 prints millimetres.
                Console.WriteLine(FormattableString.Invariant($"distance precision: {observations.GetObservation<IDistancePrecisionObservation>().SlopeDistancePrecision * 1000:F2} mm"));
                return 0;
            }
            catch (ArgumentException e)
            {
                // Any ArgumentException raised in the try block, from parameter creation through
                // the measurement, ends here with exit code 1.
                Console.WriteLine("rejected: " + e.Message);
                return 1;
            }
        }
    }
}
