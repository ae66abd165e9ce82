using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A Target represents a point being observed or tracked.
    /// A default target type solely configures a target independently
    /// of the instrument beam mode and gives access to properties
    /// that describe the target. A target should configure itself
    /// to its instrument, independently of additional instrument
    /// capabilities and only concern itself with the targets
    /// configuration and properties on its own.
    /// </summary>
    public abstract class SsiTargetsBase : ISsiTargets
    {
        /// <inheritdoc/>
        public abstract IEnumerable<TargetType> ListSupportedTargetTypes();

        /// <inheritdoc />
        public InterfaceType InterfaceType => InterfaceTypeTotalStation.Target;

        /// <inheritdoc />
        public abstract ITarget GetTarget();

        /// <inheritdoc />
        public abstract void SetTarget(ITarget target);

        /// <inheritdoc />
        public abstract ITarget CreateTarget(TargetType targetType);

        /// <inheritdoc/>
        public virtual event EventHandler<TargetChangedEventArgs> TargetChanged;

        /// <inheritdoc/>
        public virtual bool IsSupported(TargetType type)
        {
            // Builds the list through the abstract method on each call; a subclass returning null
            // makes this throw.
            return ListSupportedTargetTypes().Contains(type);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetTarget(AsyncCallback callback, object state)
        {
            // Runs GetTarget through the helper; the result or exception is collected by
            // EndGetTarget with the returned IAsyncResult.
            return AsyncHelper.BeginMethod(GetTarget, callback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetTarget(AsyncCallback callback)
        {
            // Delegates with a null state so overriding the three-argument overload covers both.
            return BeginGetTarget(callback, null);
        }

        /// <inheritdoc />
        public virtual ITarget EndGetTarget(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<ITarget>(asyncResult);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetTarget(ITarget target, AsyncCallback callback, object state)
        {
            // The target is passed through to SetTarget; completion and any failure surface
            // through EndSetTarget.
            return AsyncHelper.BeginMethod<ITarget>(SetTarget, target, callback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetTarget(ITarget target, AsyncCallback callback)
        {
            return BeginSetTarget(target, callback, null);
        }

        /// <inheritdoc />
        public virtual void EndSetTarget(IAsyncResult asyncResult)
        {
            // Call once per Begin call to finish it and observe any failure from SetTarget.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Inherited classes can call this method to notify the <see cref="TargetChanged"/> event
        /// has occurred.
        /// </summary>
        /// <param name="newTarget">Target that was last changed.</param>
        protected virtual void OnTargetChanged(ITarget newTarget)
        {
            // The null-conditional reads the delegate once, which avoids a race where the last
            // subscriber detaches between the null check and the call.
            TargetChanged?.Invoke(this, new TargetChangedEventArgs(newTarget));
        }
    }
}
