using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// Carries the focus parameter that changed.
    /// </summary>
    public class ServoFocusChangedEventArgs : EventArgs
    {
        public ServoFocusChangedEventArgs(IServoFocusAdvancedParameter parameter)
        {
            Parameter = parameter;
        }

        public IServoFocusAdvancedParameter Parameter { get; }
    }
}
