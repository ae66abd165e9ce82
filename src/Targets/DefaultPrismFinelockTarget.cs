using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <inheritdoc />
    public class DefaultPrismFinelockTarget : DefaultPrismTarget, IPrismFinelockTarget
    {
        /// <summary>
        /// Initializes the Type enum in the default prism finelock target.
        /// </summary>
        public DefaultPrismFinelockTarget() : base(TargetType.Finelock)
        {
        }
    }
}
