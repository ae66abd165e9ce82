namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// State of a search.
    /// </summary>
    public enum SearchState
    {
        Idle,
        Searching
    }
}
