/*
 * Base for drivers that stream idle readings. Derived classes implement the start and stop calls,
 * and this class supplies the Begin/End wrappers, the reported interface type and the two events.
 * The streaming state lives in one field that only derived classes may set, through
 * CurrentStreamingState, and each set raises StreamingStateChanged. New readings are pushed to
 * listeners by calling OnIdleDataChanged. The state starts as Off and nothing here changes it, so
 * a derived class must update it around its start and stop work for listeners to see the change.
 */
namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    using System;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.TotalStation;
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;

    /// <summary>
    /// Defines ssi idle data interface.
    /// This interface is used to start or stop a stream of idle observation data
    /// </summary>
    public abstract class SsiIdleDataBase: ISsiIdleData
    {
        /// <summary>
        /// Returns the Interface type.
        /// Automatically sets the Interface type enum to the InterfaceTypeTotalStation Idle Data interface type
        /// When you inherit from this class, there is no need to override this property. It's handled in this base class.
        /// </summary>
        public InterfaceType InterfaceType
        {
            // Fixed and not virtual, so every derived class reports the same idle data interface
            // type.
            get { return InterfaceTypeTotalStation.IdleData; }
        }

        /// <summary>
        /// Notifies when observations are available.
        /// </summary>
        public virtual event EventHandler<IdleDataChangedEventArgs> IdleDataChanged;
        /// <summary>
        /// Backing field for CurrentStreamingState; it is written directly only in the constructor,
        /// so the initial value raises no event.
        /// </summary>
        private StreamingState _streamingState;
        /// <summary>
        /// Indicates streaming data state has changed.
        /// </summary>
        public event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        /// <summary>
        /// Sets up the idle data SSI interface object.
        /// </summary>
        protected SsiIdleDataBase()
        {
            _streamingState = StreamingState.Off;
        }
        /// <summary>
        /// Event notification method for Streaming State Changed.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments.  Streaming state parameter.</param>
        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs e)
        {
            // The null-conditional reads the delegate once, so with no subscribers nothing happens
            // and no exception is thrown.
            StreamingStateChanged?.Invoke(sender, e);
        }
        /// <summary>
        /// Gets or sets the streaming state of the idle data observations.
        /// Notifies StreamingStateChanged when state is updated.
        /// </summary>
        public StreamingState CurrentStreamingState
        {
            get { return _streamingState; }
            protected set
            {
                // The field is written before the event is raised, so handlers that read
                // CurrentStreamingState see the new value. There is no equality check: setting the
                // same state twice raises the event twice.
                _streamingState = value;
                OnStreamingStateChanged(this, new StreamingStateChangedEventArgs(value));
            }
        }
        /// <summary>
        /// Start the Idle Data streaming from the instrument.
        /// </summary>
        public abstract void StartStreamingIdleData();
        /// <summary>
        /// Start streaming async.
        /// </summary>
        /// <param name="asyncCallback">Async method for starting the streaming of the idle data.</param>
        /// <param name="state">Async method for starting the streaming of the idle data.</param>
        /// <returns>An object that implements IAsyncResult that can be used to cancel the operation.</returns>
        public virtual IAsyncResult BeginStartStreamingIdleData(AsyncCallback asyncCallback, Object state)
        {
            // The lambda calls the abstract StartStreamingIdleData, so AsyncHelper.BeginMethod
            // runs the derived class's implementation, with the caller's callback and state passed
            // along.
            return AsyncHelper.BeginMethod(() => StartStreamingIdleData(), asyncCallback, state);
        }
        /// <summary>
        /// Start streaming async.
        /// </summary>
        /// <param name="asyncCallback">Async method for starting the streaming of the idle data.</param>
        /// <returns>An object that implements IAsyncResult that can be used to cancel the operation.</returns>
        public virtual IAsyncResult BeginStartStreamingIdleData(AsyncCallback asyncCallback)
        {
            // Passes null as state; the three-argument overload is virtual, so overriding it also
            // changes this call.
            return BeginStartStreamingIdleData(asyncCallback, null);
        }

        /// <summary>
        /// Ends start streaming async.
        /// </summary>
        /// <param name="asyncResult">Async method for starting the streaming of the idle data.</param>
        public virtual void EndStartStreamingIdleData(IAsyncResult asyncResult)
        {
            // Takes the IAsyncResult from BeginStartStreamingIdleData and returns nothing, because
            // StartStreamingIdleData returns void.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Stop streaming async.
        /// </summary>
        /// <param name="asyncCallback">Async method for stopping the streaming of the idle data.</param>
        /// <param name="state">Async method for starting the streaming of the idle data.</param>
        /// <returns>An object that implements IAsyncResult that can be used to cancel the operation.</returns>
        public virtual IAsyncResult BeginStopStreamingIdleData(AsyncCallback asyncCallback, Object state)
        {
            // Same pattern as the start wrapper, but the lambda runs the derived
            // StopStreamingIdleData.
            return AsyncHelper.BeginMethod(() => StopStreamingIdleData(), asyncCallback, state);
        }

        /// <summary>
        /// Stop streaming async.
        /// </summary>
        /// <param name="asyncCallback">Async method for stopping the streaming of the idle data.</param>
        /// <returns>An object that implements IAsyncResult that can be used to cancel the operation.</returns>
        public virtual IAsyncResult BeginStopStreamingIdleData(AsyncCallback asyncCallback)
        {
            // Forwards a null state to the virtual three-argument overload.
            return BeginStopStreamingIdleData(asyncCallback, null);
        }

        /// <summary>
        /// Ends start streaming async.
        /// </summary>
        /// <param name="asyncResult">Async method for stopping the streaming of the idle data.</param>
        public virtual void EndStopStreamingIdleData(IAsyncResult asyncResult)
        {
            // Pairs with BeginStopStreamingIdleData and returns nothing, matching the void
            // StopStreamingIdleData.
            AsyncHelper.EndMethod(asyncResult);
        }
        /// <summary>
        /// Stop stream of idle data from the instrument.
        /// </summary>
        public abstract void StopStreamingIdleData();
        /// <summary>
        /// Event notification method for Idle Data Changed.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments.  Idle data parameter.</param>
        protected virtual void OnIdleDataChanged(object sender, IdleDataChangedEventArgs e)
        {
            // Unlike the measure-points Data event, no state check is made here, so readings are
            // raised whatever CurrentStreamingState holds.
            IdleDataChanged?.Invoke(sender, e);
        }
    }
}
