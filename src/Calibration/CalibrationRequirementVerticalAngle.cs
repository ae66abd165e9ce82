/*
 * Calibration requirement that bounds the vertical angle, reporting the VerticalAngle requirement
 * type as a constant.
 */
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    public class CalibrationRequirementVerticalAngle : ICalibrationRequirementVerticalAngle
    {
        /// <summary>
        /// Takes the minimum first and stores both bounds unchecked, so a minimum above the maximum
        /// is kept as passed.
        /// </summary>
        public CalibrationRequirementVerticalAngle(double verticalAngleMin, double verticalAngleMax)
        {
            VerticalAngleMin = verticalAngleMin;
            VerticalAngleMax = verticalAngleMax;
        }

        public CalibrationRequirementType Type
        {
            // Fixed for every instance, so consumers can switch on Type before reading the bounds.
            get { return CalibrationRequirementTypeTotalstation.VerticalAngle; }
        }

        public double VerticalAngleMin
        {
            get;
            private set;
        }

        public double VerticalAngleMax
        {
            get;
            private set;
        }
    }
}
