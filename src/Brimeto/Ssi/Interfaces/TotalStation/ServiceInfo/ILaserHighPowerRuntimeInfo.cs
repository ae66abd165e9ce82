using System;
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.Interfaces.TotalStation.ServiceInfo
{
    /// <summary>
    /// Time the laser has run in high power.
    /// </summary>
    public interface ILaserHighPowerRuntimeInfo : IServiceInfo
    {
        TimeSpan Value { get; }
    }
}
