namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism.
    /// </summary>
    public interface IPrismTarget : ITarget
    {
    }
}
