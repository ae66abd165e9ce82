using System;
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.Interfaces.TotalStation.ServiceInfo
{
    /// <summary>
    /// Time the laser has run in low power.
    /// </summary>
    public interface ILaserLowPowerRuntimeInfo : IServiceInfo
    {
        TimeSpan Value { get; }
    }
}
