namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// A set of observations, picked out by type.
    /// </summary>
    public interface IObservationContainer
    {
        T GetObservation<T>() where T : IObservation;
        bool HasObservation<T>() where T : IObservation;
        int Count { get; }
    }
}
