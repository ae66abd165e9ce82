using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// This implementation is based on the default <see cref="IReflectiveFoilStickerTarget"/> pattern
    /// used on the Universal Robotic Surveyor (URS) TPS1200 instruments.
    /// Beta.
    /// </summary>
    public class DefaultReflectiveFoilStickerTarget : DefaultPrismAdvancedTarget, IReflectiveFoilStickerTarget
    {
        /// <summary>
        /// Initializes a new instance of Reflective Foil Sticker Target Type.
        /// </summary>
        /// <param name="supportedWorkingModes">Supported working mode.</param>
        /// <param name="initialWorkingMode">Initial setting of working mode.</param>
        public DefaultReflectiveFoilStickerTarget(
            IEnumerable<WorkingMode> supportedWorkingModes,
            WorkingMode initialWorkingMode)
            : base(supportedWorkingModes, initialWorkingMode, TargetType.ReflectiveFoilSticker)
        {
        }
    }
}
