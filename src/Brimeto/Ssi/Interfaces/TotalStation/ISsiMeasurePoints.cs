/*
 * A contract for measuring points. Parameters are created by type and passed to Measure, and
 * results arrive through the Data event rather than as a return value, so Measure and EndMeasure
 * return nothing. MeasurementState and MeasurementStateChanged follow the measurement between
 * Measuring and Complete.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Measures points and hands the results over through the Data event.
    /// </summary>
    public interface ISsiMeasurePoints : ISsiInterface
    {
        event EventHandler<MeasureDataEventArgs> Data;
        event EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged;
        MeasurementState MeasurementState { get; }
        /// <summary>
        /// Unlike ISsiMeasurement, the supported parameter types do not depend on a measurement
        /// type.
        /// </summary>
        IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes();
        bool IsSupported(MeasurementParameterType measurementParameterType);
        IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType);
        void Measure(IEnumerable<IMeasurementParameter> parameters);
        void CancelMeasure();

        /// <summary>
        /// Begin/End pairs wrap Measure and CancelMeasure, and each End takes the IAsyncResult of
        /// its own Begin.
        /// </summary>
        IAsyncResult BeginMeasure(IEnumerable<IMeasurementParameter> parameters, AsyncCallback callback, object state);
        IAsyncResult BeginMeasure(IEnumerable<IMeasurementParameter> parameters, AsyncCallback callback);
        void EndMeasure(IAsyncResult asyncResult);

        IAsyncResult BeginCancelMeasure(AsyncCallback callback, object state);
        IAsyncResult BeginCancelMeasure(AsyncCallback callback);
        void EndCancelMeasure(IAsyncResult asyncResult);
    }
}
