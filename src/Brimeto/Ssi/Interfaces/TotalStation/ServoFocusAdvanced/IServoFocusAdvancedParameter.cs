namespace Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// A servo focus parameter.
    /// </summary>
    public interface IServoFocusAdvancedParameter
    {
        ServoFocusParameterType Type { get; }
    }
}
