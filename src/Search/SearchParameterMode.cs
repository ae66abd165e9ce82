using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Definition of search parameter "mode"
    /// </summary>
    public class SearchParameterMode : ISearchParameterMode
    {
        private SearchMode _mode;
        /// <summary>
        /// The caller's sequence is kept by reference, not copied.
        /// </summary>
        private IEnumerable<SearchMode> _supportedSearchModes;

        /// <summary>
        /// Initializes a new instance of a <see cref="SearchParameterMode"/> Class.
        /// </summary>
        /// <param name="supportedModes">Supported search modes</param>
        /// <param name="defaultSearchMode">Default search mode</param>
        public SearchParameterMode(IEnumerable<SearchMode> supportedModes, SearchMode defaultSearchMode)
        {
            _mode = defaultSearchMode;
            _supportedSearchModes = supportedModes;
        }

        /// <summary>
        /// <see cref="ISearchParameter.Type"/>
        /// </summary>
        public SearchParameterType Type
        {
            get { return SearchParameterType.SearchMode; }
        }

        /// <summary>
        /// <see cref="ISearchParameterMode.Mode"/>
        /// </summary>
        public virtual SearchMode Mode
        {
            get { return _mode; }
            // There is no check against the supported modes here, so an unsupported mode is stored
            // as well.
            set { _mode = value; }
        }

        /// <summary>
        /// <see cref="ISearchParameterMode.ListSupportedSearchModes"/>
        /// </summary>
        public IEnumerable<SearchMode> ListSupportedSearchModes()
        {
            return _supportedSearchModes;
        }

        /// <summary>
        /// <see cref="ISearchParameterMode.IsSupported"/>
        /// </summary>
        public bool IsSupported(SearchMode mode)
        {
            // The stored sequence is enumerated on each call. A null sequence throws instead of
            // returning false.
            return _supportedSearchModes.Contains(mode);
        }
    }
}
