using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// This implementation is based on the default Brimeto 360 pattern
    /// used on the Brimeto 360 Prism.
    /// </summary>
    public class DefaultBrimeto360Target : DefaultPrismIdTarget, IBrimeto360Target
    {
        /// <summary>
        /// Stored as the caller's array, not a copy; later changes to that array change which check
        /// modes the setter accepts.
        /// </summary>
        private readonly Brimeto360CheckIdMode[] _supportedCheckIdModes;
        private Brimeto360CheckIdMode _checkIdMode;

        /// <summary>
        /// Initializes a new instance of Brimeto360 Target.
        /// </summary>
        /// <param name="supportedWorkingModes">The supported working modes of target.</param>
        /// <param name="initialWorkingMode">The initial setting of working mode for target.</param>
        /// <param name="supportedTargetIds">Supported Target IDs.</param>
        /// <param name="initialTargetId">Initial target ID setting for target.</param>
        /// <param name="supportedCheckIdModes">Supported Check Target ID Modes.</param>
        /// <param name="initialCheckIdMode">Initial Check ID Mode Settings.</param>
        public DefaultBrimeto360Target(
            IEnumerable<WorkingMode> supportedWorkingModes,
            WorkingMode initialWorkingMode,
            IEnumerable<int> supportedTargetIds,
            int initialTargetId,
            Brimeto360CheckIdMode[] supportedCheckIdModes,
            Brimeto360CheckIdMode initialCheckIdMode)
            : base(supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, TargetType.Brimeto360)
        {
            // Assigned before CheckIdMode, whose setter reads it; working mode and target ID have
            // already been validated by the base constructors, in that order.
            _supportedCheckIdModes = supportedCheckIdModes;
            CheckIdMode = initialCheckIdMode;
        }

        /// <inheritdoc />
        public Brimeto360CheckIdMode CheckIdMode
        {
            get => _checkIdMode;
            set
            {
                // A null array throws here; an empty array rejects every mode, making construction
                // fail.
                if (!_supportedCheckIdModes.Contains(value))
                {
                    throw new ArgumentException("Value is not in list of supported check target ID modes.", "value");
                }

                _checkIdMode = value;
            }
        }

        /// <inheritdoc />
        public IEnumerable<Brimeto360CheckIdMode> ListSupportedCheckIdModes() => _supportedCheckIdModes;
    }
}
