using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// The calibration requirement kinds of a total station.
    /// </summary>
    public static class CalibrationRequirementTypeTotalstation
    {
        public static readonly CalibrationRequirementType SlopeDistance = new CalibrationRequirementType();

        public static readonly CalibrationRequirementType VerticalAngle = new CalibrationRequirementType();
    }
}
