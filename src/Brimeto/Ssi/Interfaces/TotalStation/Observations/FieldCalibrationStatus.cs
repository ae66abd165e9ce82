namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Whether the field calibration is valid.
    /// </summary>
    public enum FieldCalibrationStatus
    {
        Valid,
        Invalid
    }
}
