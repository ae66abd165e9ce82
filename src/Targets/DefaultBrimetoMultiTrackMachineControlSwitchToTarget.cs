using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <inheritdoc />
    public class DefaultBrimetoMultiTrackMachineControlSwitchToTarget : DefaultPrismIdTarget,
        IBrimetoMultiTrackMachineControlSwitchToTarget
    {
        /// <inheritdoc />
        public DefaultBrimetoMultiTrackMachineControlSwitchToTarget(
            IEnumerable<WorkingMode> supportedWorkingModes,
            WorkingMode initialWorkingMode,
            IEnumerable<int> supportedTargetIds,
            int initialTargetId)
            : base(supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, TargetType.MultiTrackControlSwitchTo)
        {
        }

        /// <inheritdoc />
        public Ssi.SphericalAngles Position { get; set; }
    }
}
