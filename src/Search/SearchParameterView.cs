using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Definition of search parameter "view"
    /// </summary>
    public class SearchParameterView : ISearchParameterView
    {
        private SearchView _view;

        /// <summary>
        /// Initializes a new instance of a <see cref="SearchParameterView"/> Class.
        /// </summary>
        /// <param name="defaultView">Default view direction</param>
        public SearchParameterView(SearchView defaultView)
        {
            // Any enum value is stored without validation.
            _view = defaultView;
        }

        /// <summary>
        /// <see cref="ISearchParameter.Type"/>
        /// </summary>
        public SearchParameterType Type
        {
            get { return SearchParameterType.View; }
        }

        /// <summary>
        /// <see cref="ISearchParameterView.View"/>
        /// </summary>
        public virtual SearchView View
        {
            get { return _view; }
            // The setter accepts any value without a check.
            set { _view = value; }
        }
    }
}
