/*
 * Holds the laser settings of a default reflectorless (direct reflex) target on top of the shared
 * target base. The four constructors chain into the one taking both a target type and a laser
 * flag, which passes the type to the base. Overloads without a type use TargetType.DirectReflex,
 * and overloads without a flag treat the laser as supported. Both settings remain writable after
 * construction.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>Implements the Default Direct Reflex target.</summary>
    public class DefaultDirectReflexTarget : DefaultTargetBase, IDirectReflexTarget
    {
        /// <summary>
        /// Creates an instance of the default Direct Reflex target.
        /// </summary>
        public DefaultDirectReflexTarget() : this(TargetType.DirectReflex)
        {
        }

        /// <summary>
        /// Creates an instance of the default target.
        /// </summary>
        /// <param name="type">The type of the target.</param>
        internal DefaultDirectReflexTarget(TargetType type) : this(type, true)
        {
        }

        /// <summary>
        /// Creates an instance of the default Direct Reflex target.
        /// </summary>
        /// <param name="isLaserSupported">Indicates if using the laser is supported.</param>
        public DefaultDirectReflexTarget(bool isLaserSupported) : this(TargetType.DirectReflex, isLaserSupported)
        {
        }

        /// <summary>
        /// Creates an instance of the default target.
        /// </summary>
        /// <param name="type">The type of the target.</param>
        /// <param name="isLaserSupported">Whether the laser indication is supported or not.</param>
        internal DefaultDirectReflexTarget(TargetType type, bool isLaserSupported) : base(type)
        {
            // Every constructor reaches this line, so an instance built with new
            // DefaultDirectReflexTarget() reports laser support as true. UseLaserPointer is never
            // set here, so it stays false until a caller turns it on, even when the laser is
            // supported.
            IsLaserSupported = isLaserSupported;
        }

        /// <summary>
        /// Indicates whether the laser pointer should be used as an indicator when provided with a
        /// set target value is received.
        /// </summary>
        /// <value>
        /// <see langword="true"/> if the <see cref="ILaser"/> should be used as an indicator of a
        /// set value and <see langword="false"/> otherwise.
        /// </value>
        public bool UseLaserPointer { get; set; }

        /// <summary>
        /// Indicates whether the total station supports using the laser as an indicator.
        /// </summary>
        /// <value>
        /// <see langword="true"/> if the total station supports using the laser as an indicator and
        /// <see langword="false"/> otherwise.
        /// </value>
        public bool IsLaserSupported { get; set; }
    }
}
