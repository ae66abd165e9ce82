/*
 * Checks the rules that the parameter records and driver doubles share. Numeric setters accept
 * both ends of their range and reject anything past them without changing the stored value. Some
 * constructors reject an out-of-range starting value while others store it unchecked, and the
 * measurement mode setter rejects a value it does not accept. IsSupported answers only from the
 * list the driver holds at that moment, and state setters raise their change event on every call.
 * Three generic helpers carry these rules, so each record or driver goes through the same steps.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServoFocusAdvanced;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Xunit;

namespace Brimeto.Ssi.DriverCommon.Tests
{
    /// <summary>
    /// The rules the bases and records rest on: inclusive limits, supported lists, and state events.
    /// </summary>
    public class RulesTests
    {
        /// <summary>
        /// Both limits are accepted; a value past either throws and leaves the old value.
        /// </summary>
        private static void AssertInclusiveLimits(Func<double> get, Action<double> set, double min, double max, double step)
        {
            set(min);
            // Setting min and then max proves both ends are inclusive; max is left in place so the
            // last check can see that neither rejected value replaced it.
            Assert.Equal(min, get());
            set(max);
            Assert.Equal(max, get());
            // Step is one unit past the limit at the field's scale: 1 for whole-number fields, 0.1
            // for angles, and 0.0001 for a precision whose range ends at 0.01.
            Assert.Throws<ArgumentOutOfRangeException>(() => set(max + step));
            Assert.Throws<ArgumentOutOfRangeException>(() => set(min - step));
            // The value must still be max after both throws, which shows the setter checks the
            // value before it stores it.
            Assert.Equal(max, get());
        }

        [Fact]
        public void SearchAngles_HaveInclusiveLimits_AndStartAtTheirMinimum()
        {
            // The constructor takes the limits, min then max, and the angle starts at the minimum,
            // 0.
            var horizontal = new SearchParameterHorizontalAngle(0, 2 * Math.PI);
            Assert.Equal(0, horizontal.HorizontalAngle);
            AssertInclusiveLimits(() => horizontal.HorizontalAngle, v => horizontal.HorizontalAngle = v, 0, 2 * Math.PI, 0.1);

            // The arguments are vertical min, vertical max, horizontal min, horizontal max; both
            // angles start at their minimum, so horizontal reads -1 and vertical -0.5.
            var relative = new SearchParameterRelativeAngles(-0.5, 0.5, -1, 1);
            Assert.Equal((-1.0, -0.5), (relative.HorizontalAngle, relative.VerticalAngle));
            AssertInclusiveLimits(() => relative.VerticalAngle, v => relative.VerticalAngle = v, -0.5, 0.5, 0.1);
            AssertInclusiveLimits(() => relative.HorizontalAngle, v => relative.HorizontalAngle = v, -1, 1, 0.1);
        }

        [Fact]
        public void RadioChannelAndNetworkId_HaveInclusiveLimits_TheConstructorDoesNotCheck()
        {
            // Channel 20 lies outside 1 to 16 and network id 300 outside 0 to 255, yet the
            // constructor stores both; only the property setters apply the limits.
            var radio = new RadioConfiguration(RadioMode.Internal, 1, 16, 0, 255, 20, 300);
            Assert.Equal((20, 300), (radio.Channel, radio.NetworkId));

            // The helper works in doubles, so the lambdas cast to int; with a step of 1, the
            // rejected channels are 17 and 0 and the rejected ids are 256 and -1.
            AssertInclusiveLimits(() => radio.Channel, v => radio.Channel = (int)v, 1, 16, 1);
            AssertInclusiveLimits(() => radio.NetworkId, v => radio.NetworkId = (int)v, 0, 255, 1);
        }

        [Fact]
        public void MeasurementParameters_HaveInclusiveLimits_OnlyDirectionalPrecisionChecksItsInitialValue()
        {
            // The starting value 50 lies below the minimum of 100 and is kept as given; the
            // distance precision below likewise keeps 0.5 against a maximum of 0.01.
            var timeout = new MeasurementParameterEdmTimeout(50, 100, 5000);
            Assert.Equal(50, timeout.EdmTimeout);
            AssertInclusiveLimits(() => timeout.EdmTimeout, v => timeout.EdmTimeout = (int)v, 100, 5000, 1);

            var distancePrecision = new MeasurementParameterDistancePrecision(0.5, 0.001, 0.01);
            Assert.Equal(0.5, distancePrecision.StandardDeviation);
            AssertInclusiveLimits(() => distancePrecision.StandardDeviation, v => distancePrecision.StandardDeviation = v, 0.001, 0.01, 0.0001);

            // Directional precision is the one measurement parameter whose constructor checks:
            // 0.01 is ten times its maximum of 0.001, so the constructor throws instead of storing
            // it.
            Assert.Throws<ArgumentOutOfRangeException>(() => new MeasurementParameterDirectionalPrecision(0.01, 0.0001, 0.001));
            var directionalPrecision = new MeasurementParameterDirectionalPrecision(0.0005, 0.0001, 0.001);
            AssertInclusiveLimits(() => directionalPrecision.StandardDeviation, v => directionalPrecision.StandardDeviation = v, 0.0001, 0.001, 0.00001);
        }

        [Fact]
        public void FocusAimingAndDirectReflexValues_HaveInclusiveLimits()
        {
            // Focus steps follow the unchecked pattern: 150 is stored although the range is 0 to
            // 100.
            var steps = new ServoFocusPositionSteps(150, 0, 100);
            Assert.Equal(150, steps.PositionSteps);
            AssertInclusiveLimits(() => steps.PositionSteps, v => steps.PositionSteps = (int)v, 0, 100, 1);

            // With 10 and 1 the constructor throws, and with 1 and 10 the accepted range is 1 to
            // 10, so the two arguments act as lower and upper limit and a reversed pair is
            // rejected.
            Assert.Throws<ArgumentOutOfRangeException>(() => new TargetAimingParameterLostTargetFollowTime(10, 1));
            var follow = new TargetAimingParameterLostTargetFollowTime(1, 10);
            AssertInclusiveLimits(() => follow.LostTargetFollowTime, v => follow.LostTargetFollowTime = v, 1, 10, 0.5);

            // The first two arguments give the allowed range, 10 to 100, and the last two the
            // starting search minimum and maximum; a starting minimum of 5 lies below 10, so the
            // constructor throws.
            Assert.Throws<ArgumentOutOfRangeException>(() => new DefaultDirectReflexAdvancedTarget(10, 100, 5, 50));
            var reflex = new DefaultDirectReflexAdvancedTarget(10, 100, 20, 50);
            AssertInclusiveLimits(() => reflex.DRSearchRangeMin, v => reflex.DRSearchRangeMin = v, 10, 100, 1);
            // The minimum is left at 100 and the maximum is then set down to 10 without a throw,
            // so neither setter checks one end of the search range against the other.
            AssertInclusiveLimits(() => reflex.DRSearchRangeMax, v => reflex.DRSearchRangeMax = v, 10, 100, 1);
        }

        [Fact]
        public void MeasurementMode_OutsideItsListThrows_AndKeepsTheOldMode()
        {
            var mode = new MeasurementParameterSpeed();
            mode.Mode = MeasurementMode.Tracking;

            // An out-of-list mode throws ArgumentException rather than the range exception the
            // numeric setters use, and the Tracking mode set before it stays.
            Assert.Throws<ArgumentException>(() => mode.Mode = (MeasurementMode)99);
            Assert.Equal(MeasurementMode.Tracking, mode.Mode);
        }

        private static void AssertAnswersFromTheList<T>(Func<T, bool> isSupported, Action<T[]> setList, T listed, T notListed)
        {
            // Sets a one-item list, expects the listed value to be supported and another value
            // not, then empties the list and expects the listed value to be refused, so each
            // answer follows the list as it stands at that moment.
            setList(new[] { listed });
            Assert.True(isSupported(listed));
            Assert.False(isSupported(notListed));
            // An empty array means nothing is supported, not everything.
            setList(new T[0]);
            Assert.False(isSupported(listed));
        }

        [Fact]
        public void IsSupported_AnswersFromTheDriversList_AnEmptyListSupportsNothing()
        {
            var face = new FaceDriver();
            // Each driver holds its list under its own property name (Faces, States, Types,
            // Modes), and the method group passed as isSupported must resolve to the one-argument
            // overload for that enum.
            AssertAnswersFromTheList<InstrumentFace>(face.IsSupported, list => face.Faces = list, InstrumentFace.Face1, InstrumentFace.Face2);
            var trackLight = new TrackLightDriver();
            AssertAnswersFromTheList<TrackLightState>(trackLight.IsSupported, list => trackLight.States = list, TrackLightState.On, TrackLightState.Off);
            var focus = new ServoFocusAdvancedDriver();
            AssertAnswersFromTheList<ServoFocusParameterType>(focus.IsSupported, list => focus.Types = list, ServoFocusParameterType.FocusMode, ServoFocusParameterType.PositionSteps);
            var measurePoints = new MeasurePointsDriver();
            AssertAnswersFromTheList<MeasurementParameterType>(measurePoints.IsSupported, list => measurePoints.Types = list, MeasurementParameterType.PointList, MeasurementParameterType.Angle);
            var measurement = new MeasurementDriver();
            AssertAnswersFromTheList<MeasurementType>(measurement.IsSupported, list => measurement.Types = list, MeasurementType.Polar, MeasurementType.Raw);
            // The parameter question reads only the list for that type, not the list of types.
            Assert.True(measurement.IsSupported(MeasurementType.Polar, MeasurementParameterType.EdmTimeout));
            var tracking = new TrackingDriver();
            AssertAnswersFromTheList<TrackingMode>(tracking.IsSupported, list => tracking.Modes = list, TrackingMode.Fast, TrackingMode.Standard);
            var search = new SearchDriver();
            AssertAnswersFromTheList<SearchParameterType>(search.IsSupported, list => search.Types = list, SearchParameterType.LineOfSight, SearchParameterType.View);
            var multiTargetSearch = new MultiTargetSearchDriver();
            AssertAnswersFromTheList<SearchParameterType>(multiTargetSearch.IsSupported, list => multiTargetSearch.Types = list, SearchParameterType.View, SearchParameterType.LineOfSight);
            var radio = new RadioDriver();
            AssertAnswersFromTheList<RadioMode>(radio.IsSupported, list => radio.Modes = list, RadioMode.External, RadioMode.Internal);
            var aiming = new AimingDriver();
            AssertAnswersFromTheList<TargetAimingParameterType>(aiming.IsSupported, list => aiming.Types = list, TargetAimingParameterType.KnobSpeed, TargetAimingParameterType.LostTargetFollowTime);
            var targets = new TargetsDriver();
            AssertAnswersFromTheList<TargetType>(targets.IsSupported, list => targets.Types = list, TargetType.Imitation, TargetType.Prism);
        }

        private static void AssertEverySetRaises<T>(T initial, Func<T> read, Action<Action<T>> subscribe, Action<T> set, T value)
        {
            // The first argument is the state a fresh driver must report, and it differs by
            // driver: idle angles start Stopped, idle data Off, tracking Unknown.
            Assert.Equal(initial, read());
            var seen = new List<(T Raised, T Readable)>();
            // Each raise records the value carried by the event together with what the property
            // reads at that moment, so an event raised before the new value is stored shows up as
            // a mismatched pair.
            subscribe(raised => seen.Add((raised, read())));

            set(value);
            set(value);
            // Setting the same value twice must raise the event twice, so the setter raises even
            // when the value does not change.
            Assert.Equal(new[] { (value, value), (value, value) }, seen);
        }

        [Fact]
        public void StateProperties_RaiseOnEverySet_WithTheNewValueReadable()
        {
            var idleAngles = new IdleAnglesDriver();
            // Each driver's OnDeviceState is the setter under test, passed as a method group, and
            // each subscription lambda pulls the state out of that driver's own event args.
            AssertEverySetRaises(StreamingState.Stopped, () => idleAngles.CurrentStreamingState, h => idleAngles.StreamingStateChanged += (s, e) => h(e.StreamingState), idleAngles.OnDeviceState, StreamingState.Streaming);
            var idleData = new IdleDataDriver();
            AssertEverySetRaises(StreamingState.Off, () => idleData.CurrentStreamingState, h => idleData.StreamingStateChanged += (s, e) => h(e.StreamingState), idleData.OnDeviceState, StreamingState.Streaming);
            var measurement = new MeasurementDriver();
            AssertEverySetRaises(MeasurementState.Complete, () => measurement.MeasurementState, h => measurement.MeasurementStateChanged += (s, e) => h(e.MeasurementState), measurement.OnDeviceState, MeasurementState.Measuring);
            var measurePoints = new MeasurePointsDriver();
            AssertEverySetRaises(MeasurementState.Complete, () => measurePoints.MeasurementState, h => measurePoints.MeasurementStateChanged += (s, e) => h(e.MeasurementState), measurePoints.OnDeviceState, MeasurementState.Measuring);
            var tracking = new TrackingDriver();
            AssertEverySetRaises(TrackingState.Unknown, () => tracking.TrackingState, h => tracking.TrackingStateChanged += (s, e) => h(e.TrackingState), tracking.OnDeviceState, TrackingState.Tracking);
            var search = new SearchDriver();
            AssertEverySetRaises(SearchState.Idle, () => search.SearchState, h => search.SearchStateChanged += (s, e) => h(e.SearchState), search.OnDeviceState, SearchState.Searching);
            var multiTargetSearch = new MultiTargetSearchDriver();
            AssertEverySetRaises(SearchState.Idle, () => multiTargetSearch.SearchState, h => multiTargetSearch.SearchStateChanged += (s, e) => h(e.SearchState), multiTargetSearch.OnDeviceState, SearchState.Searching);
            var focus = new ServoFocusAdvancedDriver();
            AssertEverySetRaises(ServoFocusState.Idle, () => focus.ServoFocusState, h => focus.ServoFocusStateChanged += (s, e) => h(e.ServoFocusState), focus.OnDeviceState, ServoFocusState.Focusing);
        }
    }
}
