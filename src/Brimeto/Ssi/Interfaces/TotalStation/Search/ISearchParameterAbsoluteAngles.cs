namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Absolute angles to search within [rad].
    /// </summary>
    public interface ISearchParameterAbsoluteAngles : ISearchParameter
    {
        double HorizontalStartAngle { get; set; }
        double HorizontalStopAngle { get; set; }
        double VerticalAngle { get; set; }
    }
}
