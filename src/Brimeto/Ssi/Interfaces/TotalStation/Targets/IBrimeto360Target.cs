using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A Brimeto 360 prism with an ID.
    /// </summary>
    public interface IBrimeto360Target : IPrismIdTarget
    {
        Brimeto360CheckIdMode CheckIdMode { get; set; }
        IEnumerable<Brimeto360CheckIdMode> ListSupportedCheckIdModes();
    }
}
