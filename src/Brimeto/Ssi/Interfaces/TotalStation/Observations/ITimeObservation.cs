using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Time of an observation.
    /// </summary>
    public interface ITimeObservation : IObservation
    {
        DateTime TimeUtc { get; }
        long TickCount { get; }
    }
}
