namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Directional precision [rad].
    /// </summary>
    public interface IDirectionalPrecisionObservation : IObservation
    {
        double DirectionalPrecision { get; }
    }
}
