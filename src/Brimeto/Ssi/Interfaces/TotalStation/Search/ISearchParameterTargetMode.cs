namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Target mode of a search.
    /// </summary>
    public interface ISearchParameterTargetMode : ISearchParameter
    {
        TargetMode TargetMode { get; set; }
    }
}
