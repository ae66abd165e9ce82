using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// This implementation of non-ID Brimeto MultiTrack passive prism.
    /// </summary>
    public class DefaultBrimetoMultiTrackPassiveTarget : DefaultPrismAdvancedTarget, IBrimetoMultiTrackPassiveTarget
    {
        /// <summary>
        /// Initializes a new instance of Brimeto MultiTrack Passive Target.
        /// </summary>
        /// <param name="supportedWorkingModes">The supported working modes by Brimeto MultiTrack Passive Target.</param>
        /// <param name="initialWorkingMode">The initial setting of working mode.</param>
        public DefaultBrimetoMultiTrackPassiveTarget(
            IEnumerable<WorkingMode> supportedWorkingModes,
            WorkingMode initialWorkingMode)
            : base(supportedWorkingModes, initialWorkingMode, TargetType.MultiTrackPassive)
        {
        }
    }
}
