using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Vertical angle range a calibration needs.
    /// </summary>
    public interface ICalibrationRequirementVerticalAngle : ICalibrationRequirement
    {
        double VerticalAngleMin { get; }
        double VerticalAngleMax { get; }
    }
}
