/*
 * Declares target tracking: callers check supported tracking modes and targets, start tracking
 * with or without a mode, stop it, and read TrackingState. State changes arrive through
 * TrackingStateChanged, and fresh observation sets through NewTrackingObservations. Start and stop
 * also have Begin/End forms.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Tracks a target.
    /// </summary>
    public interface ISsiTracking : ISsiInterface
    {
        event EventHandler<TrackingStateChangedEventArgs> TrackingStateChanged;
        event EventHandler<TrackingObservationsEventArgs> NewTrackingObservations;
        TrackingState TrackingState { get; }
        IEnumerable<TrackingMode> ListSupportedTrackingModes();
        bool IsSupported(TrackingMode mode);
        bool IsTargetSupported(ITarget target);
        /// <summary>
        /// The parameter named speed takes a TrackingMode, Standard or Fast.
        /// </summary>
        bool IsTargetSupported(ITarget target, TrackingMode speed);
        void StartTracking();
        void StartTracking(TrackingMode speed);
        void StopTracking();

        IAsyncResult BeginStartTracking(AsyncCallback callback, object state);
        IAsyncResult BeginStartTracking(AsyncCallback callback);
        void EndStartTracking(IAsyncResult asyncResult);

        /// <summary>
        /// Both BeginStartTracking forms, with or without a mode, are completed by the single
        /// EndStartTracking.
        /// </summary>
        IAsyncResult BeginStartTracking(TrackingMode speed, AsyncCallback callback, object state);
        IAsyncResult BeginStartTracking(TrackingMode speed, AsyncCallback callback);

        IAsyncResult BeginStopTracking(AsyncCallback callback, object state);
        IAsyncResult BeginStopTracking(AsyncCallback callback);
        void EndStopTracking(IAsyncResult asyncResult);
    }
}
