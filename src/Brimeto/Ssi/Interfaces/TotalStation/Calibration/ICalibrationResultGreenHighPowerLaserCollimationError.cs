using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Green high power laser collimation error found by a calibration.
    /// </summary>
    public interface ICalibrationResultGreenHighPowerLaserCollimationError : ICalibrationResult, ICollimationError
    {
    }
}
