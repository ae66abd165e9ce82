/*
 * Instrument target; it only passes the supported working modes, the initial mode and
 * TargetType.Instrument to the DefaultPrismAdvancedTarget constructor.
 */
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    public class DefaultInstrumentTarget : DefaultPrismAdvancedTarget, IInstrumentTarget
    {
        public DefaultInstrumentTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode)
            : base(supportedWorkingModes, initialWorkingMode, TargetType.Instrument)
        {
        }
    }
}
