/*
 * A contract for focusing through typed parameters. CreateParameter builds one for a supported
 * ServoFocusParameterType, SetParameter writes it and GetParameter reads the one of a given type.
 * ServoFocusState and ServoFocusStateChanged report the focus state, and ServoFocusChanged reports
 * changes of focus.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Focuses the telescope through focus parameters.
    /// </summary>
    public interface ISsiServoFocusAdvanced : ISsiInterface
    {
        event EventHandler<ServoFocusStateChangedEventArgs> ServoFocusStateChanged;
        event EventHandler<ServoFocusChangedEventArgs> ServoFocusChanged;
        ServoFocusState ServoFocusState { get; }
        IEnumerable<ServoFocusParameterType> ListSupportedParameterTypes();
        bool IsSupported(ServoFocusParameterType servoFocusParameterType);
        IServoFocusAdvancedParameter CreateParameter(ServoFocusParameterType servoFocusParameterType);
        void SetParameter(IServoFocusAdvancedParameter parameter);
        /// <summary>
        /// Reads by type rather than by object: the argument is a ServoFocusParameterType.
        /// </summary>
        IServoFocusAdvancedParameter GetParameter(ServoFocusParameterType parameter);

        IAsyncResult BeginSetParameter(IServoFocusAdvancedParameter parameter, AsyncCallback callback, object state);
        IAsyncResult BeginSetParameter(IServoFocusAdvancedParameter parameter, AsyncCallback callback);
        void EndSetParameter(IAsyncResult asyncResult);

        /// <summary>
        /// The type to read is passed to Begin; EndGetParameter returns the parameter read.
        /// </summary>
        IAsyncResult BeginGetParameter(ServoFocusParameterType parameter, AsyncCallback callback, object state);
        IAsyncResult BeginGetParameter(ServoFocusParameterType parameter, AsyncCallback callback);
        IServoFocusAdvancedParameter EndGetParameter(IAsyncResult asyncResult);
    }
}
