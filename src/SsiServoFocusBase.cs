/*
 * Base for servo focus drivers: a subclass implements focusing at a slope distance, and this class
 * offers the Begin/End form by passing that method and the distance to AsyncHelper.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    public abstract class SsiServoFocusBase : ISsiServoFocus
    {
        public InterfaceType InterfaceType => InterfaceTypeTotalStation.ServoFocus;

        public abstract void SetFocusDistance(double slopeDistance);

        public virtual IAsyncResult BeginSetFocusDistance(double slopeDistance, AsyncCallback asyncCallback, object state)
        {
            // The distance is forwarded without any check; the overload without state passes null.
            return AsyncHelper.BeginMethod<double>(SetFocusDistance, slopeDistance, asyncCallback, state);
        }

        public virtual IAsyncResult BeginSetFocusDistance(double slopeDistance, AsyncCallback callback)
        {
            return BeginSetFocusDistance(slopeDistance, callback, null);
        }

        public virtual void EndSetFocusDistance(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
