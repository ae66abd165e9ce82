/*
 * Checks the Begin/End pairs on the face base with a driver whose ChangeFace blocks until the test
 * releases it. Begin must return a pending result while the method runs on another thread. The
 * callback must get the same IAsyncResult and the caller's state, End must rethrow the method's
 * own exception, and a typed End must reject a result from a different Begin.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation;
using Xunit;

namespace Brimeto.Ssi.DriverCommon.Tests
{
    /// <summary>
    /// The Begin/End rules every base relies on, seen through the face base.
    /// </summary>
    public class AsyncHelperTests
    {
        /// <summary>
        /// ChangeFace signals Started, then blocks on Release, so each test decides when the call
        /// ends; GetFace returns Face2 rather than the Face1 a test starts from, so a value that
        /// really came back is visible.
        /// </summary>
        private class SlowFaceDriver : SsiFaceBase
        {
            public readonly ManualResetEventSlim Started = new ManualResetEventSlim(false);
            public readonly ManualResetEventSlim Release = new ManualResetEventSlim(false);
            /// <summary>
            /// When set, ChangeFace throws this very instance once released.
            /// </summary>
            public Exception Failure;

            public override IEnumerable<InstrumentFace> ListSupportedInstrumentFaces() => new[] { InstrumentFace.Face1 };

            public override InstrumentFace GetFace() => InstrumentFace.Face2;

            public override void ChangeFace()
            {
                Started.Set();
                // The ten second bound stops a test that never releases from hanging; after it the
                // method goes on as if released.
                Release.Wait(TimeSpan.FromSeconds(10));
                if (Failure != null)
                {
                    throw Failure;
                }
            }
        }

        [Fact]
        public void Begin_ReturnsWhileTheMethodStillRuns_OffTheCallersThread()
        {
            var driver = new SlowFaceDriver();
            ISsiFace face = driver;

            IAsyncResult result = face.BeginChangeFace(null);

            // The method starts while this thread waits, before any End call.
            Assert.True(driver.Started.Wait(TimeSpan.FromSeconds(10)));
            // Started is set but Release is not, so the method is still blocked and the result
            // cannot be complete yet.
            Assert.False(result.IsCompleted);
            driver.Release.Set();
            face.EndChangeFace(result);
            Assert.True(result.IsCompleted);
        }

        [Fact]
        public void Callback_GetsTheSameResultWithTheCallersState()
        {
            ISsiFace face = new SlowFaceDriver();
            var state = new object();
            var called = new ManualResetEventSlim(false);
            IAsyncResult seen = null;
            InstrumentFace got = InstrumentFace.Face1;

            IAsyncResult returned = face.BeginGetFace(ar =>
            {
                seen = ar;
                got = face.EndGetFace(ar);
                called.Set();
            }, state);

            Assert.True(called.Wait(TimeSpan.FromSeconds(10)));
            Assert.Same(returned, seen);
            Assert.Same(state, returned.AsyncState);
            Assert.Equal(InstrumentFace.Face2, got);
            Assert.Null(face.BeginGetFace(null).AsyncState);
        }

        [Fact]
        public void End_RethrowsTheMethodsOwnException()
        {
            var driver = new SlowFaceDriver { Failure = new TimeoutException("no face change") };
            ISsiFace face = driver;

            IAsyncResult result = face.BeginChangeFace(null, null);
            driver.Release.Set();

            // Assert.Same checks that End rethrows the driver's own instance, not a new exception
            // of the same type.
            Assert.Same(driver.Failure, Assert.Throws<TimeoutException>(() => face.EndChangeFace(result)));
        }

        [Fact]
        public void TypedEnd_FailsForTheResultOfAnotherBegin()
        {
            var driver = new SlowFaceDriver();
            ISsiFace face = driver;
            driver.Release.Set();

            // A result from BeginChangeFace does not cast to the one EndGetFace expects; Release
            // is set first so that ChangeFace does not block.
            Assert.Throws<InvalidCastException>(() => face.EndGetFace(face.BeginChangeFace(null)));
        }
    }
}
