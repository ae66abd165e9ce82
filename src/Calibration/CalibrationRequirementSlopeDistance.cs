/*
 * Calibration requirement that bounds the slope distance, reporting the SlopeDistance requirement
 * type as a constant.
 */
using System;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;
namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    public class CalibrationRequirementSlopeDistance : ICalibrationRequirementSlopeDistance
    {
        /// <summary>
        /// Takes the minimum first and does not check that it is at most the maximum; both are
        /// stored as given.
        /// </summary>
        public CalibrationRequirementSlopeDistance(double slopeDistanceMin, double slopeDistanceMax)
        {
            SlopeDistanceMax = slopeDistanceMax;
            SlopeDistanceMin = slopeDistanceMin;
        }

        public CalibrationRequirementType Type
        {
            // The same value for every instance, independent of the bounds.
            get { return CalibrationRequirementTypeTotalstation.SlopeDistance; }
        }

        public double SlopeDistanceMin
        {
            get;
            private set;
        }

        public double SlopeDistanceMax
        {
            get;
            private set;
        }
    }
}
