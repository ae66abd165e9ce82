namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Speed of tracking.
    /// </summary>
    public enum TrackingMode
    {
        Standard,
        Fast
    }
}
