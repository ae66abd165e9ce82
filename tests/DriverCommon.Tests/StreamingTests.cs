/*
 * Drives the idle-angle and idle-data test drivers through their begin/end call pairs and checks
 * the events they raise. Handlers are attached first, so the lists capture every state change and
 * reading in the order it was raised. The synchronized test holds a start inside the driver until
 * its Release handle is set, issues a stop in the meantime, and checks that the stop waits for the
 * start, whether or not the start fails.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Xunit;

namespace Brimeto.Ssi.DriverCommon.Tests
{
    /// <summary>
    /// Idle angles and idle data streams, and the synchronized start/stop ordering.
    /// </summary>
    public class StreamingTests
    {
        [Fact]
        public void StreamIdleAngles()
        {
            ISsiIdleAngles idleAngles = new IdleAnglesDriver();
            Assert.Same(InterfaceTypeTotalStation.IdleAngles, idleAngles.InterfaceType);
            Assert.Equal(StreamingState.Stopped, idleAngles.CurrentStreamingState);
            var states = new List<StreamingState>();
            var readings = new List<SphericalAngles>();
            // Subscribing before any call means that a missing or extra transition shows up as a
            // length mismatch in the asserted arrays.
            idleAngles.StreamingStateChanged += (sender, e) => states.Add(e.StreamingState);
            idleAngles.IdleAnglesChanged += (sender, e) => readings.Add(e.IdleAngles);

            Assert.Equal(1.25, idleAngles.GetIdleAngles().VerticalAngle);
            Assert.Equal(1.5, idleAngles.EndGetIdleAngles(idleAngles.BeginGetIdleAngles(null)).HorizontalAngle);
            idleAngles.EndStartStreamingIdleAngles(idleAngles.BeginStartStreamingIdleAngles(null));
            idleAngles.EndStopStreamingIdleAngles(idleAngles.BeginStopStreamingIdleAngles(null));

            // One start/stop cycle must give exactly two state events, and exactly one reading
            // whose horizontal angle is the 1.5 returned by the get calls.
            Assert.Equal(new[] { StreamingState.Streaming, StreamingState.Stopped }, states);
            Assert.Equal(1.5, Assert.Single(readings).HorizontalAngle);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SynchronizedStopWaitsForAPendingStart(bool startThrows)
        {
            // A null StartFailure lets the start finish normally; a non-null one is the exception
            // the start should report.
            var driver = new SynchronizedIdleAnglesDriver { StartFailure = startThrows ? new InvalidOperationException("no stream") : null };
            ISsiIdleAngles idleAngles = driver;
            Assert.Equal(0.5, idleAngles.EndGetIdleAngles(idleAngles.BeginGetIdleAngles(null)).HorizontalAngle);

            IAsyncResult start = idleAngles.BeginStartStreamingIdleAngles(null);
            IAsyncResult stop = idleAngles.BeginStopStreamingIdleAngles(null);
            // The stop must still be pending after 300 ms because the start is held until Release
            // is set.
            Assert.False(stop.AsyncWaitHandle.WaitOne(300));
            driver.Release.Set();
            idleAngles.EndStopStreamingIdleAngles(stop);

            // The recorded call order proves that the stop ran only after the start, even when the
            // start threw.
            Assert.Equal(new[] { "start", "stop" }, driver.Calls);
            Assert.Equal(StreamingState.Stopped, idleAngles.CurrentStreamingState);
            if (startThrows)
            {
                // The start's failure comes back from its own End call, and the stop still
                // completes.
                Assert.Throws<InvalidOperationException>(() => idleAngles.EndStartStreamingIdleAngles(start));
            }
            else
            {
                idleAngles.EndStartStreamingIdleAngles(start);
            }
        }

        [Fact]
        public void StreamIdleData()
        {
            ISsiIdleData idleData = new IdleDataDriver();
            Assert.Same(InterfaceTypeTotalStation.IdleData, idleData.InterfaceType);
            // Idle data begins in Off rather than Stopped, but a stop after streaming still
            // reports Stopped.
            Assert.Equal(StreamingState.Off, idleData.CurrentStreamingState);
            var states = new List<StreamingState>();
            var tilts = new List<ITiltObservation>();
            idleData.StreamingStateChanged += (sender, e) => states.Add(e.StreamingState);
            idleData.IdleDataChanged += (sender, e) => tilts.Add(e.Observations.GetObservation<ITiltObservation>());

            idleData.EndStartStreamingIdleData(idleData.BeginStartStreamingIdleData(null));
            idleData.EndStopStreamingIdleData(idleData.BeginStopStreamingIdleData(null));

            Assert.Equal(new[] { StreamingState.Streaming, StreamingState.Stopped }, states);
            Assert.Equal(TiltState.Valid, Assert.Single(tilts).State);
        }
    }
}
