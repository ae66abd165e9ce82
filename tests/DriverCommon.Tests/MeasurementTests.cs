/*
 * Exercises measuring, point lists and tracking against the simulated drivers, and the lookup
 * rules of ObservationContainer. Tests subscribe to state and data events before starting, then
 * compare the recorded sequences, so they also check which events reach the host and in what
 * order. The container tests fix its rules: it copies the source at construction, GetObservation
 * returns the first entry of the asked type or null, and null entries count but never match.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Observation;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.Utilities.Point;
using Xunit;

namespace Brimeto.Ssi.DriverCommon.Tests
{
    /// <summary>
    /// Measuring, measuring points, tracking, and the observations they hand over.
    /// </summary>
    public class MeasurementTests
    {
        [Fact]
        public void MeasureWithSettings()
        {
            var driver = new MeasurementDriver();
            ISsiMeasurement measurement = driver;
            Assert.Same(InterfaceTypeTotalStation.Measurement, measurement.InterfaceType);
            Assert.Equal(new[] { MeasurementType.Raw, MeasurementType.Polar }, measurement.ListSupportedMeasurementTypes());
            // Support follows the driver's per-type list: Polar includes Distance, Raw does not.
            Assert.True(measurement.IsSupported(MeasurementType.Polar, MeasurementParameterType.Distance));
            Assert.False(measurement.IsSupported(MeasurementType.Raw, MeasurementParameterType.Distance));
            var states = new List<MeasurementState>();
            // Subscribed before measuring, so the states of both measures below are recorded.
            measurement.MeasurementStateChanged += (sender, e) => states.Add(e.MeasurementState);

            var angle = (IMeasurementParameterAngle)measurement.CreateMeasurementParameter(MeasurementParameterType.Angle);
            angle.Angles = new SphericalAngles(0.25, 1.5);
            var distance = (IMeasurementParameterDistance)measurement.CreateMeasurementParameter(MeasurementParameterType.Distance);
            distance.SlopeDistance = 42.5;
            // Polar settings, so the distance parameter yields a distance observation as well as
            // the angle.
            var settings = new MeasurementSettings(MeasurementType.Polar, new IMeasurementParameter[] { angle, distance });

            // The direct call gives one angle and one distance observation.
            Assert.Equal(2, measurement.Measure(settings).Count);
            IObservationContainer observations = measurement.EndMeasure(measurement.BeginMeasure(settings, null));
            // The observations carry the values set on the parameters: horizontal angle 0.25 and
            // slope distance 42.5.
            Assert.Equal(0.25, observations.GetObservation<IAngleObservation>().Angles.HorizontalAngle);
            Assert.Equal(42.5, observations.GetObservation<IDistanceObservation>().SlopeDistance);
            measurement.EndCancelMeasure(measurement.BeginCancelMeasure(null));
            // The cancel reaches the driver, which only records it.
            Assert.True(driver.Cancelled);
            // Two measures give Measuring and Complete each; the cancel adds no state change.
            Assert.Equal(new[] { MeasurementState.Measuring, MeasurementState.Complete, MeasurementState.Measuring, MeasurementState.Complete }, states);
        }

        [Fact]
        public void MeasurePoints_ResultsReachDataOnlyWhileMeasuring()
        {
            var driver = new MeasurePointsDriver();
            ISsiMeasurePoints measurePoints = driver;
            Assert.Same(InterfaceTypeTotalStation.MeasurePoints, measurePoints.InterfaceType);
            Assert.True(measurePoints.IsSupported(MeasurementParameterType.PointList));
            var distances = new List<double>();
            // Each Data event adds its slope distance, so the list shows which results got
            // through.
            measurePoints.Data += (sender, e) => distances.Add(e.Observations.GetObservation<IDistanceObservation>().SlopeDistance);

            var points = (IMeasurementParameterPointList)measurePoints.CreateMeasurementParameter(MeasurementParameterType.PointList);
            // Two points with slope distances 10 and 20, one delivery each.
            points.PointList = new List<Spherical3DPoint> { new Spherical3DPoint(0, 1.5, 10), new Spherical3DPoint(1, 1.5, 20) };
            measurePoints.EndMeasure(measurePoints.BeginMeasure(new[] { points }, null));
            // This late result comes after End, when the state is Complete, and must not reach
            // Data.
            driver.Deliver(new ObservationContainer(new IObservation[] { new DistanceObservation(30) }));

            // Only the two results delivered while measuring arrive; the 30 is absent.
            Assert.Equal(new[] { 10.0, 20.0 }, distances);
            measurePoints.EndCancelMeasure(measurePoints.BeginCancelMeasure(null));
            Assert.True(driver.Cancelled);
        }

        [Fact]
        public void TrackATarget()
        {
            var driver = new TrackingDriver();
            ISsiTracking tracking = driver;
            Assert.Same(InterfaceTypeTotalStation.Tracking, tracking.InterfaceType);
            // Before any start the state is Unknown.
            Assert.Equal(TrackingState.Unknown, tracking.TrackingState);
            Assert.Equal(new[] { TrackingMode.Standard, TrackingMode.Fast }, tracking.ListSupportedTrackingModes());
            Assert.True(tracking.IsTargetSupported(new DefaultPrismTarget()));
            // A plain prism is supported only at Standard, so Fast gives false.
            Assert.False(tracking.IsTargetSupported(new DefaultPrismTarget(), TrackingMode.Fast));
            var states = new List<TrackingState>();
            var motions = new List<IMotionObservation>();
            tracking.TrackingStateChanged += (sender, e) => states.Add(e.TrackingState);
            tracking.NewTrackingObservations += (sender, e) => motions.Add(e.Observations.GetObservation<IMotionObservation>());

            // The Fast overload reaches the driver with its mode.
            tracking.EndStartTracking(tracking.BeginStartTracking(TrackingMode.Fast, null));
            Assert.Equal(TrackingMode.Fast, driver.StartedMode);
            tracking.EndStopTracking(tracking.BeginStopTracking(null));
            // The parameterless start reaches the driver's default, which is Standard.
            tracking.EndStartTracking(tracking.BeginStartTracking(null));
            Assert.Equal(TrackingMode.Standard, driver.StartedMode);

            // One state change for each start and each stop.
            Assert.Equal(new[] { TrackingState.Tracking, TrackingState.Stopped, TrackingState.Tracking }, states);
            // Each start raises one motion observation, so two starts give two.
            Assert.Equal(2, motions.Count);
            Assert.Equal(0.9, motions[0].Confidence);
        }

        [Fact]
        public void ObservationContainer_PicksObservationsByType()
        {
            // Kept so the test can check that the first of two distance observations is the one
            // returned.
            var first = new DistanceObservation(10);
            var source = new List<IObservation>
            {
                new AngleObservation(0.5, 1.5), first, new DistanceObservation(20),
                new AngleAccuracyObservation(1e-5, 2e-5), new AnglePrecisionObservation(3e-5, 4e-5),
                new DirectionalPrecisionObservation(5e-5), new DistanceAccuracyObservation(0.002),
                new DistancePrecisionObservation(0.001), new FieldCalibrationStatusObservation(FieldCalibrationStatus.Valid),
                new TiltObservation(0.1, 0.2, TiltState.OutOfRange), new MotionObservation(0.5, 1, 2, 3, 0.9),
            };
            IObservationContainer container = new ObservationContainer(source);
            // Added after the container was built; it must not appear, which shows the container
            // copied the source.
            source.Add(new TimeObservation(DateTime.UtcNow, 1));

            // 11 entries, the TimeObservation added later not among them.
            Assert.Equal(11, container.Count);
            // With two distance observations, the first in source order is returned.
            Assert.Same(first, container.GetObservation<IDistanceObservation>());
            Assert.Equal(1.5, container.GetObservation<IAngleObservation>().Angles.VerticalAngle);
            Assert.Equal(TiltState.OutOfRange, container.GetObservation<ITiltObservation>().State);
            Assert.True(container.HasObservation<IAngleAccuracyObservation>());
            Assert.True(container.HasObservation<IAnglePrecisionObservation>());
            Assert.True(container.HasObservation<IDirectionalPrecisionObservation>());
            Assert.True(container.HasObservation<IDistanceAccuracyObservation>());
            Assert.True(container.HasObservation<IDistancePrecisionObservation>());
            Assert.True(container.HasObservation<IFieldCalibrationStatusObservation>());
            Assert.True(container.HasObservation<IMotionObservation>());
            // No time observation was present at construction, so HasObservation is false and
            // GetObservation returns null.
            Assert.False(container.HasObservation<ITimeObservation>());
            Assert.Null(container.GetObservation<ITimeObservation>());
        }

        [Fact]
        public void ObservationContainer_NullSourceThrows_NullEntriesCountButNeverMatch()
        {
            // A null source is rejected at construction.
            Assert.Throws<ArgumentNullException>(() => new ObservationContainer(null));

            // A null entry still counts: two entries give a Count of 2.
            var container = new ObservationContainer(new IObservation[] { null, new DistanceObservation(5) });
            Assert.Equal(2, container.Count);
            // Asking for the base type skips the null first entry and returns the distance with 5,
            // so a null entry never matches.
            Assert.Equal(5, ((IDistanceObservation)container.GetObservation<IObservation>()).SlopeDistance);
        }
    }
}
