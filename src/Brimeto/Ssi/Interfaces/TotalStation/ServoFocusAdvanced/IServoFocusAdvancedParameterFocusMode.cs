using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// Focus mode, with the supported ones.
    /// </summary>
    public interface IServoFocusAdvancedParameterFocusMode : IServoFocusAdvancedParameter
    {
        FocusMode Mode { get; set; }
        IEnumerable<FocusMode> ListSupportedFocusModes();
        bool IsSupported(FocusMode focusMode);
    }
}
