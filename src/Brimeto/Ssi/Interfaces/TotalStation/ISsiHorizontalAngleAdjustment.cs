/*
 * A contract for reading and setting the horizontal angle offset, either directly or through
 * Begin/End pairs whose End completes the call started by the matching Begin.
 */
using System;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Reads and sets the horizontal angle offset.
    /// </summary>
    public interface ISsiHorizontalAngleAdjustment : ISsiInterface
    {
        void SetHorizontalAngleOffset(double horizontalAngleOffset);
        double GetHorizontalAngleOffset();

        /// <summary>
        /// The offset to set is passed to Begin, and EndSetHorizontalAngleOffset returns nothing.
        /// </summary>
        IAsyncResult BeginSetHorizontalAngleOffset(double horizontalAngleOffset, AsyncCallback callback, object state);
        IAsyncResult BeginSetHorizontalAngleOffset(double horizontalAngleOffset, AsyncCallback callback);
        void EndSetHorizontalAngleOffset(IAsyncResult asyncResult);

        IAsyncResult BeginGetHorizontalAngleOffset(AsyncCallback callback, object state);
        IAsyncResult BeginGetHorizontalAngleOffset(AsyncCallback callback);
        /// <summary>
        /// Returns the offset read by the matching BeginGetHorizontalAngleOffset.
        /// </summary>
        double EndGetHorizontalAngleOffset(IAsyncResult asyncResult);
    }
}
