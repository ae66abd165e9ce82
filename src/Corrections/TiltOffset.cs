/*
 * Immutable tilt offset: trunnion and sighting values fixed by the constructor, which takes
 * trunnion first.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Corrections
{
    public class TiltOffset : ITiltOffset
    {
        public TiltOffset(double trunnion, double sighting)
        {
            // Assignment order doesn't matter here; each argument goes to the property of the same
            // name.
            Sighting = sighting;
            Trunnion = trunnion;
        }

        public double Trunnion { get; private set;}
        public double Sighting { get; private set;}
    }
}
