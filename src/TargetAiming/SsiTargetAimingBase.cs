/*
 * Supplies the shared plumbing for target-aiming drivers: a subclass implements only the
 * synchronous members that list, create, set and get parameters, and this base derives support
 * checks and Begin/End asynchronous pairs from them. Each two-argument Begin overload forwards to
 * its three-argument form with a null state. The three-argument form hands the synchronous method
 * to AsyncHelper.BeginMethod, and the matching End method reads the outcome back through
 * AsyncHelper.EndMethod. Callers pair each Begin call with its own End, passing the IAsyncResult
 * that Begin returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// Represents an implementation for base target aiming configuration.
    /// </summary>
    /// <remarks>
    /// The <see cref="SsiTargetAimingBase"/> implementation handles the plumbing of the
    /// methods in the <see cref="ISsiTargetAimingBeta"/> interface, to allow for a minimum implementation
    /// of the <see cref="ISsiTargetAimingBeta"/> interface.
    /// </remarks>
    public abstract class SsiTargetAimingBase : ISsiTargetAimingBeta
    {
        /// <inheritdoc />
        public abstract IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes();

        /// <inheritdoc />
        public InterfaceType InterfaceType => InterfaceTypeTotalStation.TargetAiming;

        /// <inheritdoc />
        public abstract ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType);

        /// <inheritdoc />
        public abstract void SetTargetAimingParameter(ITargetAimingParameter parameter);

        /// <inheritdoc />
        public abstract ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter);

        /// <inheritdoc />
        public virtual bool IsSupported(TargetAimingParameterType type)
        {
            // The supported list is fetched afresh on every call, so a subclass that builds it on
            // demand is enumerated again for each check.
            return ListSupportedParameterTypes().Contains(type);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetTargetAimingParameter(ITargetAimingParameter parameter, AsyncCallback callback, object state)
        {
            // Passing the method group keeps virtual dispatch, so the subclass's own
            // SetTargetAimingParameter runs.
            return AsyncHelper.BeginMethod(SetTargetAimingParameter, parameter, callback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetTargetAimingParameter(ITargetAimingParameter parameter, AsyncCallback callback)
        {
            return BeginSetTargetAimingParameter(parameter, callback, null);
        }

        /// <inheritdoc />
        public virtual void EndSetTargetAimingParameter(IAsyncResult asyncResult)
        {
            // Expects the IAsyncResult returned by BeginSetTargetAimingParameter.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetTargetAimingParameter(TargetAimingParameterType parameter, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(GetTargetAimingParameter, parameter, callback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetTargetAimingParameter(TargetAimingParameterType parameter, AsyncCallback callback)
        {
            return BeginGetTargetAimingParameter(parameter, callback, null);
        }

        /// <inheritdoc />
        public virtual ITargetAimingParameter EndGetTargetAimingParameter(IAsyncResult asyncResult)
        {
            // Returns the parameter that GetTargetAimingParameter produced for the matching Begin
            // call.
            return AsyncHelper.EndMethod<ITargetAimingParameter>(asyncResult);
        }
    }
}
