/*
 * Event arguments carrying the tracking state that was reported: Unknown, Tracking or Stopped.
 */
using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Carries the new tracking state.
    /// </summary>
    public class TrackingStateChangedEventArgs : EventArgs
    {
        public TrackingStateChangedEventArgs(TrackingState trackingState)
        {
            TrackingState = trackingState;
        }

        /// <summary>
        /// Get-only, so every handler of one event sees the same state.
        /// </summary>
        public TrackingState TrackingState { get; }
    }
}
