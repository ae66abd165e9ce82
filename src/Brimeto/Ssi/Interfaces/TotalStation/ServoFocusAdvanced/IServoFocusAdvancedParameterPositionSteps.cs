namespace Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// Focus position in steps, within its limits.
    /// </summary>
    public interface IServoFocusAdvancedParameterPositionSteps : IServoFocusAdvancedParameter
    {
        int PositionSteps { get; set; }
        int MinimumPositionSteps { get; }
        int MaximumPositionSteps { get; }
    }
}
