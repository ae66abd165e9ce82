namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Observed field calibration status.
    /// </summary>
    public interface IFieldCalibrationStatusObservation : IObservation
    {
        FieldCalibrationStatus FieldCalibrationStatus { get; }
    }
}
