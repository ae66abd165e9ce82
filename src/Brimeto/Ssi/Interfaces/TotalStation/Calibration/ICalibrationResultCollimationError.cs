using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Collimation error found by a calibration.
    /// </summary>
    public interface ICalibrationResultCollimationError : ICalibrationResult, ICollimationError
    {
    }
}
