/*
 * Collimation error reported as a calibration result. It reuses the base's two angles and adds a
 * constant CollimationError result type.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
	/// <summary>
	///    Instrument collimation error.
	/// </summary>
	public class CalibrationResultCollimationError : CollimationErrorBase, ICalibrationResultCollimationError
	{
		public CalibrationResultCollimationError(double horizontalAngle, double verticalAngle)
			: base(horizontalAngle, verticalAngle)
		{
		}

		public CalibrationResultType CalibrationResultType
		{
			// Callers can use this tag to tell this result apart from the green-laser collimation
			// result, which has the same angles.
			get { return CalibrationResultTypeTotalStation.CollimationError; }
		}
	}
}
