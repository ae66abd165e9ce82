/*
 * Optical collimation error; it adds only an interface marker to the base angles.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
	public class OpticalCollimationError : CollimationErrorBase, IOpticalCollimationError
	{
		public OpticalCollimationError(double horizontalAngle, double verticalAngle)
			: base(horizontalAngle, verticalAngle)
		{
		}
	}
}
