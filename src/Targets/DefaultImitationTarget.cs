using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <inheritdoc />
    public class DefaultImitationTarget : DefaultTargetBase, IImitationTarget
    {
        /// <summary>
        /// Initializes the Type enum in the default imitation target.
        /// </summary>
        public DefaultImitationTarget() : base(TargetType.Imitation)
        {
        }
    }
}
