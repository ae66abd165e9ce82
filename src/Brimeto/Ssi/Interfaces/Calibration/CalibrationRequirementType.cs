namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Kind of a calibration requirement. Each kind is one instance, told apart by reference.
    /// </summary>
    public sealed class CalibrationRequirementType
    {
    }
}
