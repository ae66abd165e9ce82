/*
 * Supplies in-memory drivers for the tests, one for each base class, that keep their settings in
 * fields and raise the base's events with fixed observations. Public arrays such as Faces, Types,
 * Modes and States let a test change what a driver lists as supported. Drivers set their state
 * before raising an event, so a handler already sees the new state. The two search drivers block
 * after reporting until CancelSearch is called or ten seconds pass. SynchronizedIdleAnglesDriver
 * holds its start on Release and records the order of start and stop in Calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brimeto.Ssi.DriverCommon.Interfaces.Observation;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServoFocusAdvanced;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Tests
{
    // Simulated drivers, written as a driver author would: each fills in the abstract members of
    // one base. OnDeviceState stands for a state the instrument reports on its own.

    internal class FaceDriver : SsiFaceBase
    {
        /// <summary>
        /// Public so a test can replace the list ListSupportedInstrumentFaces returns.
        /// </summary>
        public InstrumentFace[] Faces = { InstrumentFace.Face1, InstrumentFace.Face2 };
        /// <summary>
        /// Starts at Face1, so the first ChangeFace moves to Face2.
        /// </summary>
        private InstrumentFace _face = InstrumentFace.Face1;

        public override IEnumerable<InstrumentFace> ListSupportedInstrumentFaces() => Faces;

        public override InstrumentFace GetFace() => _face;

        /// <summary>
        /// Toggles: Face1 goes to Face2 and any other face goes to Face1, so two calls return to
        /// the start.
        /// </summary>
        public override void ChangeFace() => _face = _face == InstrumentFace.Face1 ? InstrumentFace.Face2 : InstrumentFace.Face1;
    }

    internal class AngleAdjustmentDriver : SsiHorizontalAngleAdjustmentBase
    {
        /// <summary>
        /// Holds the last offset set, 0 until the first call; no range check is made.
        /// </summary>
        private double _offset;

        public override void SetHorizontalAngleOffset(double horizontalAngleOffset) => _offset = horizontalAngleOffset;

        public override double GetHorizontalAngleOffset() => _offset;
    }

    internal class LaserPlummetDriver : SsiLaserPlummetBase
    {
        /// <summary>
        /// Stored as given, 0 until the first SetBrightness.
        /// </summary>
        private int _brightness;

        public override void SetBrightness(int brightness) => _brightness = brightness;

        public override int GetBrightness() => _brightness;
    }

    internal class ReticleDriver : SsiReticleBase
    {
        /// <summary>
        /// Stored as given, 0 until the first SetReticleBrightness.
        /// </summary>
        private int _level;

        public override void SetReticleBrightness(int level) => _level = level;

        public override int GetReticleBrightness() => _level;
    }

    internal class ServoFocusDriver : SsiServoFocusBase
    {
        /// <summary>
        /// Public so a test can read back the distance the base passed on to SetFocusDistance.
        /// </summary>
        public double FocusDistance;

        public override void SetFocusDistance(double slopeDistance) => FocusDistance = slopeDistance;
    }

    internal class TargetIdScanningDriver : SsiTargetIdScanningBase
    {
        /// <summary>
        /// Always reports ID 7, which InstrumentTests expects from both the direct and the
        /// Begin/End call.
        /// </summary>
        public override int ScanTargetId() => 7;
    }

    internal class TrackLightDriver : SsiTrackLightBase
    {
        public TrackLightState[] States = { TrackLightState.Off, TrackLightState.On };
        /// <summary>
        /// Never initialised, so it starts at Off, the enum's first value.
        /// </summary>
        private TrackLightState _state;

        public override IEnumerable<TrackLightState> ListSupportedTrackLightStates() => States;

        public override TrackLightState GetTrackLightState() => _state;

        public override void SetTrackLightState(TrackLightState state) => _state = state;
    }

    internal class IdleAnglesDriver : SsiIdleAnglesBase
    {
        /// <summary>
        /// Fixed angles: horizontal 1.5 rad, vertical 1.25 rad.
        /// </summary>
        public override SphericalAngles GetIdleAngles() => new SphericalAngles(1.5, 1.25);

        public override void StartStreamingIdleAngles()
        {
            // The state is set before the event is raised, so a handler already sees Streaming.
            CurrentStreamingState = StreamingState.Streaming;
            OnIdleAnglesChanged(this, new IdleAnglesEventArgs(GetIdleAngles()));
        }

        public override void StopStreamingIdleAngles() => CurrentStreamingState = StreamingState.Stopped;

        public void OnDeviceState(StreamingState state) => CurrentStreamingState = state;
    }

    internal class SynchronizedIdleAnglesDriver : SynchronizedSsiIdleAnglesBase
    {
        /// <summary>
        /// Start waits on this, so a test can keep a start in progress while it issues other calls.
        /// </summary>
        public readonly ManualResetEventSlim Release = new ManualResetEventSlim(false);
        /// <summary>
        /// Locked on each add, so entries from concurrent calls do not corrupt the list.
        /// </summary>
        public readonly List<string> Calls = new List<string>();
        /// <summary>
        /// When set, a start throws this after recording "start".
        /// </summary>
        public Exception StartFailure;

        protected override SphericalAngles GetIdleAnglesSynchronized() => new SphericalAngles(0.5, 1.5);

        protected override void StartStreamingIdleAnglesSynchronized()
        {
            // Blocks until Release is set, at most ten seconds, then goes on either way.
            Release.Wait(TimeSpan.FromSeconds(10));
            // Recorded after the wait, so the order in Calls shows when the start finished
            // relative to a stop.
            lock (Calls) Calls.Add("start");
            // The throw comes before Streaming is set, so a failed start leaves the state as it
            // was.
            if (StartFailure != null)
            {
                throw StartFailure;
            }
            CurrentStreamingState = StreamingState.Streaming;
        }

        protected override void StopStreamingIdleAnglesSynchronized()
        {
            lock (Calls) Calls.Add("stop");
            CurrentStreamingState = StreamingState.Stopped;
        }
    }

    internal class ServoFocusAdvancedDriver : SsiServoFocusAdvancedBase
    {
        /// <summary>
        /// Public so a test can narrow the types ListSupportedParameterTypes returns.
        /// </summary>
        public ServoFocusParameterType[] Types = { ServoFocusParameterType.DistanceToTargetMeters, ServoFocusParameterType.FocusMode, ServoFocusParameterType.PositionSteps };
        /// <summary>
        /// Filled only by SetParameter; GetParameter for a type never set throws
        /// KeyNotFoundException from the dictionary.
        /// </summary>
        private readonly Dictionary<ServoFocusParameterType, IServoFocusAdvancedParameter> _parameters = new Dictionary<ServoFocusParameterType, IServoFocusAdvancedParameter>();

        public override IEnumerable<ServoFocusParameterType> ListSupportedParameterTypes() => Types;

        public override IServoFocusAdvancedParameter CreateParameter(ServoFocusParameterType servoFocusParameterType)
        {
            switch (servoFocusParameterType)
            {
                case ServoFocusParameterType.DistanceToTargetMeters: return new ServoFocusDistanceMeters(10);
                case ServoFocusParameterType.FocusMode: return new ServoFocusParameterFocusMode(new[] { FocusMode.Manual, FocusMode.Auto }, FocusMode.Auto);
                // Any type other than the first two, PositionSteps included, gets a position-steps
                // parameter built from 0, 0 and 100.
                default: return new ServoFocusPositionSteps(0, 0, 100);
            }
        }

        public override void SetParameter(IServoFocusAdvancedParameter parameter)
        {
            // Sets Focusing before storing and Idle after, so the state ends Idle after each set.
            ServoFocusState = ServoFocusState.Focusing;
            // Keyed by the parameter's own Type, so a second set of the same type replaces the
            // first.
            _parameters[parameter.Type] = parameter;
            ServoFocusState = ServoFocusState.Idle;
        }

        public override IServoFocusAdvancedParameter GetParameter(ServoFocusParameterType parameter) => _parameters[parameter];

        public void OnDeviceState(ServoFocusState state) => ServoFocusState = state;
    }

    internal class MeasurementDriver : SsiMeasurementBase
    {
        public MeasurementType[] Types = { MeasurementType.Raw, MeasurementType.Polar };
        /// <summary>
        /// Only records the call; a cancel has no other effect here.
        /// </summary>
        public bool Cancelled;

        public override IEnumerable<MeasurementType> ListSupportedMeasurementTypes() => Types;

        /// <summary>
        /// Polar allows Angle, Distance and EdmTimeout; every other type, Raw included, allows only
        /// Angle, so Raw with Distance is reported unsupported.
        /// </summary>
        public override IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType measurementType) =>
            measurementType == MeasurementType.Polar
                ? new[] { MeasurementParameterType.Angle, MeasurementParameterType.Distance, MeasurementParameterType.EdmTimeout }
                : new[] { MeasurementParameterType.Angle };

        public override IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType)
        {
            switch (measurementParameterType)
            {
                // Default angles are horizontal 0 and vertical π/2.
                case MeasurementParameterType.Angle: return new MeasurementParameterAngle(new SphericalAngles(0, Math.PI / 2));
                case MeasurementParameterType.Distance: return new MeasurementParameterDistance(0, 0.1);
                // Every type other than Angle and Distance gets an EDM timeout parameter built
                // from 1000, 100 and 5000.
                default: return new MeasurementParameterEdmTimeout(1000, 100, 5000);
            }
        }

        public override IObservationContainer Measure(MeasurementSettings measurementSettings)
        {
            // Each measure passes through Measuring to Complete, two state changes per call.
            MeasurementState = MeasurementState.Measuring;
            var observations = new List<IObservation>();
            foreach (var parameter in measurementSettings.Parameters)
            {
                // Each angle parameter adds one angle observation with its angles.
                if (parameter is IMeasurementParameterAngle angle)
                {
                    observations.Add(new AngleObservation(angle.Angles));
                }
                // A distance parameter adds a distance observation only with Polar settings, so
                // Raw drops it; Polar with one angle and one distance gives a container of 2.
                // Other parameter kinds add nothing.
                if (parameter is IMeasurementParameterDistance distance && measurementSettings.MeasurementType == MeasurementType.Polar)
                {
                    observations.Add(new DistanceObservation(distance.SlopeDistance));
                }
            }
            MeasurementState = MeasurementState.Complete;
            return new ObservationContainer(observations);
        }

        public override void CancelMeasure() => Cancelled = true;

        public void OnDeviceState(MeasurementState state) => MeasurementState = state;
    }

    internal class MeasurePointsDriver : SsiMeasurePointsBase
    {
        public MeasurementParameterType[] Types = { MeasurementParameterType.PointList };
        public bool Cancelled;

        public override IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes() => Types;

        public override IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType) => new MeasurementParameterPointList();

        public override void Measure(IEnumerable<IMeasurementParameter> parameters)
        {
            MeasurementState = MeasurementState.Measuring;
            // Single throws unless exactly one point-list parameter is among the parameters; each
            // point becomes one container of its angles and slope distance. Example: points with
            // distances 10 and 20 give two deliveries in that order.
            foreach (var point in parameters.OfType<IMeasurementParameterPointList>().Single().PointList)
            {
                // Goes through Deliver, the same path a late result from the instrument takes.
                Deliver(new ObservationContainer(new IObservation[] { new AngleObservation(point.HorizontalAngle, point.VerticalAngle), new DistanceObservation(point.SlopeDistance) }));
            }
            // Complete is set only after every point has been delivered, so all of them arrive
            // while Measuring.
            MeasurementState = MeasurementState.Complete;
        }

        public override void CancelMeasure() => Cancelled = true;

        /// <summary>A result as the instrument sends it, possibly late.</summary>
        public void Deliver(IObservationContainer observations) => FireDataEvent(this, observations);

        public void OnDeviceState(MeasurementState state) => MeasurementState = state;
    }

    internal class IdleDataDriver : SsiIdleDataBase
    {
        public override void StartStreamingIdleData()
        {
            CurrentStreamingState = StreamingState.Streaming;
            // One tilt observation, 0.001 and 0.002 with state Valid, stands for the first value
            // of the stream.
            OnIdleDataChanged(this, new IdleDataChangedEventArgs(new ObservationContainer(new IObservation[] { new TiltObservation(0.001, 0.002, TiltState.Valid) })));
        }

        public override void StopStreamingIdleData() => CurrentStreamingState = StreamingState.Stopped;

        public void OnDeviceState(StreamingState state) => CurrentStreamingState = state;
    }

    internal class TrackingDriver : SsiTrackingBase
    {
        public TrackingMode[] Modes = { TrackingMode.Standard, TrackingMode.Fast };
        /// <summary>
        /// Records the mode of the last start, so a test can tell which StartTracking overload ran.
        /// </summary>
        public TrackingMode StartedMode;

        public override IEnumerable<TrackingMode> ListSupportedTrackingModes() => Modes;

        /// <summary>
        /// Any prism is supported at the default speed.
        /// </summary>
        public override bool IsTargetSupported(ITarget target) => target is IPrismTarget;

        /// <summary>
        /// Advanced prisms are supported at every speed, plain prisms only at Standard; a
        /// DefaultPrismTarget with Fast gives false.
        /// </summary>
        public override bool IsTargetSupported(ITarget target, TrackingMode speed) => target is IPrismAdvancedTarget || (IsTargetSupported(target) && speed == TrackingMode.Standard);

        /// <summary>
        /// Delegates to Standard, so the parameterless start leaves StartedMode at Standard.
        /// </summary>
        public override void StartTracking() => StartTracking(TrackingMode.Standard);

        public override void StartTracking(TrackingMode speed)
        {
            StartedMode = speed;
            TrackingState = TrackingState.Tracking;
            // Each start raises exactly one motion observation, with confidence 0.9.
            OnNewTrackingObservations(new TrackingObservationsEventArgs(new ObservationContainer(new IObservation[] { new MotionObservation(0.5, 1, 2, 3, 0.9) })));
        }

        public override void StopTracking() => TrackingState = TrackingState.Stopped;

        public void OnDeviceState(TrackingState state) => TrackingState = state;
    }

    internal class SearchDriver : SsiSearchBase
    {
        public SearchParameterType[] Types = { SearchParameterType.HorizontalAngle, SearchParameterType.RelativeAngles };
        /// <summary>
        /// Never reset, so once CancelSearch has been called any later search returns right after
        /// reporting.
        /// </summary>
        private readonly ManualResetEventSlim _cancel = new ManualResetEventSlim(false);

        public override IEnumerable<SearchParameterType> ListSupportedParameterTypes() => Types;

        /// <summary>
        /// HorizontalAngle gets a horizontal-angle parameter built from 0 and 2π; every other type
        /// gets relative angles.
        /// </summary>
        public override ISearchParameter CreateParameter(SearchParameterType parameterType) =>
            parameterType == SearchParameterType.HorizontalAngle
                ? new SearchParameterHorizontalAngle(0, 2 * Math.PI)
                : (ISearchParameter)new SearchParameterRelativeAngles(-0.5, 0.5, -1, 1);

        public override bool IsTargetSupported(ITarget target) => target is IPrismTarget;

        /// <summary>Reports the prism it finds, then sweeps on until the search is cancelled.</summary>
        public override void Search(ISearchParameter parameter)
        {
            SearchState = SearchState.Searching;
            // Reports the parameter's horizontal angle, or 0 for other parameter kinds, with
            // vertical angle 1.5.
            OnNewSearchObservations(new SearchObservationsEventArgs(new ObservationContainer(new IObservation[] { new AngleObservation(parameter is ISearchParameterHorizontalAngle angle ? angle.HorizontalAngle : 0, 1.5) })));
            // Waits for CancelSearch or ten seconds, so the state stays Searching until then.
            _cancel.Wait(TimeSpan.FromSeconds(10));
            SearchState = SearchState.Idle;
        }

        public override void CancelSearch() => _cancel.Set();

        public void OnDeviceState(SearchState state) => SearchState = state;
    }

    internal class MultiTargetSearchDriver : SsiMultiTargetSearchBase
    {
        public SearchParameterType[] Types = { SearchParameterType.SearchMode, SearchParameterType.TargetMode, SearchParameterType.View };
        private readonly ManualResetEventSlim _cancel = new ManualResetEventSlim(false);

        /// <summary>
        /// Supported types come through this protected property rather than a list method.
        /// </summary>
        protected override IEnumerable<SearchParameterType> SupportedTypes => Types;

        public override ISearchParameter CreateParameter(SearchParameterType parameterType)
        {
            switch (parameterType)
            {
                case SearchParameterType.SearchMode: return new SearchParameterMode(new[] { SearchMode.Standard, SearchMode.Extended }, SearchMode.Standard);
                case SearchParameterType.TargetMode: return new SearchParameterTargetMode(TargetMode.Single);
                default: return new SearchParameterView(SearchView.Front);
            }
        }

        /// <summary>Reports one prism for each parameter, then sweeps on until cancelled.</summary>
        public override void Search(IEnumerable<ISearchParameter> parameter)
        {
            SearchState = SearchState.Searching;
            // Copied to a list so the count is known for the progress fraction.
            var parameters = parameter.ToList();
            for (int i = 0; i < parameters.Count; i++)
            {
                // For n parameters, observation i is at horizontal angle i and progress after it
                // is (i+1)/n; three parameters give 1/3, 2/3 and 1. An empty list reports nothing,
                // so no division by zero occurs.
                OnNewSearchObservations(new SearchObservationsEventArgs(new ObservationContainer(new IObservation[] { new AngleObservation(i, 1.5) })));
                OnNewSearchProgress(new SearchProgressEventArgs((i + 1.0) / parameters.Count));
            }
            // Like SearchDriver, waits on a cancel event that is never reset.
            _cancel.Wait(TimeSpan.FromSeconds(10));
            SearchState = SearchState.Idle;
        }

        public override void CancelSearch() => _cancel.Set();

        public void OnDeviceState(SearchState state) => SearchState = state;
    }

    internal class RadioDriver : SsiRadioConfigurationTSBase
    {
        public RadioMode[] Modes = { RadioMode.Internal, RadioMode.External };
        /// <summary>
        /// Null until the first SetRadioConfiguration, so GetRadioConfiguration returns null before
        /// then.
        /// </summary>
        private IRadioConfigurationTS _configuration;

        public override IEnumerable<RadioMode> ListSupportedRadioModes() => Modes;

        /// <summary>
        /// Every mode gets the same fixed numbers; only the mode differs.
        /// </summary>
        public override IRadioConfigurationTS CreateRadioConfiguration(RadioMode mode) => new RadioConfiguration(mode, 1, 16, 0, 255, 1, 0);

        public override IRadioConfigurationTS GetRadioConfiguration() => _configuration;

        public override void SetRadioConfiguration(IRadioConfigurationTS radioConfiguration) => _configuration = radioConfiguration;
    }

    internal class AimingDriver : SsiTargetAimingBase
    {
        public TargetAimingParameterType[] Types = { TargetAimingParameterType.KnobSpeed, TargetAimingParameterType.LostTargetFollowTime };
        /// <summary>
        /// Filled only by SetTargetAimingParameter, keyed by the parameter's Type; reading a type
        /// never set throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<TargetAimingParameterType, ITargetAimingParameter> _parameters = new Dictionary<TargetAimingParameterType, ITargetAimingParameter>();

        public override IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes() => Types;

        /// <summary>
        /// KnobSpeed starts at Slow; every other type gets a lost-target follow time built from 1
        /// and 10.
        /// </summary>
        public override ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType) =>
            parameterType == TargetAimingParameterType.KnobSpeed
                ? new TargetAimingParameterKnobSpeed(KnobSpeedMode.Slow)
                : (ITargetAimingParameter)new TargetAimingParameterLostTargetFollowTime(1, 10);

        public override void SetTargetAimingParameter(ITargetAimingParameter parameter) => _parameters[parameter.Type] = parameter;

        public override ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter) => _parameters[parameter];
    }

    internal class TargetsDriver : SsiTargetsBase
    {
        public TargetType[] Types = { TargetType.Prism, TargetType.PrismAdvanced, TargetType.DirectReflex };
        /// <summary>
        /// Starts with a plain prism, so GetTarget has a target before the first SetTarget.
        /// </summary>
        private ITarget _target = new DefaultPrismTarget();

        public override IEnumerable<TargetType> ListSupportedTargetTypes() => Types;

        public override ITarget GetTarget() => _target;

        public override void SetTarget(ITarget target)
        {
            // Stored before OnTargetChanged is raised, so a handler calling GetTarget sees the new
            // target.
            _target = target;
            OnTargetChanged(target);
        }

        public override ITarget CreateTarget(TargetType targetType)
        {
            switch (targetType)
            {
                case TargetType.Prism: return new DefaultPrismTarget();
                case TargetType.PrismAdvanced: return new DefaultPrismAdvancedTarget(new[] { WorkingMode.Fast, WorkingMode.Standard, WorkingMode.Exact }, WorkingMode.Standard);
                // Any type not matched above, including types outside Types, yields a
                // direct-reflex target.
                default: return new DefaultDirectReflexTarget();
            }
        }
    }
}
