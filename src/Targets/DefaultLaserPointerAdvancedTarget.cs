using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Represents a default implementation of the <see cref="ILaserPointerAdvancedTarget"/> interface.
    /// </summary>
    public class DefaultLaserPointerAdvancedTarget : DefaultTargetBase, ILaserPointerAdvancedTarget
    {
        /// <summary>
        /// Constructor of the Target LaserPointer Advanced Target class.
        /// </summary>
        /// <param name="operationMode">operation mode.</param>
        public DefaultLaserPointerAdvancedTarget(LaserPointerOperationMode operationMode)
            : base(TargetType.LaserPointerAdvanced)
        {
            // The mode is stored without any check against a supported list, unlike the prism
            // targets; any enum value, including undefined ones, is accepted.
            OperationMode = operationMode;
        }

        /// <summary>
        /// Get or Set the TS Operation Mode of laser mode.
        /// </summary>
        public LaserPointerOperationMode OperationMode { get; set; }
    }
}
