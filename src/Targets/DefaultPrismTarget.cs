using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// This implementation is based on the default <see cref="IPrismTarget"/> pattern
    /// used on the TPS100, TPS200, TPS300, TPS400, TPS800, TPS900, and TPS1200 instrument families
    /// including SPS instrument configurations.
    /// </summary>
    public class DefaultPrismTarget : DefaultTargetBase, IPrismTarget
    {
        /// <summary>
        /// Initializes the Type enum in the default prism target with the base constructor.
        /// </summary>
        public DefaultPrismTarget() : base(TargetType.Prism)
        {
        }

        /// <summary>
        /// Constructor intended for builder classes that create target type with a
        /// different enum value represented by <paramref name="type"/>
        /// but has the same target behavior.
        /// </summary>
        /// <param name="type"><see cref="TargetType"/> value.</param>
        internal DefaultPrismTarget(TargetType type) : base(type)
        {
        }
    }
}
