/*
 * A contract for searching one target. Search takes a single parameter built by CreateParameter,
 * SearchState and SearchStateChanged track the search, and NewSearchObservations carries what it
 * finds.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Searches for a target.
    /// </summary>
    public interface ISsiSearch : ISsiInterface
    {
        event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;
        event EventHandler<SearchObservationsEventArgs> NewSearchObservations;
        SearchState SearchState { get; }
        IEnumerable<SearchParameterType> ListSupportedParameterTypes();
        bool IsSupported(SearchParameterType type);
        /// <summary>
        /// Checks a target object itself, next to the parameter type check above.
        /// </summary>
        bool IsTargetSupported(ITarget target);
        ISearchParameter CreateParameter(SearchParameterType parameterType);
        void Search(ISearchParameter parameter);
        void CancelSearch();

        /// <summary>
        /// Begin/End pairs wrap Search and CancelSearch; each End takes the IAsyncResult of its own
        /// Begin and returns nothing.
        /// </summary>
        IAsyncResult BeginSearch(ISearchParameter parameter, AsyncCallback callback, object state);
        IAsyncResult BeginSearch(ISearchParameter parameter, AsyncCallback callback);
        void EndSearch(IAsyncResult asyncResult);

        IAsyncResult BeginCancelSearch(AsyncCallback callback, object state);
        IAsyncResult BeginCancelSearch(AsyncCallback callback);
        void EndCancelSearch(IAsyncResult asyncResult);
    }
}
