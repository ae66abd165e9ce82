namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// A value a calibration found.
    /// </summary>
    public interface ICalibrationResult
    {
        CalibrationResultType CalibrationResultType { get; }
    }
}
