/*
 * Base for drivers whose measurement returns its observations directly as a container. Derived
 * classes supply Measure, CancelMeasure, the list of supported measurement types and the parameter
 * types for each measurement type. This class adds Begin/End pairs, where EndMeasure hands back
 * the container that Measure produced, and IsSupported checks against those lists. A measurement
 * state field, settable only by derived classes, starts as Complete and raises
 * MeasurementStateChanged on every set. Unlike the measure-points base, no event carries data, so
 * the state gates no delivery here.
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
    /// Defines ssi measurement interface.
    /// This interface supports various modes of collecting measurement data: par, raw, target handle, etc
    /// </summary>
    public abstract class SsiMeasurementBase: ISsiMeasurement
    {
        /// <summary>
        /// Returns the Interface type.
        /// Automatically sets the Interface type enum to the InterfaceTypeTotalStation Measurement interface type
        /// When you inherit from this class, there is no need to override this property. It's handled in this base class.
        /// </summary>
        public virtual InterfaceType InterfaceType
        {
            // Virtual here, unlike in the other bases, so a derived class may report a different
            // interface type.
            get { return InterfaceTypeTotalStation.Measurement; }
        }
        /// <summary>
        /// Initial state, assigned without raising MeasurementStateChanged.
        /// </summary>
        MeasurementState _measurementState = MeasurementState.Complete;
        /// <summary>
        /// Indicates measurement state has changed.
        /// </summary>
        public virtual event EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged;
        /// <summary>
        /// Sets up the SSI measurement object.
        /// </summary>
        protected SsiMeasurementBase()
        {
        }
        /// <summary>
        /// Gets or sets the current measurement status.
        /// Notifies the MeasurementStateChanged event when updated.
        /// </summary>
        public MeasurementState MeasurementState
        {
            get { return _measurementState; }
            protected set
            {
                // The value is stored before notifying, so handlers reading MeasurementState see
                // the new value. Repeated sets of the same value each raise the event.
                _measurementState = value;
                OnMeasurementStateChanged(this, new MeasurementStateChangedEventArgs(value));
            }
        }
        /// <summary>
        /// Lists measurement types supported by this interface.
        /// </summary>
        /// <returns>List of supported measurement types.</returns>
        public abstract IEnumerable<MeasurementType> ListSupportedMeasurementTypes();
        /// <summary>
        /// Lists measurement parameter types supported by this interface.
        /// </summary>
        /// <param name="measurementType">Measurement type lookup (Raw, Polar, etc)</param>
        /// <returns>List of supported measurement parameter types.</returns>
        public abstract IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType measurementType);
        /// <summary>
        /// Create a measurement parameter object.
        /// </summary>
        /// <param name="measurementParameterType">Type of measurement parameter to create.</param>
        /// <returns>Instance of the measurement parameter object.</returns>
        public abstract IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType);
        /// <summary>
        /// Perform measurement.
        /// </summary>
        /// <param name="measurementSettings">Measurement settings type. Treated as a container of measurement parameters.</param>
        /// <returns>Return container with the observations.</returns>
        public abstract IObservationContainer Measure(MeasurementSettings measurementSettings);
        /// <summary>
        /// Performs measurement async.
        /// </summary>
        /// <param name="measurementSettings">Measurement settings to perform this measurement (any measurement type).</param>
        /// <param name="callback">Callback to perform when async is complete.</param>
        /// <param name="state">Object holding state information.
        /// This parameter can be set to null.  For more information about state
        /// objects, see Asynchronous Programming Overview.</param>
        /// <returns>An object that implements IAsyncResult that can be used to cancel the operation.</returns>
        public virtual IAsyncResult BeginMeasure(MeasurementSettings measurementSettings, AsyncCallback callback, Object state)
        {
            // The settings come back to the lambda as x. Unlike the void wrappers, this lambda
            // returns the container from the derived Measure, and EndMeasure asks for a value of
            // that type.
            return AsyncHelper.BeginMethod((x) => Measure(x), measurementSettings, callback, state);
        }

        /// <summary>
        /// Performs measurement async.
        /// </summary>
        /// <param name="measurementSettings">Measurement settings to perform this measurement (any measurement type).</param>
        /// <param name="callback">Callback to perform when async is complete.</param>
        /// <returns>An object that implements IAsyncResult that can be used to cancel the operation.</returns>
        public virtual IAsyncResult BeginMeasure(MeasurementSettings measurementSettings, AsyncCallback callback)
        {
            // Forwards a null state to the virtual three-argument overload, so an override of that
            // overload governs this call too.
            return BeginMeasure(measurementSettings, callback, null);
        }
        /// <summary>
        /// Ends asynchronous measurement.
        /// This method gets called when async operation is complete.
        /// </summary>
        /// <param name="asyncResult">An IAsyncResult that stores state information
        /// and any user defined data for this asynchronous operation.</param>
        /// <returns>Return container with the measurement observations.</returns>
        public virtual IObservationContainer EndMeasure(IAsyncResult asyncResult)
        {
            // The generic EndMethod is asked for an IObservationContainer, matching the return
            // type of Measure; this is the only End method in these bases that returns data.
            return AsyncHelper.EndMethod<IObservationContainer>(asyncResult);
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
            // Runs the derived CancelMeasure. MeasurementState is not touched here, so the derived
            // class decides which state follows a cancel.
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
            // Completes BeginCancelMeasure with no result value.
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
            // Copying the delegate into a local before the null check means a handler removed on
            // another thread between the check and the call cannot cause a NullReferenceException.
            // This has the same effect as the null-conditional used in the other bases.
            var action = MeasurementStateChanged;
            if (action != null)
            {
                action(sender, e);
            }
        }
        /// <summary>
        /// Returns true if the measurement type is supported by the interface.
        /// </summary>
        /// <param name="measurementType">Measurement type to check to see if the instrument provides this interface or not.</param>
        /// <returns>True if the interface is supported.</returns>
        public virtual bool IsSupported(MeasurementType measurementType)
        {
            // Fetches ListSupportedMeasurementTypes on every call and searches it; an empty list
            // makes every measurement type unsupported.
            return ListSupportedMeasurementTypes().Contains(measurementType);
        }

        /// <summary>
        /// Returns true if the measurement type and measurement parameter type are supported by the interface.
        /// </summary>
        /// <param name="measurementType">Measurement type to check to see if the instrument provides this interface or not.</param>
        /// <param name="measurementParameterType">Measurement parameter type to check to see if the instrument provides this interface or not.</param>
        /// <returns>True if the interface is supported.</returns>
        public virtual bool IsSupported(MeasurementType measurementType, MeasurementParameterType measurementParameterType)
        {
            // Only the parameter list for measurementType is consulted; the measurement type
            // itself is not checked, so the answer for an unsupported type depends on what the
            // derived list method returns for it. For example, if type M lists parameter types A
            // and B, asking about M with B returns true and with C returns false.
            return ListSupportedMeasurementParameterTypes(measurementType).Contains(measurementParameterType);
        }
    }
}
