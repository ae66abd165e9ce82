namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// A condition a calibration measurement must meet.
    /// </summary>
    public interface ICalibrationRequirement
    {
        CalibrationRequirementType Type { get; }
    }
}
