/*
 * Cateye target of the 360 degree type; it only passes the supported working modes, the initial
 * mode and TargetType.Cateye360Degree to the DefaultPrismAdvancedTarget constructor.
 */
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    public class DefaultCateye360DegreeTarget : DefaultPrismAdvancedTarget, ICateye360DegreeTarget
    {
        public DefaultCateye360DegreeTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode)
            : base(supportedWorkingModes, initialWorkingMode, TargetType.Cateye360Degree)
        {
        }
    }
}
