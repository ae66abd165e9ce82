/*
 * Base for drivers that take a point measurement and deliver its results through the Data event
 * rather than a return value. Derived classes implement Measure, CancelMeasure and the
 * parameter-type list. This class wraps them in Begin/End pairs, answers support queries from that
 * list and holds the measurement state. The state gates delivery: FireDataEvent raises Data only
 * while MeasurementState is Measuring. A derived Measure should therefore set Measuring before
 * sending results and move to another state afterwards, which also notifies
 * MeasurementStateChanged listeners. The state starts as Complete.
 */
namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.TotalStation;
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;

    /// <summary>
    /// Defines ssi measure points interface.
    /// This interface is used to perform a one time measurement collection.
    /// </summary>
    public abstract class SsiMeasurePointsBase: ISsiMeasurePoints
    {
        /// <summary>
        /// Returns the Interface type.
        /// Automatically sets the Interface type enum to the InterfaceTypeTotalStation MeasurePoints interface type
        /// When you inherit from this class, there is no need to override this property. It's handled in this base class.
        /// </summary>
        public InterfaceType InterfaceType
        {
            // Fixed, non-virtual value naming the measure points interface type.
            get { return InterfaceTypeTotalStation.MeasurePoints; }
        }

        /// <summary>
        /// Notifies when observations are available.
        /// </summary>
        public virtual event EventHandler<MeasureDataEventArgs> Data;
        /// <summary>
        /// Starts as Complete and is set without raising an event, so listeners get no notice of
        /// the initial state.
        /// </summary>
        MeasurementState _measurementState = MeasurementState.Complete;
        /// <summary>
        /// Indicates measurement state has changed.
        /// </summary>
        public virtual event EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged;

        /// <summary>
        /// Sets up the SSI measure points object.
        /// </summary>
        protected SsiMeasurePointsBase()
        {
        }

        /// <summary>
        /// Gets or sets the current measurement status.
        /// Notifies MeasurementStateChanged when a new measurement status is set.
        /// </summary>
        public MeasurementState MeasurementState
        {
            get { return _measurementState; }
            protected set
            {
                // The value is stored before the event is raised, so handlers reading
                // MeasurementState see the new value. Every set raises the event, even when the
                // value is unchanged.
                _measurementState = value;
                OnMeasurementStateChanged(this, new MeasurementStateChangedEventArgs(value));
            }
        }
        /// <summary>
        /// Lists measurement types supported by this interface.
        /// </summary>
        /// <returns>List of supported measurement types.</returns>
        public abstract IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes();
        /// <summary>
        /// Create a measurement parameter object.
        /// </summary>
        /// <param name="measurementParameterType">Type of measurement parameter to create.</param>
        /// <returns>Instance of the measurement parameter object.</returns>
        public abstract IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType);
        /// <summary>
        /// Perform a single measurement.
        /// </summary>
        /// <param name="parameters">Collection of measure point parameters.</param>
        public abstract void Measure(IEnumerable<IMeasurementParameter> parameters);
        /// <summary>
        /// Provides the fire Data event logic.  Derived classes should use this method to fire the event as opposed to
        /// firing it directly. This way the logic correctly fires the event only while measuring. All derived classes
        /// should use this method.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="observationsContainer">Observation container to send with event.</param>
        protected void FireDataEvent(object sender, IObservationContainer observationsContainer)
        {
            // For example, once a derived class has set MeasurementState to Complete, a late
            // container passed here is dropped and never reaches Data listeners.
            if (MeasurementState != MeasurementState.Measuring)
            {
                // The early return means the container is not kept anywhere for later delivery.
                return;
            }
            // A new MeasureDataEventArgs wraps the container; with no subscribers nothing happens.
            Data?.Invoke(sender, new MeasureDataEventArgs(observationsContainer));
        }

        /// <summary>
        /// Performs measurement async.
        /// </summary>
        /// <param name="parameters">Measurement settings to perform this measurement (any measurement type).</param>
        /// <param name="callback">Callback to perform when async is complete.</param>
        /// <param name="state">Object holding state information.
        /// This parameter can be set to null.  For more information about state
        /// objects, see Asynchronous Programming Overview.</param>
        /// <returns>An object that implements IAsyncResult that can be used to cancel the operation.</returns>
        public virtual IAsyncResult BeginMeasure(IEnumerable<IMeasurementParameter> parameters, AsyncCallback callback, Object state)
        {
            // The parameters go to AsyncHelper.BeginMethod with the lambda, which passes them back
            // as x to the derived Measure. The results still arrive through Data, not through
            // EndMeasure.
            return AsyncHelper.BeginMethod((x) => Measure(x), parameters, callback, state);
        }
        /// <summary>
        /// Performs measurement async.
        /// </summary>
        /// <param name="parameters">Measurement settings to perform this measurement (any measurement type).</param>
        /// <param name="callback">Callback to perform when async is complete.</param>
        /// <returns>An object that implements IAsyncResult that can be used to cancel the operation.</returns>
        public virtual IAsyncResult BeginMeasure(IEnumerable<IMeasurementParameter> parameters, AsyncCallback callback)
        {
            // Forwards a null state to the virtual three-argument overload, so overriding that
            // overload also covers this call.
            return BeginMeasure(parameters, callback, null);
        }
        /// <summary>
        /// Ends asynchronous measurement.
        /// This method gets called when async operation is complete.
        /// </summary>
        /// <param name="asyncResult">An IAsyncResult that stores state information
        /// and any user defined data for this asynchronous operation.</param>
        public virtual void EndMeasure(IAsyncResult asyncResult)
        {
            // Returns nothing because Measure returns void; observations must be read from the
            // Data event.
            AsyncHelper.EndMethod(asyncResult);
        }
        /// <summary>
        /// Cancels asynchronous measurement.
        /// </summary>
        /// <param name="callback">Callback to perform when async is complete.</param>
        /// <param name="state">Object holding state information.
        /// This parameter can be set to null.  For more information about state
        /// objects, see Asynchronous Programming Overview.</param>
        /// <returns>An object that implements IAsyncResult that can be used to cancel the operation.</returns>
        public virtual IAsyncResult BeginCancelMeasure(AsyncCallback callback, Object state)
        {
            // Runs the derived CancelMeasure through the same helper. MeasurementState is not
            // changed here, so any state change on cancel is up to the derived class.
            return AsyncHelper.BeginMethod(() => CancelMeasure(), callback, state);
        }

        /// <summary>
        /// Cancels asynchronous measurement.
        /// </summary>
        /// <param name="callback">Callback to perform when async is complete.</param>
        /// <returns>An object that implements IAsyncResult that can be used to cancel the operation.</returns>
        public virtual IAsyncResult BeginCancelMeasure(AsyncCallback callback)
        {
            // Forwards a null state, as BeginMeasure does.
            return BeginCancelMeasure(callback, null);
        }
        /// <summary>
        /// Ends asynchronous measurement cancellation.
        /// This method gets called when async operation is complete.
        /// </summary>
        /// <param name="asyncResult">An IAsyncResult that stores state information
        /// and any user defined data for this asynchronous operation.</param>
        public virtual void EndCancelMeasure(IAsyncResult asyncResult)
        {
            // Completes a BeginCancelMeasure call; there is no result value.
            AsyncHelper.EndMethod(asyncResult);
        }
        /// <summary>
        /// Cancels any measurement in progress.
        /// </summary>
        public abstract void CancelMeasure();
        /// <summary>
        /// Event notification method for Measurement State Changed.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments.  Measurement State parameter.</param>
        private void OnMeasurementStateChanged(object sender, MeasurementStateChangedEventArgs e)
        {
            // This method is private, so derived classes raise MeasurementStateChanged only by
            // setting MeasurementState.
            MeasurementStateChanged?.Invoke(sender, e);
        }
        /// <summary>
        /// Returns true if the measurement type is supported by the interface.
        /// </summary>
        /// <param name="measurementParameterType">Measurement parameter type to check if the instrument provides this interface or not.</param>
        /// <returns>True if the interface is supported.</returns>
        public virtual bool IsSupported(MeasurementParameterType measurementParameterType)
        {
            // Calls ListSupportedMeasurementParameterTypes on every query and searches the result
            // with LINQ Contains. With a list of two types, asking for a third returns false; an
            // empty list makes every type unsupported.
            return ListSupportedMeasurementParameterTypes().Contains(measurementParameterType);
        }
    }
}
