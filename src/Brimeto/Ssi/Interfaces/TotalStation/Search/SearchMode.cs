namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// How a search is run.
    /// </summary>
    public enum SearchMode
    {
        Standard,
        Extended
    }
}
