/*
 * Event arguments that hand a container of search observations to handlers; the container type
 * comes from the Observations namespace.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Carries new search observations.
    /// </summary>
    public class SearchObservationsEventArgs : EventArgs
    {
        public SearchObservationsEventArgs(IObservationContainer observations)
        {
            Observations = observations;
        }

        /// <summary>
        /// Get-only; use HasObservation&lt;T&gt; to see whether a type is present.
        /// </summary>
        public IObservationContainer Observations { get; }
    }
}
