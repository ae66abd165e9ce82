namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// When a Brimeto 360 target's ID is checked.
    /// </summary>
    public enum Brimeto360CheckIdMode
    {
        Off,
        On
    }
}
