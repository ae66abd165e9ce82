namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// How a 360 degree prism is locked.
    /// </summary>
    public enum Prism360DegreeTargetLockMode
    {
        Off,
        On
    }
}
