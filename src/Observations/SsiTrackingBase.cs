/*
 * Base class for total-station tracking drivers. Derived classes supply the supported modes, the
 * target checks and the synchronous start and stop calls. The base wraps those calls in Begin/End
 * async pairs through AsyncHelper and keeps the tracking state. Every assignment to TrackingState
 * raises TrackingStateChanged. Derived classes publish tracking data through
 * OnNewTrackingObservations. IsSupported is answered entirely from the list that
 * ListSupportedTrackingModes returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
   /// <summary>
   ///    Base/Abstract class for TRacking control and observation streaming.
   /// </summary>
   public abstract class SsiTrackingBase : ISsiTracking
   {
      /// <summary>
      /// Stays Unknown until a derived class assigns TrackingState; reading the property never
      /// raises an event.
      /// </summary>
      private TrackingState _trackingState = TrackingState.Unknown;

      protected SsiTrackingBase()
      {
      }

      public abstract IEnumerable<TrackingMode> ListSupportedTrackingModes();

      /// <summary>
      ///    Gets whether the given target is supported by the instrument or not.
      /// </summary>
      /// <param name="target">The target in question.</param>
      /// <returns>True if target is supported by the instrument, otherwise false.</returns>
      public abstract bool IsTargetSupported(ITarget target);

      /// <summary>
      ///    Gets whether the combination of given target and given mode is supported by the instrument or not.
      /// </summary>
      /// <param name="target">The target in question.</param>
      /// <param name="speed">The ranging mode in question.</param>
      /// <returns>
      ///    True if the combination of target and mode is supported by the instrument, otherwise false.
      /// </returns>
      public abstract bool IsTargetSupported(ITarget target, TrackingMode speed);

      public virtual event EventHandler<TrackingStateChangedEventArgs> TrackingStateChanged;

      public virtual TrackingState TrackingState
      {
         get => _trackingState;
         // Only derived classes can change the state, and each assignment raises
         // TrackingStateChanged, even when the new value equals the old one.
         protected set
         {
            // The field is stored before the event is raised, so handlers that read TrackingState
            // already see the new value.
            _trackingState = value;
            OnTrackingStateChanged(this, new TrackingStateChangedEventArgs(value));
         }
      }

      public abstract void StartTracking();
      public abstract void StartTracking(TrackingMode speed);
      public abstract void StopTracking();

      public virtual event EventHandler<TrackingObservationsEventArgs> NewTrackingObservations;

      /// <summary>
      /// Enumerates the sequence from ListSupportedTrackingModes on every call, so an empty list
      /// makes every mode unsupported.
      /// </summary>
      public virtual bool IsSupported(TrackingMode mode)
      {
         return ListSupportedTrackingModes().Contains(mode);
      }

      /// <summary>
      /// Hands the abstract StartTracking to AsyncHelper.BeginMethod; the returned IAsyncResult is
      /// what EndStartTracking expects.
      /// </summary>
      public virtual IAsyncResult BeginStartTracking(AsyncCallback callback, object state)
      {
         return AsyncHelper.BeginMethod(StartTracking, callback, state);
      }

      public virtual IAsyncResult BeginStartTracking(AsyncCallback callback)
      {
         // Convenience overload that passes a null state object.
         return BeginStartTracking(callback, null);
      }

      public virtual IAsyncResult BeginStartTracking(TrackingMode speed, AsyncCallback callback, object state)
      {
         // Passes speed along with the method group, so the TrackingMode overload of StartTracking
         // is the one started.
         return AsyncHelper.BeginMethod(StartTracking, speed, callback, state);
      }

      public virtual IAsyncResult BeginStartTracking(TrackingMode speed, AsyncCallback callback)
      {
         return BeginStartTracking(speed, callback, null);
      }

      public virtual void EndStartTracking(IAsyncResult asyncResult)
      {
         // Completes a call begun by either BeginStartTracking overload by handing its
         // IAsyncResult to AsyncHelper.EndMethod.
         AsyncHelper.EndMethod(asyncResult);
      }

      public virtual IAsyncResult BeginStopTracking(AsyncCallback callback, object state)
      {
         // Same pattern as BeginStartTracking, but it runs StopTracking; pair it with
         // EndStopTracking.
         return AsyncHelper.BeginMethod(StopTracking, callback, state);
      }

      public virtual IAsyncResult BeginStopTracking(AsyncCallback callback)
      {
         return BeginStopTracking(callback, null);
      }

      public virtual void EndStopTracking(IAsyncResult asyncResult)
      {
         AsyncHelper.EndMethod(asyncResult);
      }

      /// <summary>
      ///    Method that raises event "TrackingStateChanged"
      /// </summary>
      private void OnTrackingStateChanged(object sender, TrackingStateChangedEventArgs e)
      {
         // With no subscribers the null-conditional call does nothing. This method is private, so
         // derived classes raise the event only by setting TrackingState.
         TrackingStateChanged?.Invoke(sender, e);
      }

      protected virtual void OnNewTrackingObservations(TrackingObservationsEventArgs e)
      {
         // Derived classes call this to push new observations; the sender is always this instance.
         NewTrackingObservations?.Invoke(this, e);
      }

      /// <inheritdoc />
      public Ssi.InterfaceType InterfaceType => InterfaceTypeTotalStation.Tracking;
   }
}
