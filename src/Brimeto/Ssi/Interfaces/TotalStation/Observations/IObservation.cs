namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Marks an observation record.
    /// </summary>
    public interface IObservation
    {
    }
}
