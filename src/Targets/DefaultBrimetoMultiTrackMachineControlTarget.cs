using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <inheritdoc />
    public class DefaultBrimetoMultiTrackMachineControlTarget : DefaultPrismIdTarget, IBrimetoMultiTrackMachineControlTarget
    {
        /// <summary>
        /// Initializes a new instance of Brimeto MultiTrack Control Target.
        /// </summary>
        /// <param name="supportedWorkingModes">The supported working modes by Brimeto MultiTrack Control target.</param>
        /// <param name="initialWorkingMode">The initial setting of working mode.</param>
        /// <param name="supportedTargetIds">Supported Target IDs.</param>
        /// <param name="initialTargetId">Initial target ID setting.</param>
        public DefaultBrimetoMultiTrackMachineControlTarget(
            IEnumerable<WorkingMode> supportedWorkingModes,
            WorkingMode initialWorkingMode,
            IEnumerable<int> supportedTargetIds,
            int initialTargetId)
            : base(supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, TargetType.MultiTrackControl)
        {
        }
    }
}
