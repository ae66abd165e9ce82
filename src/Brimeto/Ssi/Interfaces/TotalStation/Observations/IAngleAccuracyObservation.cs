namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Accuracy of the observed angles [rad].
    /// </summary>
    public interface IAngleAccuracyObservation : IObservation
    {
        double HorizontalAngleAccuracy { get; }
        double VerticalAngleAccuracy { get; }
    }
}
