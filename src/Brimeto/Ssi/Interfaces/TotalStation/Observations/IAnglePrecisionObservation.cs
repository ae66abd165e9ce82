namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Precision of the observed angles [rad].
    /// </summary>
    public interface IAnglePrecisionObservation : IObservation
    {
        double HorizontalAnglePrecision { get; }
        double VerticalAnglePrecision { get; }
    }
}
