/*
 * Collimation error for the green high-power laser; it adds only its interface marker to the
 * base's two angles.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
	public class GreenHighPowerLaserCollimationError : CollimationErrorBase, IGreenHighPowerLaserCollimationError
	{
		public GreenHighPowerLaserCollimationError(double horizontalAngle, double verticalAngle)
			: base(horizontalAngle, verticalAngle)
		{
		}
	}
}
