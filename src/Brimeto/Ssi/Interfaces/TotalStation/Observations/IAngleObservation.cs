namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Observed angles [rad].
    /// </summary>
    public interface IAngleObservation : IObservation
    {
        SphericalAngles Angles { get; }
    }
}
