using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// Carries the new servo focus state.
    /// </summary>
    public class ServoFocusStateChangedEventArgs : EventArgs
    {
        public ServoFocusStateChangedEventArgs(ServoFocusState servoFocusState)
        {
            ServoFocusState = servoFocusState;
        }

        public ServoFocusState ServoFocusState { get; }
    }
}
