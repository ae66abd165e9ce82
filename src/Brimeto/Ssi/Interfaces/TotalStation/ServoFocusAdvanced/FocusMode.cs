namespace Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// How the telescope is focused.
    /// </summary>
    public enum FocusMode
    {
        Manual,
        Auto
    }
}
