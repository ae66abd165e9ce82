using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// Represent parameter deliniating the mode used by Servo Focus Advanced
    /// </summary>
    public class ServoFocusParameterFocusMode : IServoFocusAdvancedParameterFocusMode
    {
        private FocusMode _mode;
        /// <summary>
        /// The caller's sequence is kept as given, not copied. Any later change to it, or a lazy
        /// query behind it, shows up in the list and in IsSupported.
        /// </summary>
        private readonly IEnumerable<FocusMode> _supportedFocusModes;

        /// <summary>
        /// Initializes a new instance of a <see cref="ServoFocusParameterFocusMode"/> Class.
        /// </summary>
        /// <param name="supportedFocusModes">Collection of the supported focus modes</param>
        /// <param name="focusMode">Current focus mode</param>
        public ServoFocusParameterFocusMode(IEnumerable<FocusMode> supportedFocusModes, FocusMode focusMode)
        {
            _mode = focusMode;
            _supportedFocusModes = supportedFocusModes;
        }

        /// <summary>
        /// Entry mode
        /// </summary>
        public virtual FocusMode Mode
        {
            get { return _mode; }
            // There is no check against the supported modes here. Callers use IsSupported first if
            // they need that guarantee.
            set { _mode = value; }
        }


        /// <summary>
        /// Supported modes
        /// </summary>
        public IEnumerable<FocusMode> ListSupportedFocusModes()
        {
            return _supportedFocusModes;
        }

        /// <summary>
        /// <see cref="IServoFocusAdvancedParameterFocusMode.IsSupported"/>
        /// </summary>
        public bool IsSupported(FocusMode focusMode)
        {
            // This enumerates the stored sequence on every call. If the sequence is null, this
            // throws instead of returning false.
            return ListSupportedFocusModes().Contains(focusMode);
        }

        /// <summary>
        /// Focus mode
        /// </summary>
        public ServoFocusParameterType Type
        {
            get { return ServoFocusParameterType.FocusMode; }
        }
    }
}
