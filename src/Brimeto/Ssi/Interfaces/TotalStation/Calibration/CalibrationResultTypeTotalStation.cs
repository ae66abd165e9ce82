/*
 * Four fixed calibration result kinds for a total station. CalibrationResultType instances are
 * told apart by reference, so each field is its own kind and equals only itself.
 */
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// The calibration result kinds of a total station.
    /// </summary>
    public static class CalibrationResultTypeTotalStation
    {
        public static readonly CalibrationResultType AutoFocusOffset = new CalibrationResultType();

        public static readonly CalibrationResultType CollimationError = new CalibrationResultType();

        public static readonly CalibrationResultType GreenHighPowerLaserCollimationError = new CalibrationResultType();

        public static readonly CalibrationResultType TrunnionAxisError = new CalibrationResultType();
    }
}
