using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Definition of search parameter "targetmode"
    /// </summary>
    public class SearchParameterTargetMode : ISearchParameterTargetMode
    {
        private TargetMode _targetmode;

        /// <summary>
        /// Initializes a new instance of a <see cref="SearchParameterTargetMode"/> Class.
        /// </summary>
        /// <param name="defaultTargetMode">Default target mode</param>
        public SearchParameterTargetMode(TargetMode defaultTargetMode)
        {
            // Any enum value is stored without validation.
            _targetmode = defaultTargetMode;
        }

        /// <summary>
        /// <see cref="ISearchParameter.Type"/>
        /// </summary>
        public SearchParameterType Type
        {
            get { return SearchParameterType.TargetMode; }
        }

        /// <summary>
        /// <see cref="ISearchParameterTargetMode.TargetMode"/>
        /// </summary>
        public virtual TargetMode TargetMode
        {
            get { return _targetmode; }
            // The setter accepts any value without a check.
            set { _targetmode = value; }
        }
    }
}
