namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism for long range finelock.
    /// </summary>
    public interface IPrismFinelockLongRangeTarget : IPrismTarget
    {
    }
}
