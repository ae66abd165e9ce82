using System;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Scans the ID of a target.
    /// </summary>
    public interface ISsiTargetIdScanning : ISsiInterface
    {
        int ScanTargetId();

        IAsyncResult BeginScanTargetId(AsyncCallback callback, object state);
        IAsyncResult BeginScanTargetId(AsyncCallback callback);
        int EndScanTargetId(IAsyncResult asyncResult);
    }
}
