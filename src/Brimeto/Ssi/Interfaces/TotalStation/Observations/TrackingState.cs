namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// State of tracking.
    /// </summary>
    public enum TrackingState
    {
        Unknown,
        Tracking,
        Stopped
    }
}
