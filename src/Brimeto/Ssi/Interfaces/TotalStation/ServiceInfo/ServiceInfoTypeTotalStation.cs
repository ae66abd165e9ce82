using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.Interfaces.TotalStation.ServiceInfo
{
    /// <summary>
    /// The service information kinds of a total station.
    /// </summary>
    public static class ServiceInfoTypeTotalStation
    {
        public static readonly ServiceInfoType LaserHighPowerRuntime = new ServiceInfoType();

        public static readonly ServiceInfoType LaserLowPowerRuntime = new ServiceInfoType();

        public static readonly ServiceInfoType LaserNeedsService = new ServiceInfoType();
    }
}
