using System;
using Brimeto.Ssi.Interfaces.ServiceInfo;
using Brimeto.Ssi.Interfaces.TotalStation.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServiceInfo
{
    /// <summary>
    /// Represent the information about the time that the laser (EDM) in low power is on.
    /// The counter is automatically reseted once the Laser is serviced through the MSS
    /// </summary>
    public class LaserLowPowerRuntimeInfo : ILaserLowPowerRuntimeInfo
    {
        /// <summary>
        /// Initializes a new instance of a <see cref="LaserLowPowerRuntimeInfo"/> Class.
        /// </summary>
        /// <param name="value">The context of that service</param>
        public LaserLowPowerRuntimeInfo(TimeSpan value)
        {
            // The runtime is fixed at construction, so each reading needs a new instance.
            Value = value;
        }

        /// <summary>
        /// Service type
        /// </summary>
        public ServiceInfoType ServiceInfoType
        {
            // This type tag is what tells this counter apart from the high-power one, since both
            // carry a TimeSpan value.
            get { return ServiceInfoTypeTotalStation.LaserLowPowerRuntime; }
        }

        /// <summary>
        /// Time the laser is in Low Power
        /// </summary>
        public TimeSpan Value { get; private set; }
    }
}
