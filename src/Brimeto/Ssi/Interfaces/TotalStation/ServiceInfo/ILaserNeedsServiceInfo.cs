using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.Interfaces.TotalStation.ServiceInfo
{
    /// <summary>
    /// Whether the laser needs to be serviced.
    /// </summary>
    public interface ILaserNeedsServiceInfo : IServiceInfo
    {
        bool Value { get; }
    }
}
