/*
 * Direct reflex target of the high power laser type that keeps a laser offset fixed at
 * construction, stored as given with no range check.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    public class DefaultDirectReflexHighPowerLaserTarget : DefaultDirectReflexTarget, IDirectReflexHighPowerLaserTarget
    {
        public DefaultDirectReflexHighPowerLaserTarget(double laserOffset)
            : base(TargetType.DirectReflexHighPowerLaser)
        {
            LaserOffset = laserOffset;
        }

        public double LaserOffset { get; private set; }
    }
}
