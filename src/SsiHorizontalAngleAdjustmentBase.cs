/*
 * Base for horizontal angle offset drivers: a subclass implements the synchronous set and get of
 * the offset, and this class wraps both in Begin/End pairs by handing them to AsyncHelper, with
 * state-less overloads passing null.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
   public abstract class SsiHorizontalAngleAdjustmentBase : ISsiHorizontalAngleAdjustment
   {
      public InterfaceType InterfaceType => InterfaceTypeTotalStation.HorizontalAngleAdjustment;

      public abstract void SetHorizontalAngleOffset(double horizontalAngleOffset);

      public abstract double GetHorizontalAngleOffset();

      /// <summary>
      /// Hands the setter and the offset to AsyncHelper as separate arguments; no range check on
      /// the offset is done at this level.
      /// </summary>
      public virtual IAsyncResult BeginSetHorizontalAngleOffset(double horizontalAngleOffset, AsyncCallback callback, object state)
      {
         return AsyncHelper.BeginMethod<double>(SetHorizontalAngleOffset, horizontalAngleOffset, callback, state);
      }

      public virtual IAsyncResult BeginSetHorizontalAngleOffset(double horizontalAngleOffset, AsyncCallback callback)
      {
         return BeginSetHorizontalAngleOffset(horizontalAngleOffset, callback, null);
      }

      public virtual void EndSetHorizontalAngleOffset(IAsyncResult asyncResult)
      {
         AsyncHelper.EndMethod(asyncResult);
      }

      public virtual IAsyncResult BeginGetHorizontalAngleOffset(AsyncCallback callback, object state)
      {
         return AsyncHelper.BeginMethod(GetHorizontalAngleOffset, callback, state);
      }

      public virtual IAsyncResult BeginGetHorizontalAngleOffset(AsyncCallback callback)
      {
         return BeginGetHorizontalAngleOffset(callback, null);
      }

      /// <summary>
      /// Asks AsyncHelper for a double result, so it expects the IAsyncResult returned by
      /// BeginGetHorizontalAngleOffset.
      /// </summary>
      public virtual double EndGetHorizontalAngleOffset(IAsyncResult asyncResult)
      {
         return AsyncHelper.EndMethod<double>(asyncResult);
      }
   }
}
