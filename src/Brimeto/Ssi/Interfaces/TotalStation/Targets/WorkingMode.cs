namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Working mode of a target, from fast to exact.
    /// </summary>
    public enum WorkingMode
    {
        Fast,
        Standard,
        Exact
    }
}
