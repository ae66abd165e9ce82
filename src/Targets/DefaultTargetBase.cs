using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// This abstract class serves as a base class for building default target types
    /// for the <see cref="SsiTargetsBase"/> implementation. A default target
    /// solely configures a target independently of the instrument beam mode and
    /// gives access to properties that describe the target. A target should configure itself
    /// to its instrument, independently of additional instrument capabilities, and only concern
    /// itself with the targets configuration and properties on its own.
    /// <para>
    /// A <see cref="DefaultTargetBase"/> provides the required/general
    /// information about the target type on construction. It must adhere to implementing its interfaces.
    /// </para>
    /// </summary>
    public abstract class DefaultTargetBase : ITarget
    {
        /// <summary>
        /// Constructor for the base target type that takes the <see cref="TargetType"/> value.
        /// </summary>
        /// <param name="type"><see cref="TargetType"/> type of target being defined.</param>
        protected DefaultTargetBase(TargetType type)
        {
            // Fixed at construction; the private setter means subclasses cannot change the type
            // later, so each subclass picks its type through the base constructor chain.
            TargetType = type;
        }

        /// <inheritdoc/>
        public TargetType TargetType { get; private set; }
    }
}
