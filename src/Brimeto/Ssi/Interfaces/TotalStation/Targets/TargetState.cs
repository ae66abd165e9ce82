namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// State of a target.
    /// </summary>
    public enum TargetState
    {
        Unknown,
        Prism
    }
}
