using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// This implementation of working prism using Brimeto MultiTrack.
    /// </summary>
    public class DefaultBrimetoMultiTrackTarget : DefaultPrismIdTarget, IBrimetoMultiTrackTarget
    {
        /// <summary>
        /// Held by reference and re-enumerated on each CheckIdMode set, so a deferred sequence is
        /// evaluated repeatedly.
        /// </summary>
        private readonly IEnumerable<BrimetoMultiTrackCheckIdMode> _supportedCheckIdModes;

        private BrimetoMultiTrackCheckIdMode _checkIdMode;

        /// <summary>
        /// Initializes a new instance of Brimeto MultiTrack Target.
        /// </summary>
        /// <param name="supportedWorkingModes">The supported working modes by Brimeto MultiTrack target.</param>
        /// <param name="initialWorkingMode">The initial setting of working mode.</param>
        /// <param name="supportedTargetIds">Supported Target IDs.</param>
        /// <param name="initialTargetId">Initial target ID setting.</param>
        /// <param name="supportedCheckIdModes">Supported Check Target ID Modes.</param>
        /// <param name="initialCheckIdMode">Initial Check ID Mode Settings.</param>
        public DefaultBrimetoMultiTrackTarget(
            IEnumerable<WorkingMode> supportedWorkingModes,
            WorkingMode initialWorkingMode,
            IEnumerable<int> supportedTargetIds,
            int initialTargetId,
            IEnumerable<BrimetoMultiTrackCheckIdMode> supportedCheckIdModes,
            BrimetoMultiTrackCheckIdMode initialCheckIdMode)
            : base(supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, TargetType.MultiTrack)
        {
            // Needs to precede CheckIdMode, since its setter checks this field; working mode and
            // target ID are validated earlier by the base constructors.
            _supportedCheckIdModes = supportedCheckIdModes;
            CheckIdMode = initialCheckIdMode;
        }

        /// <inheritdoc />
        public BrimetoMultiTrackCheckIdMode CheckIdMode
        {
            get => _checkIdMode;
            set
            {
                // An empty supported sequence rejects every value, so the initial check mode fails
                // construction.
                if (!_supportedCheckIdModes.Contains(value))
                {
                    throw new ArgumentException("Value is not in list of supported check target ID modes.", "value");
                }

                _checkIdMode = value;
            }
        }

        /// <inheritdoc />
        public IEnumerable<BrimetoMultiTrackCheckIdMode> ListSupportedCheckIdModes() => _supportedCheckIdModes;
    }
}
