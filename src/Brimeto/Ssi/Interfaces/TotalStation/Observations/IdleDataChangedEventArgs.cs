/*
 * Event arguments that hand a container of idle observations to handlers, fixed at construction.
 */
using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Carries new idle observations.
    /// </summary>
    public class IdleDataChangedEventArgs : EventArgs
    {
        public IdleDataChangedEventArgs(IObservationContainer observations)
        {
            Observations = observations;
        }

        /// <summary>
        /// Get-only; use HasObservation&lt;T&gt; to see whether a type is present.
        /// </summary>
        public IObservationContainer Observations { get; }
    }
}
