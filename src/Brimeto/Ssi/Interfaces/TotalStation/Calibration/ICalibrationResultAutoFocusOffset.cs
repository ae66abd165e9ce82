using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Autofocus offset of each face.
    /// </summary>
    public interface ICalibrationResultAutoFocusOffset : ICalibrationResult
    {
        double OffsetFace1 { get; }
        double OffsetFace2 { get; }
    }
}
