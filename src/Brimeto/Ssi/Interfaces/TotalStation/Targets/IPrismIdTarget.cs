using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism with an ID.
    /// </summary>
    public interface IPrismIdTarget : IPrismAdvancedTarget
    {
        int TargetId { get; set; }
        IEnumerable<int> ListSupportedTargetIds();
    }
}
