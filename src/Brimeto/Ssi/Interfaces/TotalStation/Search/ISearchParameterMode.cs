using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Search mode, with the supported ones.
    /// </summary>
    public interface ISearchParameterMode : ISearchParameter
    {
        SearchMode Mode { get; set; }
        IEnumerable<SearchMode> ListSupportedSearchModes();
        bool IsSupported(SearchMode mode);
    }
}
