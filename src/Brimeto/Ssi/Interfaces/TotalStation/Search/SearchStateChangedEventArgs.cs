/*
 * Event arguments carrying the search state that was reported: Idle or Searching.
 */
using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Carries the new search state.
    /// </summary>
    public class SearchStateChangedEventArgs : EventArgs
    {
        public SearchStateChangedEventArgs(SearchState searchState)
        {
            SearchState = searchState;
        }

        /// <summary>
        /// Get-only, so every handler of one event sees the same state.
        /// </summary>
        public SearchState SearchState { get; }
    }
}
