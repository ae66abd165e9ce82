using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// This implementation of non-ID Brimeto 360 passive prism.
    /// </summary>
    public class DefaultBrimeto360PassiveTarget : DefaultPrismAdvancedTarget, IBrimeto360PassiveTarget
    {
        /// <summary>
        /// Initializes a new instance of Brimeto360Passive Target.
        /// </summary>
        /// <param name="supportedWorkingModes">The supported working modes by Brimeto360Passive Target.</param>
        /// <param name="initialWorkingMode">The initial setting of working mode.</param>
        public DefaultBrimeto360PassiveTarget(
            IEnumerable<WorkingMode> supportedWorkingModes,
            WorkingMode initialWorkingMode)
            : base(supportedWorkingModes, initialWorkingMode, TargetType.Brimeto360Passive)
        {
        }
    }
}
