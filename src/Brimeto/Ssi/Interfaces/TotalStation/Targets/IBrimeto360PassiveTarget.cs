namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A Brimeto 360 prism without an ID.
    /// </summary>
    public interface IBrimeto360PassiveTarget : IPrismAdvancedTarget
    {
    }
}
