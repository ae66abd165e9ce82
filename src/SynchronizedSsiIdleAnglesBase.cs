/*
 * Idle-angle base that makes a stop wait for a start: the subclass implements the Synchronized
 * methods and this class seals the public ones around a ManualResetEvent. A start signals the
 * event once it returns or throws, and a stop waits for that signal before stopping.
 */
using System;
using System.Threading;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    public abstract class SynchronizedSsiIdleAnglesBase : SsiIdleAnglesBase
    {
        /// <summary>
        /// Unsignaled from the moment a start begins until StartStreamingIdleAngles finishes; null
        /// when no start has happened since the last stop.
        /// </summary>
        private ManualResetEvent _handle;

        protected abstract Ssi.SphericalAngles GetIdleAnglesSynchronized();

        protected abstract void StartStreamingIdleAnglesSynchronized();

        protected abstract void StopStreamingIdleAnglesSynchronized();

        sealed public override IAsyncResult BeginGetIdleAngles(AsyncCallback callback, object state)
        {
            return base.BeginGetIdleAngles(callback, state);
        }

        sealed public override IAsyncResult BeginStopStreamingIdleAngles(AsyncCallback asyncCallback, object state)
        {
            return base.BeginStopStreamingIdleAngles(asyncCallback, state);
        }

        sealed public override Ssi.SphericalAngles EndGetIdleAngles(IAsyncResult asyncResult)
        {
            return base.EndGetIdleAngles(asyncResult);
        }

        sealed public override void EndStartStreamingIdleAngles(IAsyncResult asyncResult)
        {
            base.EndStartStreamingIdleAngles(asyncResult);
        }

        sealed public override void EndStopStreamingIdleAngles(IAsyncResult asyncResult)
        {
            base.EndStopStreamingIdleAngles(asyncResult);
        }

        sealed public override IAsyncResult BeginStartStreamingIdleAngles(AsyncCallback asyncCallback, object state)
        {
            // A handle left from an earlier start is closed and replaced with an unsignaled one
            // before the start is handed on, so a following stop waits for this start rather than
            // seeing the old signal.
            if (_handle != null)
            {
                _handle.Close();
            }
            _handle = new ManualResetEvent(false);
            return base.BeginStartStreamingIdleAngles(asyncCallback, state);
        }

        sealed public override Ssi.SphericalAngles GetIdleAngles()
        {
            return GetIdleAnglesSynchronized();
        }

        sealed public override void StartStreamingIdleAngles()
        {
            // Creates the handle when the start is called directly rather than through
            // BeginStartStreamingIdleAngles.
            if (_handle == null)
            {
                _handle = new ManualResetEvent(false);
            }

            try
            {
                StartStreamingIdleAnglesSynchronized();
            }
            finally
            {
                // Set in finally so a failing start still releases a waiting stop, which would
                // otherwise block forever.
                _handle.Set();
            }
        }

        sealed public override void StopStreamingIdleAngles()
        {
            if (_handle != null)
            {
                // Blocks until the pending start has signaled; with no handle (never started, or
                // already stopped) the stop runs at once.
                _handle.WaitOne();
                _handle.Close();
                _handle = null;
            }
            StopStreamingIdleAnglesSynchronized();
        }

        sealed protected override void OnIdleAnglesChanged(object sender, IdleAnglesEventArgs e)
        {
            base.OnIdleAnglesChanged(sender, e);
        }
    }
}
