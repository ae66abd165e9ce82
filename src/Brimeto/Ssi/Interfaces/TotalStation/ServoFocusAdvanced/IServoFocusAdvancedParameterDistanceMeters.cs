namespace Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// Distance to the target [m].
    /// </summary>
    public interface IServoFocusAdvancedParameterDistanceMeters : IServoFocusAdvancedParameter
    {
        double DistanceMeters { get; set; }
    }
}
