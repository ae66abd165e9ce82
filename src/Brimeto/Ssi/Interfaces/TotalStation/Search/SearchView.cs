namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// View direction of a search.
    /// </summary>
    public enum SearchView
    {
        Front,
        Back
    }
}
