/*
 * Holds a changeable knob-speed mode whose Type is always KnobSpeed, which identifies it among
 * other target-aiming parameters.
 */
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming
{
    /// <inheritdoc />
    public class TargetAimingParameterKnobSpeed : ITargetAimingParameterKnobSpeed
    {
        /// <inheritdoc />
        public TargetAimingParameterKnobSpeed(KnobSpeedMode knobSpeedMode)
        {
            // Only the starting mode is set here.
            KnobSpeed = knobSpeedMode;
        }

        /// <inheritdoc />
        public KnobSpeedMode KnobSpeed { get; set; }

        /// <inheritdoc />
        public TargetAimingParameterType Type => TargetAimingParameterType.KnobSpeed;
    }
}
