namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// How the laser pointer shines.
    /// </summary>
    public enum LaserPointerOperationMode
    {
        Continuous,
        Blinking
    }
}
