using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <inheritdoc />
    public class DefaultPrismLongRangeTarget : DefaultPrismTarget, IPrismLongRangeTarget
    {
        /// <summary>
        /// Initializes the Type enum in the default prism target with the base constructor.
        /// </summary>
        public DefaultPrismLongRangeTarget() : base(TargetType.PrismLongRange)
        {
        }
    }
}
