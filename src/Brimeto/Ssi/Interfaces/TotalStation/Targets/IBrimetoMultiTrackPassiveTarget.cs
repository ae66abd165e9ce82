namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A MultiTrack prism without an ID.
    /// </summary>
    public interface IBrimetoMultiTrackPassiveTarget : IPrismAdvancedTarget
    {
    }
}
