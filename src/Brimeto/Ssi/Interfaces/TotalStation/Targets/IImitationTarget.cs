namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// An imitated target.
    /// </summary>
    public interface IImitationTarget : ITarget
    {
    }
}
