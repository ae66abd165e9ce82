namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A 360 degree cateye.
    /// </summary>
    public interface ICateye360DegreeTarget : IPrismAdvancedTarget
    {
    }
}
