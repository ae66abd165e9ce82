/*
 * Green high-power laser collimation error reported as a calibration result. It has the same two
 * angles as the base, tagged with a constant result type.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
	/// <summary>
	///    Instrument green high power laser collimation error.
	/// </summary>
	public class CalibrationResultGreenHighPowerLaserCollimationError : CollimationErrorBase, ICalibrationResultGreenHighPowerLaserCollimationError
	{
		public CalibrationResultGreenHighPowerLaserCollimationError(double horizontalAngle, double verticalAngle)
			: base(horizontalAngle, verticalAngle)
		{
		}

		public CalibrationResultType CalibrationResultType
		{
			// The only thing that separates this class from CalibrationResultCollimationError
			// besides its interface, since both carry identical angle data.
			get { return CalibrationResultTypeTotalStation.GreenHighPowerLaserCollimationError; }
		}
	}
}
