/*
 * A contract for the target the instrument aims at. CreateTarget builds a target of a supported
 * TargetType, SetTarget sets it, GetTarget reads the current one and TargetChanged reports
 * changes.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Reads, sets and creates the target the instrument aims at.
    /// </summary>
    public interface ISsiTargets : ISsiInterface
    {
        event EventHandler<TargetChangedEventArgs> TargetChanged;
        IEnumerable<TargetType> ListSupportedTargetTypes();
        bool IsSupported(TargetType type);
        ITarget GetTarget();
        void SetTarget(ITarget target);
        ITarget CreateTarget(TargetType targetType);

        IAsyncResult BeginGetTarget(AsyncCallback callback, object state);
        IAsyncResult BeginGetTarget(AsyncCallback callback);
        ITarget EndGetTarget(IAsyncResult asyncResult);

        /// <summary>
        /// Get and set also run as Begin/End pairs; EndGetTarget returns the target read.
        /// </summary>
        IAsyncResult BeginSetTarget(ITarget target, AsyncCallback callback, object state);
        IAsyncResult BeginSetTarget(ITarget target, AsyncCallback callback);
        void EndSetTarget(IAsyncResult asyncResult);
    }
}
