/*
 * Base for track light drivers: a subclass lists the states it supports and implements reading and
 * setting the current state, and this class adds a support check plus Begin/End wrappers that pass
 * those methods to AsyncHelper. Overloads without state forward null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    public abstract class SsiTrackLightBase : ISsiTrackLight
    {
        public InterfaceType InterfaceType => InterfaceTypeTotalStation.TrackLight;

        public abstract IEnumerable<TrackLightState> ListSupportedTrackLightStates();

        public abstract TrackLightState GetTrackLightState();

        public abstract void SetTrackLightState(TrackLightState state);

        /// <summary>
        /// Calls ListSupportedTrackLightStates again on every check; an empty list makes every
        /// state unsupported.
        /// </summary>
        public virtual bool IsSupported(TrackLightState state)
        {
            return ListSupportedTrackLightStates().Contains(state);
        }

        public virtual IAsyncResult BeginGetTrackLightState(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(GetTrackLightState, callback, state);
        }

        public virtual IAsyncResult BeginGetTrackLightState(AsyncCallback callback)
        {
            return BeginGetTrackLightState(callback, null);
        }

        public virtual TrackLightState EndGetTrackLightState(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<TrackLightState>(asyncResult);
        }

        /// <summary>
        /// The value is named trackLightState because state already names the caller's object
        /// passed through to AsyncHelper.
        /// </summary>
        public virtual IAsyncResult BeginSetTrackLightState(TrackLightState trackLightState, AsyncCallback callback, object state)
        {
            // IsSupported is not consulted here, so an unsupported state still reaches the
            // SetTrackLightState override.
            return AsyncHelper.BeginMethod(SetTrackLightState, trackLightState, callback, state);
        }

        public virtual IAsyncResult BeginSetTrackLightState(TrackLightState trackLightState, AsyncCallback callback)
        {
            return BeginSetTrackLightState(trackLightState, callback, null);
        }

        public virtual void EndSetTrackLightState(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
