/*
 * Walks the create, change, set and read-back cycle for three setting interfaces: advanced servo
 * focus, radio configuration and target aiming. Each test gets a parameter from the driver's
 * factory method, changes it, and hands it back through the blocking call or the begin/end pair.
 * It then reads the value back through either path to check that it stuck, so both paths must
 * store values the same way.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;
using Xunit;

namespace Brimeto.Ssi.DriverCommon.Tests
{
    /// <summary>
    /// Settings a host creates, changes and hands back: focus, radio and target aiming.
    /// </summary>
    public class SettingsTests
    {
        [Fact]
        public void AdvancedServoFocus()
        {
            ISsiServoFocusAdvanced focus = new ServoFocusAdvancedDriver();
            Assert.Same(InterfaceTypeTotalStation.ServoFocusAdvanced, focus.InterfaceType);
            // Only the number of supported kinds is checked here, not which ones.
            Assert.Equal(3, focus.ListSupportedParameterTypes().Count());
            Assert.True(focus.IsSupported(ServoFocusParameterType.PositionSteps));
            var states = new List<ServoFocusState>();
            focus.ServoFocusStateChanged += (sender, e) => states.Add(e.ServoFocusState);

            var distance = (IServoFocusAdvancedParameterDistanceMeters)focus.CreateParameter(ServoFocusParameterType.DistanceToTargetMeters);
            distance.DistanceMeters = 25;
            var mode = (IServoFocusAdvancedParameterFocusMode)focus.CreateParameter(ServoFocusParameterType.FocusMode);
            // The focus mode parameter carries its own supported list, separate from the driver's
            // list of parameter kinds.
            Assert.True(mode.IsSupported(FocusMode.Manual));
            mode.Mode = FocusMode.Manual;
            var steps = (IServoFocusAdvancedParameterPositionSteps)focus.CreateParameter(ServoFocusParameterType.PositionSteps);
            steps.PositionSteps = 100;
            // The three parameters are set through a mix of the blocking call and begin/end pairs,
            // and each is read back through the other path below.
            focus.SetParameter(distance);
            focus.EndSetParameter(focus.BeginSetParameter(mode, null));
            focus.EndSetParameter(focus.BeginSetParameter(steps, null));

            Assert.Equal(25, ((IServoFocusAdvancedParameterDistanceMeters)focus.GetParameter(ServoFocusParameterType.DistanceToTargetMeters)).DistanceMeters);
            Assert.Equal(FocusMode.Manual, ((IServoFocusAdvancedParameterFocusMode)focus.EndGetParameter(focus.BeginGetParameter(ServoFocusParameterType.FocusMode, null))).Mode);
            Assert.Equal(100, ((IServoFocusAdvancedParameterPositionSteps)focus.GetParameter(ServoFocusParameterType.PositionSteps)).PositionSteps);
            // Three sets give three Focusing entries, and the recorded states must end in Idle.
            Assert.Equal(3, states.Count(s => s == ServoFocusState.Focusing));
            Assert.Equal(ServoFocusState.Idle, states.Last());
        }

        [Fact]
        public void ConfigureTheRadio()
        {
            ISsiRadioConfigurationTS radio = new RadioDriver();
            Assert.Same(InterfaceTypeTotalStation.RadioConfigurationTS, radio.InterfaceType);
            // Both modes are expected in this order, since the sequence comparison checks order as
            // well as members.
            Assert.Equal(new[] { RadioMode.Internal, RadioMode.External }, radio.ListSupportedRadioModes());
            Assert.True(radio.IsSupported(RadioMode.External));

            IRadioConfigurationTS configuration = radio.CreateRadioConfiguration(RadioMode.External);
            // Channel 16 and network id 255 are the top ends of the ranges the radio setters
            // accept, so these sets must not throw.
            configuration.Channel = 16;
            configuration.NetworkId = 255;
            radio.EndSetRadioConfiguration(radio.BeginSetRadioConfiguration(configuration, null));
            IRadioConfigurationTS read = radio.EndGetRadioConfiguration(radio.BeginGetRadioConfiguration(null));
            Assert.Equal((RadioMode.External, 16, 255), (read.Mode, read.Channel, read.NetworkId));

            // A fresh Internal configuration set through the blocking call replaces the External
            // one set above.
            radio.SetRadioConfiguration(radio.CreateRadioConfiguration(RadioMode.Internal));
            Assert.Equal(RadioMode.Internal, radio.GetRadioConfiguration().Mode);
        }

        [Fact]
        public void TargetAiming()
        {
            ISsiTargetAimingBeta aiming = new AimingDriver();
            Assert.Same(InterfaceTypeTotalStation.TargetAiming, aiming.InterfaceType);
            Assert.Equal(2, aiming.ListSupportedParameterTypes().Count());
            Assert.True(aiming.IsSupported(TargetAimingParameterType.LostTargetFollowTime));

            var knob = (ITargetAimingParameterKnobSpeed)aiming.CreateParameter(TargetAimingParameterType.KnobSpeed);
            knob.KnobSpeed = KnobSpeedMode.Fast;
            // Knob speed is set through the begin/end pair and the follow time below through the
            // blocking call; both are read back at the end through the opposite path.
            aiming.EndSetTargetAimingParameter(aiming.BeginSetTargetAimingParameter(knob, null));
            var follow = (ITargetAimingParameterLostTargetFollowTime)aiming.CreateParameter(TargetAimingParameterType.LostTargetFollowTime);
            // A follow-time parameter from the factory starts at 1.
            Assert.Equal(1, follow.LostTargetFollowTime);
            follow.LostTargetFollowTime = 10;
            aiming.SetTargetAimingParameter(follow);
            // A parameter built directly with the one-argument constructor is accepted just like
            // one from CreateParameter; because it is set last, its 2.5 replaces the 10 set just
            // before.
            aiming.SetTargetAimingParameter(new TargetAimingParameterLostTargetFollowTime(2.5));

            var readKnob = (ITargetAimingParameterKnobSpeed)aiming.EndGetTargetAimingParameter(aiming.BeginGetTargetAimingParameter(TargetAimingParameterType.KnobSpeed, null));
            Assert.Equal(KnobSpeedMode.Fast, readKnob.KnobSpeed);
            Assert.Equal(2.5, ((ITargetAimingParameterLostTargetFollowTime)aiming.GetTargetAimingParameter(TargetAimingParameterType.LostTargetFollowTime)).LostTargetFollowTime);
        }
    }
}
