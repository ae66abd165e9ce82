namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism for long range.
    /// </summary>
    public interface IPrismLongRangeTarget : IPrismTarget
    {
    }
}
