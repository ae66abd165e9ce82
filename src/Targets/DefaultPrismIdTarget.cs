using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// This implementation is based on the default <see cref="IPrismIdTarget"/> pattern
    /// used on the TPS800 and TPS900 instrument using Brimeto MultiTrack.
    /// </summary>
    public class DefaultPrismIdTarget : DefaultPrismAdvancedTarget, IPrismIdTarget
    {
        /// <summary>
        /// Referenced, not copied; every TargetId assignment re-enumerates it.
        /// </summary>
        private readonly IEnumerable<int> _supportedTargetIds;
        private int _targetId;

        /// <summary>
        /// Initializes a new instance of Prism ID Target Type.
        /// </summary>
        /// <param name="supportedWorkingModes">Supported working mode of MultiTrack target, ranging from fast to exact.</param>
        /// <param name="initialWorkingMode">Initial setting of working mode.</param>
        /// <param name="supportedTargetIds">Supported Target IDs.</param>
        /// <param name="initialTargetId">Initial target ID setting.</param>
        public DefaultPrismIdTarget(
            IEnumerable<WorkingMode> supportedWorkingModes,
            WorkingMode initialWorkingMode,
            IEnumerable<int> supportedTargetIds,
            int initialTargetId)
            : this(supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, TargetType.PrismAdvancedId)
        {
        }

        /// <summary>
        /// Constructor intended for builder classes that create target type with a different enum
        /// value represented by <paramref name="type"/> but has the same target behavior.
        /// </summary>
        /// <param name="supportedWorkingModes">Supported working modes of MultiTrack target, ranging from fast to exact.</param>
        /// <param name="initialWorkingMode">Initial setting of working mode.</param>
        /// <param name="supportedTargetIds">Supported Target IDs.</param>
        /// <param name="initialTargetId">Initial target ID setting.</param>
        /// <param name="type">Advance Prism ID target type specified by the inheriting builder class.</param>
        internal DefaultPrismIdTarget(
            IEnumerable<WorkingMode> supportedWorkingModes,
            WorkingMode initialWorkingMode,
            IEnumerable<int> supportedTargetIds,
            int initialTargetId,
            TargetType type)
            : base(supportedWorkingModes, initialWorkingMode, type)
        {
            // Set before TargetId, whose setter reads it; the base constructor has already
            // validated the working mode, so a bad working mode fails before the ID is checked.
            _supportedTargetIds = supportedTargetIds;
            TargetId = initialTargetId;
        }

        /// <inheritdoc />
        public int TargetId
        {
            get => _targetId;
            set
            {
                // Duplicates in the list are harmless; an empty list rejects every ID, including
                // the initial one, so construction throws.
                if (!_supportedTargetIds.Contains(value))
                {
                    throw new ArgumentException("Value is not in list of supported target ID's.", "value");
                }

                _targetId = value;
            }
        }

        /// <inheritdoc />
        public IEnumerable<int> ListSupportedTargetIds() => _supportedTargetIds;
    }
}
