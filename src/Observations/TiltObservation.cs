/*
 * Immutable tilt reading that pairs trunnion and sighting components with a tilt state, all set
 * once in the constructor.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.Tilt;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    public class TiltObservation : ITiltObservation
    {
        public TiltObservation(double trunnion, double sighting, TiltState tiltState)
        {
            Trunnion = trunnion;
            Sighting = sighting;
            State = tiltState;
        }

        /// <summary>
        /// Stored exactly as given, with no unit conversion or range check.
        /// </summary>
        public double Trunnion { get; private set; }
        public double Sighting { get; private set; }
        public TiltState State { get; private set; }

    }
}
