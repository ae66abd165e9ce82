using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// This implementation is based on the default <see cref="IPrismAdvancedTarget"/> pattern
    /// used on the TPS400, TPS800, TPS900, and TPS1200 instrument families including SPS.
    /// </summary>
    public class DefaultPrismAdvancedTarget : DefaultPrismTarget, IPrismAdvancedTarget
    {
        /// <summary>
        /// The sequence is held as given and enumerated on each set and each IsSupported call;
        /// callers passing a deferred query see it re-run every time.
        /// </summary>
        private readonly IEnumerable<WorkingMode> _supportedWorkingModes;
        private WorkingMode _workingMode;

        /// <summary>
        /// Initializes a new instance of Advanced Prism Target Type.
        /// </summary>
        /// <param name="supportedWorkingModes">Supported working mode, ranging from fast to exact.</param>
        /// <param name="initialWorkingMode">Initial setting of working mode.</param>
        public DefaultPrismAdvancedTarget(
            IEnumerable<WorkingMode> supportedWorkingModes,
            WorkingMode initialWorkingMode)
            : this(supportedWorkingModes, initialWorkingMode, TargetType.PrismAdvanced)
        {
            // Already set by the chained constructor; repeating it leaves the same value.
            State = TargetState.Prism;
        }

        /// <summary>
        /// Constructor intended for builder classes that create target type with a different enum
        /// value represented by <paramref name="type"/> but has the same target behavior.
        /// </summary>
        /// <param name="supportedWorkingModes">Supported working mode, ranging from fast to exact.</param>
        /// <param name="initialWorkingMode">Initial setting of working mode.</param>
        /// <param name="type">Advance Prism target type specified by the inheriting builder class.</param>
        internal DefaultPrismAdvancedTarget(
            IEnumerable<WorkingMode> supportedWorkingModes,
            WorkingMode initialWorkingMode,
            TargetType type)
            : base(type)
        {
            // State starts as Prism for every subtype built through this constructor; only
            // SetState changes it afterwards.
            State = TargetState.Prism;
            // Must be assigned before WorkingMode below, since the setter checks against this
            // field; a null list throws during construction.
            _supportedWorkingModes = supportedWorkingModes;
            WorkingMode = initialWorkingMode;
        }

        /// <summary>
        /// Gets or sets the working mode.
        /// </summary>
        /// <exception cref="ArgumentException">
        /// If not inside of supported working modes.
        /// </exception>
        public WorkingMode WorkingMode
        {
            get => _workingMode;
            set
            {
                // An empty supported list rejects every mode, so no instance can be built with
                // one.
                if (!_supportedWorkingModes.Contains(value))
                {
                    throw new ArgumentException("Value is not in list of supported working modes.", "value");
                }

                _workingMode = value;
            }
        }

        /// <inheritdoc />
        public TargetState State { get; private set; }

        /// <inheritdoc />
        public IEnumerable<WorkingMode> ListSupportedWorkingModes() => _supportedWorkingModes;

        /// <inheritdoc />
        public virtual void SetState(TargetState state) => State = state;

        /// <summary>
        /// Determines whether the supplied <paramref name="workingMode"/> is supported.
        /// </summary>
        /// <param name="workingMode">The working mode to be tested.</param>
        /// <returns>
        /// <c>true</c> if <paramref name="workingMode"/> is supported; otherwise <c>false</c>.
        /// </returns>
        public bool IsSupported(WorkingMode workingMode)
        {
            // Uses the virtual-free list method, so it answers the same way as the WorkingMode
            // setter check.
            return ListSupportedWorkingModes().Contains(workingMode);
        }
    }
}
