namespace Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// Kind of a servo focus parameter.
    /// </summary>
    public enum ServoFocusParameterType
    {
        DistanceToTargetMeters,
        FocusMode,
        PositionSteps
    }
}
