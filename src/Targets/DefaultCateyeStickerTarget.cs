/*
 * Cateye sticker target; it only passes the supported working modes, the initial mode and
 * TargetType.CateyeSticker to the DefaultPrismAdvancedTarget constructor.
 */
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    public class DefaultCateyeStickerTarget : DefaultPrismAdvancedTarget, ICateyeStickerTarget
    {
        public DefaultCateyeStickerTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode)
            : base(supportedWorkingModes, initialWorkingMode, TargetType.CateyeSticker)
        {
        }
    }
}
