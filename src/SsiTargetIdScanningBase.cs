/*
 * Base for target ID scanning drivers: a subclass implements a synchronous scan returning an int
 * ID, and this class wraps it in a Begin/End pair through AsyncHelper.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    public abstract class SsiTargetIdScanningBase : ISsiTargetIdScanning
    {
        public abstract int ScanTargetId();

        public virtual IAsyncResult BeginScanTargetId(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(ScanTargetId, callback, state);
        }

        public virtual IAsyncResult BeginScanTargetId(AsyncCallback callback)
        {
            return BeginScanTargetId(callback, null);
        }

        /// <summary>
        /// Gets the scan's int result from AsyncHelper, so the IAsyncResult must come from
        /// BeginScanTargetId.
        /// </summary>
        public virtual int EndScanTargetId(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<int>(asyncResult);
        }

        public InterfaceType InterfaceType => InterfaceTypeTotalStation.TargetIdScanning;
    }
}
