namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Angles relative to the current direction, within their limits [rad].
    /// </summary>
    public interface ISearchParameterRelativeAngles : ISearchParameter
    {
        double HorizontalAngle { get; set; }
        double VerticalAngle { get; set; }
        double VerticalAngleMinimum { get; }
        double VerticalAngleMaximum { get; }
        double HorizontalAngleMinimum { get; }
        double HorizontalAngleMaximum { get; }
    }
}
