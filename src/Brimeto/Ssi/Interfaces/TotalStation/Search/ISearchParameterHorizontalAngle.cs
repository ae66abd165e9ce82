namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Horizontal angle to search up to, within its limits [rad].
    /// </summary>
    public interface ISearchParameterHorizontalAngle : ISearchParameter
    {
        double HorizontalAngle { get; set; }
        double HorizontalAngleMinimum { get; }
        double HorizontalAngleMaximum { get; }
    }
}
