/*
 * A contract for focusing the telescope to a slope distance, either with SetFocusDistance or
 * through BeginSetFocusDistance and EndSetFocusDistance.
 */
using System;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Focuses the telescope by slope distance.
    /// </summary>
    public interface ISsiServoFocus : ISsiInterface
    {
        void SetFocusDistance(double slopeDistance);

        IAsyncResult BeginSetFocusDistance(double slopeDistance, AsyncCallback callback, object state);
        IAsyncResult BeginSetFocusDistance(double slopeDistance, AsyncCallback callback);
        void EndSetFocusDistance(IAsyncResult asyncResult);
    }
}
