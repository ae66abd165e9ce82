namespace Brimeto.Ssi.Interfaces.TotalStation.InstrumentEdmRange
{
    /// <summary>
    /// Shortest and longest distance the EDM can measure [m].
    /// </summary>
    public interface IInstrumentEdmRangeTotalStation
    {
        double EdmRangeMinimum { get; }
        double EdmRangeMaximum { get; }
    }
}
