/*
 * Green high power laser target holding a mode and a distance, both settable after construction,
 * and a state that changes only through SetState.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    public class DefaultGreenHighPowerLaserTarget : DefaultTargetBase, IGreenHighPowerLaserTarget
    {
        public DefaultGreenHighPowerLaserTarget(GreenHighPowerLaserMode mode, double distance)
            : base(TargetType.GreenHighPowerLaser)
        {
            LaserMode = mode;
            Distance = distance;
        }

        public void SetState(GreenHighPowerLaserState state)
        {
            State = state;
        }

        public GreenHighPowerLaserMode LaserMode { get; set; }

        public double Distance { get; set; }

        /// <summary>
        /// Stays at the enum default until SetState is first called, since the constructor does not
        /// set it.
        /// </summary>
        public GreenHighPowerLaserState State { get; private set; }
    }
}
