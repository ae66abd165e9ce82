using Brimeto.Ssi.Interfaces.ServiceInfo;
using Brimeto.Ssi.Interfaces.TotalStation.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServiceInfo
{
    /// <summary>
    /// Represent the information about the service interval for the laser
    /// Once the service is returned "true" the laser needs to be serviced
    /// </summary>
    public class LaserNeedsServiceInfo : ILaserNeedsServiceInfo
    {
        /// <summary>
        /// Initializes a new instance of a <see cref="LaserNeedsServiceInfo"/> Class.
        /// </summary>
        /// <param name="value">The context of that service</param>
        public LaserNeedsServiceInfo(bool value)
        {
            // The flag is fixed at construction, so a changed service state needs a new instance.
            Value = value;
        }

        /// <summary>
        /// Service type
        /// </summary>
        public ServiceInfoType ServiceInfoType
        {
            // Consumers identify this entry by its type tag, not by its CLR type.
            get { return ServiceInfoTypeTotalStation.LaserNeedsService; }
        }

        /// <summary>
        /// Whether the laser needs to be serviced
        /// </summary>
        public bool Value { get; private set; }
    }
}
