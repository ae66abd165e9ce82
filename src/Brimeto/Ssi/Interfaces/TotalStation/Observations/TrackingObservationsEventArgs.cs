/*
 * Event arguments that hand a container of tracking observations to handlers, fixed at
 * construction.
 */
using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Carries new tracking observations.
    /// </summary>
    public class TrackingObservationsEventArgs : EventArgs
    {
        public TrackingObservationsEventArgs(IObservationContainer observations)
        {
            Observations = observations;
        }

        /// <summary>
        /// Get-only; use HasObservation&lt;T&gt; to see whether a type is present.
        /// </summary>
        public IObservationContainer Observations { get; }
    }
}
