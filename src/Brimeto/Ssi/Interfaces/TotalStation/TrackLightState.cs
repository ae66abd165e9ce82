namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// State of the track light.
    /// </summary>
    public enum TrackLightState
    {
        Off,
        On
    }
}
