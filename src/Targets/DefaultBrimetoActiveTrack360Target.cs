using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// This implementation of Active Track 360 prism using Brimeto 360.
    /// </summary>
    public class DefaultBrimetoActiveTrack360Target : DefaultPrismIdTarget, IBrimetoActiveTrack360Target
    {
        /// <summary>
        /// Initializes a new instance of Brimeto Active Track360 Target.
        /// </summary>
        /// <param name="supportedWorkingModes">The supported working modes by Active Track 360 target.</param>
        /// <param name="initialWorkingMode">The initial setting of working mode.</param>
        /// <param name="supportedTargetIds">Supported Target IDs.</param>
        /// <param name="initialTargetId">Initial target ID setting.</param>
        public DefaultBrimetoActiveTrack360Target(
            IEnumerable<WorkingMode> supportedWorkingModes,
            WorkingMode initialWorkingMode,
            IEnumerable<int> supportedTargetIds,
            int initialTargetId)
            : base(supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, TargetType.ActiveTrack360)
        {
        }
    }
}
