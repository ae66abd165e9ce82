namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// Collimation error of the tracker.
    /// </summary>
    public interface ITrackerCollimationError : ICollimationError
    {
    }
}
