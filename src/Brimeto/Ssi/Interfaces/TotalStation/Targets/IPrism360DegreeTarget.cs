using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A 360 degree prism with a lock mode.
    /// </summary>
    public interface IPrism360DegreeTarget : IPrismAdvancedTarget
    {
        Prism360DegreeTargetLockMode TargetLockMode { get; set; }
        IEnumerable<Prism360DegreeTargetLockMode> ListSupportedTargetLockModes();
    }
}
