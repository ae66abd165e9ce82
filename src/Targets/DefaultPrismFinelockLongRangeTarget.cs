using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <inheritdoc />
    public class DefaultPrismFinelockLongRangeTarget : DefaultPrismTarget, IPrismFinelockLongRangeTarget
    {
        /// <summary>
        /// Initializes the Type enum in the default prism finelock target.
        /// </summary>
        public DefaultPrismFinelockLongRangeTarget() : base(TargetType.FinelockLongRange)
        {
        }
    }
}
