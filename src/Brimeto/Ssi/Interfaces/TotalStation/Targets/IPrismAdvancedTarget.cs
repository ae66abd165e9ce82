using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism with working modes and a state.
    /// </summary>
    public interface IPrismAdvancedTarget : IPrismTarget
    {
        WorkingMode WorkingMode { get; set; }
        TargetState State { get; }
        IEnumerable<WorkingMode> ListSupportedWorkingModes();
        void SetState(TargetState state);
        bool IsSupported(WorkingMode workingMode);
    }
}
