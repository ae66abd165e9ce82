using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// This implementation is based on the default <see cref="IPrism360DegreeTarget"/> pattern
    /// used on the Universal Robotic Surveyor (URS) TPS1200 instruments.
    /// </summary>
    public class DefaultPrism360DegreeTarget : DefaultPrismAdvancedTarget, IPrism360DegreeTarget
    {
        /// <summary>
        /// Kept by reference, not copied; the lock mode setter enumerates it on every assignment,
        /// so a lazy or changing sequence changes which values are accepted later.
        /// </summary>
        private readonly IEnumerable<Prism360DegreeTargetLockMode> _supportedTargetLockModes;
        private Prism360DegreeTargetLockMode _targetLockMode;

        /// <summary>
        /// Initializes a new instance of Prism360DegreeTarget Type.
        /// </summary>
        /// <param name="supportedWorkingModes">The supported working modes.</param>
        /// <param name="initialWorkingMode">The initial setting of working mode.</param>
        /// <param name="supportedPrism360DegreeLockModes">Supported 360 Degree Finder Lock Modes.</param>
        /// <param name="initialTargetLockMode">The initial setting for Target Lock Mode.</param>
        public DefaultPrism360DegreeTarget(
            IEnumerable<WorkingMode> supportedWorkingModes,
            WorkingMode initialWorkingMode,
            IEnumerable<Prism360DegreeTargetLockMode> supportedPrism360DegreeLockModes,
            Prism360DegreeTargetLockMode initialTargetLockMode)
            : base(supportedWorkingModes, initialWorkingMode, TargetType.Prism360Degree)
        {
            // Must be assigned before TargetLockMode, because the setter reads this field; a null
            // list makes the constructor throw instead of storing a default.
            _supportedTargetLockModes = supportedPrism360DegreeLockModes;
            TargetLockMode = initialTargetLockMode;
        }

        /// <inheritdoc />
        public Prism360DegreeTargetLockMode TargetLockMode
        {
            get => _targetLockMode;
            set
            {
                // An empty supported list rejects every value, so construction itself fails.
                if (!_supportedTargetLockModes.Contains(value))
                {
                    // The initial lock mode goes through this same check, so an unsupported
                    // initial value fails the whole construction.
                    throw new ArgumentException("Value is not in list of supported check target ID modes.", "value");
                }

                _targetLockMode = value;
            }
        }

        /// <inheritdoc />
        public IEnumerable<Prism360DegreeTargetLockMode> ListSupportedTargetLockModes() => _supportedTargetLockModes;
    }
}
