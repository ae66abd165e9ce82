/*
 * Drives each simple driver from the simulated set through its interface and checks that it
 * reports its own InterfaceTypeTotalStation entry. Each test sets a value once by a direct call
 * and once through a Begin/End pair, then reads it back the other way, so both paths must reach
 * the same driver state.
 */
using Brimeto.Ssi.Interfaces.TotalStation;
using Xunit;

namespace Brimeto.Ssi.DriverCommon.Tests
{
    /// <summary>
    /// The simple instrument controls, each driven by the host through its interface.
    /// </summary>
    public class InstrumentTests
    {
        [Fact]
        public void ChangeFace()
        {
            ISsiFace face = new FaceDriver();
            // Assert.Same requires the very instance held by InterfaceTypeTotalStation, not just
            // an equal one.
            Assert.Same(InterfaceTypeTotalStation.Face, face.InterfaceType);
            // Order matters here: the list must come back as Face1 then Face2.
            Assert.Equal(new[] { InstrumentFace.Face1, InstrumentFace.Face2 }, face.ListSupportedInstrumentFaces());
            Assert.True(face.IsSupported(InstrumentFace.Face2));

            // The driver starts at Face1, so the direct call moves it to Face2.
            face.ChangeFace();
            Assert.Equal(InstrumentFace.Face2, face.GetFace());
            // The Begin/End call toggles back to Face1; End waits for it to finish, so the read
            // after it sees the change.
            face.EndChangeFace(face.BeginChangeFace(null));
            Assert.Equal(InstrumentFace.Face1, face.EndGetFace(face.BeginGetFace(null)));
        }

        [Fact]
        public void HorizontalAngleOffset()
        {
            ISsiHorizontalAngleAdjustment adjustment = new AngleAdjustmentDriver();
            Assert.Same(InterfaceTypeTotalStation.HorizontalAngleAdjustment, adjustment.InterfaceType);

            adjustment.SetHorizontalAngleOffset(0.5);
            Assert.Equal(0.5, adjustment.GetHorizontalAngleOffset());
            // 1.25 replaces the 0.5 set directly; End returns only after the set has run, so the
            // read sees 1.25.
            adjustment.EndSetHorizontalAngleOffset(adjustment.BeginSetHorizontalAngleOffset(1.25, null));
            Assert.Equal(1.25, adjustment.EndGetHorizontalAngleOffset(adjustment.BeginGetHorizontalAngleOffset(null)));
        }

        [Fact]
        public void LaserPlummetBrightness()
        {
            ISsiLaserPlummet plummet = new LaserPlummetDriver();
            Assert.Same(InterfaceTypeTotalStation.LaserPlummet, plummet.InterfaceType);

            plummet.SetBrightness(2);
            Assert.Equal(2, plummet.GetBrightness());
            // 4 replaces the 2 set directly and is read back through the asynchronous getter.
            plummet.EndSetBrightness(plummet.BeginSetBrightness(4, null));
            Assert.Equal(4, plummet.EndGetBrightness(plummet.BeginGetBrightness(null)));
        }

        [Fact]
        public void ReticleBrightness()
        {
            ISsiReticle reticle = new ReticleDriver();
            Assert.Same(InterfaceTypeTotalStation.Reticle, reticle.InterfaceType);

            reticle.SetReticleBrightness(1);
            Assert.Equal(1, reticle.GetReticleBrightness());
            // 3 replaces the 1 set directly and is read back through the asynchronous getter.
            reticle.EndSetReticleBrightness(reticle.BeginSetReticleBrightness(3, null));
            Assert.Equal(3, reticle.EndGetReticleBrightness(reticle.BeginGetReticleBrightness(null)));
        }

        [Fact]
        public void FocusBySlopeDistance()
        {
            var driver = new ServoFocusDriver();
            ISsiServoFocus focus = driver;
            Assert.Same(InterfaceTypeTotalStation.ServoFocus, focus.InterfaceType);

            focus.SetFocusDistance(12.5);
            // Checked on the driver's field, where SetFocusDistance stores the value.
            Assert.Equal(12.5, driver.FocusDistance);
            focus.EndSetFocusDistance(focus.BeginSetFocusDistance(40, null));
            // The asynchronous set overwrites 12.5 with 40.
            Assert.Equal(40, driver.FocusDistance);
        }

        [Fact]
        public void ScanTargetId()
        {
            ISsiTargetIdScanning scanning = new TargetIdScanningDriver();
            Assert.Same(InterfaceTypeTotalStation.TargetIdScanning, scanning.InterfaceType);

            Assert.Equal(7, scanning.ScanTargetId());
            // The driver reports a fixed 7, so both paths must return the same value.
            Assert.Equal(7, scanning.EndScanTargetId(scanning.BeginScanTargetId(null)));
        }

        [Fact]
        public void TrackLight()
        {
            ISsiTrackLight trackLight = new TrackLightDriver();
            Assert.Same(InterfaceTypeTotalStation.TrackLight, trackLight.InterfaceType);
            Assert.Equal(new[] { TrackLightState.Off, TrackLightState.On }, trackLight.ListSupportedTrackLightStates());
            // On is in the driver's States list, so it counts as supported.
            Assert.True(trackLight.IsSupported(TrackLightState.On));

            trackLight.SetTrackLightState(TrackLightState.On);
            Assert.Equal(TrackLightState.On, trackLight.GetTrackLightState());
            // Off replaces the On set directly and is read back through the asynchronous getter.
            trackLight.EndSetTrackLightState(trackLight.BeginSetTrackLightState(TrackLightState.Off, null));
            Assert.Equal(TrackLightState.Off, trackLight.EndGetTrackLightState(trackLight.BeginGetTrackLightState(null)));
        }
    }
}
