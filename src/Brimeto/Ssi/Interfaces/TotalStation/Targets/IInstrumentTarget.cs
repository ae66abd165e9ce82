namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Another instrument as the target.
    /// </summary>
    public interface IInstrumentTarget : IPrismAdvancedTarget
    {
    }
}
