namespace Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// State of the servo focus.
    /// </summary>
    public enum ServoFocusState
    {
        Idle,
        Focusing
    }
}
