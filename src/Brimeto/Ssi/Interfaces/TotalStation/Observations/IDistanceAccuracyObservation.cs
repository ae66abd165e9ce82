namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Accuracy of the slope distance [m].
    /// </summary>
    public interface IDistanceAccuracyObservation : IObservation
    {
        double SlopeDistanceAccuracy { get; }
    }
}
