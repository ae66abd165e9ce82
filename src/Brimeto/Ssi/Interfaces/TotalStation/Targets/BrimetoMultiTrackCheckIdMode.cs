namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// When a Brimeto MultiTrack target's ID is checked.
    /// </summary>
    public enum BrimetoMultiTrackCheckIdMode
    {
        Off,
        On
    }
}
