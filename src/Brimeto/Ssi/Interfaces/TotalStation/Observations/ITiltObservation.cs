/*
 * Declares a tilt observation: trunnion and sighting values as doubles, plus a TiltState from the
 * tilt namespace.
 */
using Brimeto.Ssi.Interfaces.Tilt;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Observed tilt.
    /// </summary>
    public interface ITiltObservation : IObservation
    {
        double Trunnion { get; }
        double Sighting { get; }
        TiltState State { get; }
    }
}
