namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism for finelock.
    /// </summary>
    public interface IPrismFinelockTarget : IPrismTarget
    {
    }
}
