/*
 * Provides the shared plumbing for a multi-target search driver. Derived classes supply the
 * supported parameter types, create parameters and carry out Search and CancelSearch, and this
 * base exposes them through the interface. The Begin methods hand those abstract operations to
 * AsyncHelper, and the matching End methods pass the returned IAsyncResult back to it. Search
 * state starts at Idle, and derived classes change it only through the protected setter, which
 * notifies subscribers. Observations and progress reach subscribers only when a derived class
 * calls the protected raise methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Basic implementation of <see cref="ISsiMultiTargetSearch"/>
    /// </summary>
    public abstract class SsiMultiTargetSearchBase : ISsiMultiTargetSearch
    {
        private SearchState _searchState;

        /// <summary>
        /// Initializes a new instance of a <see cref="SsiMultiTargetSearchBase"/> Class.
        /// </summary>
        protected SsiMultiTargetSearchBase()
        {
            // Set on the field rather than through the property, so construction raises no
            // state-change event.
            _searchState = SearchState.Idle;
        }

        /// <summary>
        /// <see cref="ISsiSearch.SearchStateChanged"/>
        /// </summary>
        public virtual event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;

        /// <summary>
        /// <see cref="ISsiSearch.NewSearchObservations"/>
        /// </summary>
        public virtual event EventHandler<SearchObservationsEventArgs> NewSearchObservations;

        /// <summary>
        /// <see cref="ISsiMultiTargetSearch.NewSearchProgress"/>
        /// </summary>
        public virtual event EventHandler<SearchProgressEventArgs> NewSearchProgress;

        /// <summary>
        /// <see cref="ISsiSearch.SearchState"/>
        /// </summary>
        public SearchState SearchState
        {
            get { return _searchState; }
            // The value is stored before the event is raised, so a handler that reads SearchState
            // sees the new state. The event fires on every assignment, even one that repeats the
            // current state, and handlers run on the thread that assigned it.
            protected set
            {
                _searchState = value;

                OnSearchStateChanged(this, new SearchStateChangedEventArgs(value));
            }
        }
        private void OnSearchStateChanged(object sender, SearchStateChangedEventArgs e)
        {
            // Copying the delegate to a local means a handler removed between the null check and
            // the call cannot cause a null reference. With no subscribers, nothing happens.
            EventHandler<SearchStateChangedEventArgs> handler = SearchStateChanged;
            if (null != handler)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// <see cref="ISsiSearch.ListSupportedParameterTypes"/>
        /// </summary>
        protected abstract IEnumerable<SearchParameterType> SupportedTypes { get; }

        /// <summary>
        /// <see cref="ISsiSearch.NewSearchObservations"/>
        /// </summary>
        protected virtual void OnNewSearchObservations(SearchObservationsEventArgs e)
        {
            // Same local-copy pattern, and the sender is always this instance; the base itself
            // never calls this method.
            EventHandler<SearchObservationsEventArgs> handler = NewSearchObservations;

            if (null != handler)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// <see cref="ISsiMultiTargetSearch.NewSearchProgress"/>
        /// </summary>
        protected virtual void OnNewSearchProgress(SearchProgressEventArgs e)
        {
            // Progress reaches subscribers only through this method, so an override that skips the
            // base call silences the event.
            EventHandler<SearchProgressEventArgs> handler = NewSearchProgress;

            if (null != handler)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// <see cref="ISsiMultiTargetSearch.ListSupportedParameterTypes"/>
        /// </summary>
        public virtual IEnumerable<SearchParameterType> ListSupportedParameterTypes()
        {
            return SupportedTypes;
        }

        /// <summary>
        /// <see cref="ISsiMultiTargetSearch.CreateParameter"/>
        /// </summary>
        public abstract ISearchParameter CreateParameter(SearchParameterType parameterType);

        /// <summary>
        /// <see cref="ISsiMultiTargetSearch.IsSupported"/>
        /// </summary>
        public virtual bool IsSupported(SearchParameterType type)
        {
            // Contains enumerates SupportedTypes afresh on each call; if it yields SearchMode and
            // View, asking for RelativeAngles walks both and returns false.
            return SupportedTypes.Contains(type);
        }

        /// <summary>
        /// <see cref="ISsiMultiTargetSearch.BeginSearch"/>
        /// </summary>
        public virtual IAsyncResult BeginSearch(IEnumerable<ISearchParameter> parameter, AsyncCallback callback, Object state)
        {
            // The abstract Search and its parameter are handed to AsyncHelper, and the returned
            // IAsyncResult is what EndSearch later receives.
            return AsyncHelper.BeginMethod<IEnumerable<ISearchParameter>>(Search, parameter, callback, state);
        }

        /// <summary>
        /// <see cref="ISsiMultiTargetSearch.BeginSearch"/>
        /// </summary>
        public virtual IAsyncResult BeginSearch(IEnumerable<ISearchParameter> parameter, AsyncCallback callback)
        {
            return BeginSearch(parameter, callback, null);
        }

        /// <summary>
        /// <see cref="ISsiMultiTargetSearch.Search"/>
        /// </summary>
        public abstract void Search(IEnumerable<ISearchParameter> parameter);

        /// <summary>
        /// <see cref="ISsiMultiTargetSearch.EndSearch"/>
        /// </summary>
        public virtual void EndSearch(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// <see cref="ISsiMultiTargetSearch.BeginCancelSearch"/>
        /// </summary>
        public virtual IAsyncResult BeginCancelSearch(AsyncCallback callback, Object state)
        {
            // Cancellation is routed the same way, using the helper's overload that takes no
            // argument.
            return AsyncHelper.BeginMethod(CancelSearch, callback, state);
        }

        /// <summary>
        /// <see cref="ISsiMultiTargetSearch.BeginCancelSearch"/>
        /// </summary>
        public virtual IAsyncResult BeginCancelSearch(AsyncCallback callback)
        {
            return BeginCancelSearch(callback, null);
        }

        /// <summary>
        /// <see cref="ISsiMultiTargetSearch.CancelSearch"/>
        /// </summary>
        public abstract void CancelSearch();

        /// <summary>
        /// <see cref="ISsiMultiTargetSearch.EndCancelSearch"/>
        /// </summary>
        public virtual void EndCancelSearch(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// <see cref="ISsiInterface.InterfaceType"/>
        /// </summary>
        public Ssi.InterfaceType InterfaceType
        {
            get
            {
                // Identifies this object as the multi-target search interface; the single-target
                // base reports Search instead.
                return InterfaceTypeTotalStation.MultiTargetSearch;
            }
        }
    }
}
