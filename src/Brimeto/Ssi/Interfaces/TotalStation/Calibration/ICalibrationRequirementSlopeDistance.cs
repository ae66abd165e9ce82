using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Slope distance range a calibration needs [m].
    /// </summary>
    public interface ICalibrationRequirementSlopeDistance : ICalibrationRequirement
    {
        double SlopeDistanceMin { get; }
        double SlopeDistanceMax { get; }
    }
}
