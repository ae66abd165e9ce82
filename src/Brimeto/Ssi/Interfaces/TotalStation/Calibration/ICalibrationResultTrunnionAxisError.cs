using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Trunnion axis error found by a calibration.
    /// </summary>
    public interface ICalibrationResultTrunnionAxisError : ICalibrationResult, ITrunnionAxisError
    {
    }
}
