/*
 * Calibration result that holds an autofocus offset for each telescope face, tagged with the
 * AutoFocusOffset result type.
 */
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    public class CalibrationResultAutoFocusOffset : ICalibrationResultAutoFocusOffset
    {
        /// <summary>
        /// The first argument is face 1 and the second is face 2; both are stored unchanged and
        /// cannot be altered later.
        /// </summary>
        public CalibrationResultAutoFocusOffset(double offsetFace1, double offsetFace2)
        {
            OffsetFace1 = offsetFace1;
            OffsetFace2 = offsetFace2;
        }

        public double OffsetFace1
        {
            get;
            private set;
        }

        public double OffsetFace2
        {
            get;
            private set;
        }

        public CalibrationResultType CalibrationResultType
        {
            // A constant tag for this class, independent of the offset values.
            get { return CalibrationResultTypeTotalStation.AutoFocusOffset; }
        }
    }
}
