/*
 * A contract for target aiming parameters. CreateParameter builds one for a supported
 * TargetAimingParameterType, SetTargetAimingParameter writes it and GetTargetAimingParameter reads
 * the one of a given type. The contract has no events or state, only calls and their Begin/End
 * pairs.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Reads and sets the target aiming parameters.
    /// </summary>
    public interface ISsiTargetAimingBeta : ISsiInterface
    {
        IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes();
        bool IsSupported(TargetAimingParameterType type);
        ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType);
        void SetTargetAimingParameter(ITargetAimingParameter parameter);
        /// <summary>
        /// The argument is a parameter type, not a parameter object.
        /// </summary>
        ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter);

        IAsyncResult BeginSetTargetAimingParameter(ITargetAimingParameter parameter, AsyncCallback callback, object state);
        IAsyncResult BeginSetTargetAimingParameter(ITargetAimingParameter parameter, AsyncCallback callback);
        void EndSetTargetAimingParameter(IAsyncResult asyncResult);

        /// <summary>
        /// EndGetTargetAimingParameter returns the parameter of the type passed to Begin.
        /// </summary>
        IAsyncResult BeginGetTargetAimingParameter(TargetAimingParameterType parameter, AsyncCallback callback, object state);
        IAsyncResult BeginGetTargetAimingParameter(TargetAimingParameterType parameter, AsyncCallback callback);
        ITargetAimingParameter EndGetTargetAimingParameter(IAsyncResult asyncResult);
    }
}
