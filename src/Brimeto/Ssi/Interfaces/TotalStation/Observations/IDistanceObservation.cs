namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Observed slope distance [m].
    /// </summary>
    public interface IDistanceObservation : IObservation
    {
        double SlopeDistance { get; }
    }
}
