namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// View direction of a search.
    /// </summary>
    public interface ISearchParameterView : ISearchParameter
    {
        SearchView View { get; set; }
    }
}
