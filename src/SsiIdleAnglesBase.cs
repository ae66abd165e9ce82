/*
 * Base for idle-angle drivers that tracks a streaming state and raises events for it. A subclass
 * implements reading the angles and starting and stopping the stream, reports stream changes by
 * assigning CurrentStreamingState, which stores the value and then raises StreamingStateChanged,
 * and reports new angles by calling OnIdleAnglesChanged. Each Begin/End pair wraps the matching
 * synchronous method through AsyncHelper.
 */
using System;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    public abstract class SsiIdleAnglesBase : ISsiIdleAngles
    {
        /// <summary>
        /// Written directly only by the constructor, which raises no event; every later write goes
        /// through the property setter.
        /// </summary>
        private StreamingState _streamingState;

        protected SsiIdleAnglesBase()
        {
            _streamingState = StreamingState.Stopped;
        }

        public InterfaceType InterfaceType => InterfaceTypeTotalStation.IdleAngles;

        public event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        public StreamingState CurrentStreamingState
        {
            get { return _streamingState; }
            // Protected so only the driver changes it; the event fires on every assignment, even
            // one that repeats the current value, and carries the new value.
            protected set
            {
                // The field is updated before the event is raised so handlers that read
                // CurrentStreamingState see the new state.
                _streamingState = value;
                OnStreamingStateChanged(this, new StreamingStateChangedEventArgs(value));
            }
        }

        public abstract Ssi.SphericalAngles GetIdleAngles();

        /// <summary>
        /// Raised only through OnIdleAnglesChanged, which a driver calls when it has new angles.
        /// </summary>
        public virtual event EventHandler<IdleAnglesEventArgs> IdleAnglesChanged;

        public abstract void StartStreamingIdleAngles();

        public abstract void StopStreamingIdleAngles();

        public virtual IAsyncResult BeginGetIdleAngles(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(GetIdleAngles, callback, state);
        }

        public virtual IAsyncResult BeginGetIdleAngles(AsyncCallback callback)
        {
            return BeginGetIdleAngles(callback, null);
        }

        public virtual Ssi.SphericalAngles EndGetIdleAngles(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<Ssi.SphericalAngles>(asyncResult);
        }

        public virtual IAsyncResult BeginStartStreamingIdleAngles(AsyncCallback asyncCallback, object state)
        {
            return AsyncHelper.BeginMethod(StartStreamingIdleAngles, asyncCallback, state);
        }

        public virtual IAsyncResult BeginStartStreamingIdleAngles(AsyncCallback asyncCallback)
        {
            return BeginStartStreamingIdleAngles(asyncCallback, null);
        }

        public virtual void EndStartStreamingIdleAngles(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public virtual IAsyncResult BeginStopStreamingIdleAngles(AsyncCallback asyncCallback, object state)
        {
            return AsyncHelper.BeginMethod(StopStreamingIdleAngles, asyncCallback, state);
        }

        public virtual IAsyncResult BeginStopStreamingIdleAngles(AsyncCallback asyncCallback)
        {
            return BeginStopStreamingIdleAngles(asyncCallback, null);
        }

        public virtual void EndStopStreamingIdleAngles(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// The null-conditional reads the delegate once, so an unsubscribe on another thread
        /// between the null check and the call cannot cause a null reference.
        /// </summary>
        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs e)
        {
            StreamingStateChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Protected and virtual, unlike OnStreamingStateChanged, so a driver can raise or extend
        /// the idle angles notification; with no subscribers nothing is invoked.
        /// </summary>
        protected virtual void OnIdleAnglesChanged(object sender, IdleAnglesEventArgs e)
        {
            IdleAnglesChanged?.Invoke(sender, e);
        }
    }
}
