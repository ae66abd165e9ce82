namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Search along the line of sight.
    /// </summary>
    public interface ISearchParameterLineOfSight : ISearchParameter
    {
    }
}
