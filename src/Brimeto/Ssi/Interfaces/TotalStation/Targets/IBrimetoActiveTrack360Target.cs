namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// An Active Track 360 prism.
    /// </summary>
    public interface IBrimetoActiveTrack360Target : IPrismIdTarget
    {
    }
}
