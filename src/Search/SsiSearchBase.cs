/*
 * Defines the base for a single-target search driver, with the same shape as the multi-target
 * base, but it takes one ISearchParameter per search and adds IsTargetSupported. Derived classes
 * list parameter types through the abstract ListSupportedParameterTypes, create parameters and
 * implement Search and CancelSearch, and the Begin/End pairs route these through AsyncHelper.
 * State starts at Idle, and every write through the protected setter notifies SearchStateChanged.
 * Observations are published only when a derived class calls OnNewSearchObservations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Basic implementation of <see cref="ISsiSearch"/>
    /// </summary>
    public abstract class SsiSearchBase : ISsiSearch
    {
        private SearchState _searchState;


        /// <summary>
        /// Initializes a new instance of a <see cref="SsiSearchBase"/> Class.
        /// </summary>
        protected SsiSearchBase()
        {
            // Set on the field, so construction raises no state event.
            _searchState = SearchState.Idle;
        }

        /// <summary>
        /// <see cref="ISsiSearch.SearchStateChanged"/>
        /// </summary>
        public virtual event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;

        /// <summary>
        /// Raised by OnNewSearchObservations with this instance as sender; nothing in the base
        /// raises it on its own.
        /// </summary>
        public virtual event EventHandler<SearchObservationsEventArgs> NewSearchObservations;

        /// <summary>
        /// <see cref="ISsiSearch.SearchState"/>
        /// </summary>
        public virtual SearchState SearchState
        {
            get { return _searchState; }
            // The value is stored first and then announced, so handlers that read SearchState see
            // the new value. The event fires on every assignment, including one that repeats the
            // current state.
            protected set
            {
                _searchState = value;

                OnSearchStateChanged(this, new SearchStateChangedEventArgs(value));
            }
        }
        private void OnSearchStateChanged(object sender, SearchStateChangedEventArgs e)
        {
            // The local copy keeps the handler from becoming null between the check and the call.
            var handler = SearchStateChanged;
            if (null != handler)
            {
                handler(sender, e);
            }
        }


        /// <summary>
        /// <see cref="ISsiSearch.ListSupportedParameterTypes"/>
        /// </summary>
        public abstract IEnumerable<SearchParameterType> ListSupportedParameterTypes();

        /// <summary>
        /// <see cref="ISsiSearch.NewSearchObservations"/>
        /// </summary>
        protected virtual void OnNewSearchObservations(SearchObservationsEventArgs e)
        {
            EventHandler<SearchObservationsEventArgs> handler = NewSearchObservations;

            if (null != handler)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// <see cref="ISsiSearch.CreateParameter"/>
        /// </summary>
        public abstract ISearchParameter CreateParameter(SearchParameterType parameterType);

        /// <summary>
        /// <see cref="ISsiSearch.IsSupported"/>
        /// </summary>
        public virtual bool IsSupported(SearchParameterType type)
        {
            // Calls the abstract ListSupportedParameterTypes on every check, so a derived class
            // that builds a new sequence each time pays that cost here. An empty sequence makes
            // every type unsupported.
            return ListSupportedParameterTypes().Contains(type);
        }

        /// <summary>
        /// <see cref="ISsiSearch.IsTargetSupported"/>
        /// </summary>
        public abstract bool IsTargetSupported(ITarget target);

        /// <summary>
        /// <see cref="ISsiSearch.BeginSearch(Brimeto.Ssi.Interfaces.TotalStation.Search.ISearchParameter,System.AsyncCallback,object)"/>
        /// </summary>
        public virtual IAsyncResult BeginSearch(ISearchParameter parameter, AsyncCallback callback, Object state)
        {
            // The single parameter and the abstract Search are passed to AsyncHelper, and
            // EndSearch must receive the returned result.
            return AsyncHelper.BeginMethod<ISearchParameter>(Search, parameter, callback, state);
        }

        /// <summary>
        /// <see cref="ISsiSearch.BeginSearch(Brimeto.Ssi.Interfaces.TotalStation.Search.ISearchParameter,System.AsyncCallback)"/>
        /// </summary>
        public virtual IAsyncResult BeginSearch(ISearchParameter parameter, AsyncCallback callback)
        {
            return BeginSearch(parameter, callback, null);
        }

        /// <summary>
        /// <see cref="ISsiSearch.Search"/>
        /// </summary>
        public abstract void Search(ISearchParameter parameter);

        /// <summary>
        /// <see cref="ISsiSearch.EndSearch"/>
        /// </summary>
        public virtual void EndSearch(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// <see cref="ISsiSearch.BeginCancelSearch"/>
        /// </summary>
        public virtual IAsyncResult BeginCancelSearch(AsyncCallback callback, Object state)
        {
            // Cancellation uses the helper's overload that takes no argument, with the abstract
            // CancelSearch.
            return AsyncHelper.BeginMethod(CancelSearch, callback, state);
        }

        /// <summary>
        /// <see cref="ISsiSearch.BeginCancelSearch"/>
        /// </summary>
        public virtual IAsyncResult BeginCancelSearch(AsyncCallback callback)
        {
            return BeginCancelSearch(callback, null);
        }

        /// <summary>
        /// <see cref="ISsiSearch.CancelSearch"/>
        /// </summary>
        public abstract void CancelSearch();

        /// <summary>
        /// <see cref="ISsiSearch.EndCancelSearch"/>
        /// </summary>
        public virtual void EndCancelSearch(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// <see cref="ISsiInterface.InterfaceType"/>
        /// </summary>
        public InterfaceType InterfaceType
        {
            get
            {
                // This reported type separates the single-target search from the multi-target
                // base, which returns MultiTargetSearch.
                return InterfaceTypeTotalStation.Search;
            }
        }
    }
}
