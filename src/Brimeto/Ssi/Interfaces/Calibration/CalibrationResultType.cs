namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Kind of a calibration result. Each kind is one instance, told apart by reference.
    /// </summary>
    public sealed class CalibrationResultType
    {
    }
}
