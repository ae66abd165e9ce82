/*
 * Trunnion axis error reported as a calibration result, tagged with the TrunnionAxisError result
 * type.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
	/// <summary>
	///    Instrument trunnion axis error.
	/// </summary>
	public class CalibrationResultTrunnionAxisError : TrunnionAxisError, ICalibrationResultTrunnionAxisError
	{
		/// <summary>
		/// The angle is inherited with a public setter, so this result can still be changed after
		/// construction.
		/// </summary>
		public CalibrationResultTrunnionAxisError(double angle)
			: base(angle)
		{
		}

		public CalibrationResultType CalibrationResultType
		{
			get { return CalibrationResultTypeTotalStation.TrunnionAxisError; }
		}
	}
}
