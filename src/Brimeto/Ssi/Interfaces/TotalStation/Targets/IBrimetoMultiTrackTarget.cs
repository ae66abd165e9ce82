using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A MultiTrack prism with an ID.
    /// </summary>
    public interface IBrimetoMultiTrackTarget : IPrismIdTarget
    {
        BrimetoMultiTrackCheckIdMode CheckIdMode { get; set; }
        IEnumerable<BrimetoMultiTrackCheckIdMode> ListSupportedCheckIdModes();
    }
}
