using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Definition of search parameter "LineOfSight"
    /// </summary>
    public class SearchParameterLineOfSight : ISearchParameterLineOfSight
    {
        /// <summary>
        /// <see cref="ISearchParameter.Type"/>
        /// </summary>
        public SearchParameterType Type
        {
            // This parameter has no settings. Its type alone selects line-of-sight search.
            get { return SearchParameterType.LineOfSight; }
        }
    }
}
