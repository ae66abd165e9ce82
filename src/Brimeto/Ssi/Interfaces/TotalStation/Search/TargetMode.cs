namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// How many targets a search looks for.
    /// </summary>
    public enum TargetMode
    {
        Single,
        Multiple
    }
}
