/*
 * An event payload carrying the measurement state a driver has moved to; the state is fixed at
 * construction and only read afterwards.
 */
using System;

namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// Carries the new measurement state.
    /// </summary>
    public class MeasurementStateChangedEventArgs : EventArgs
    {
        public MeasurementStateChangedEventArgs(MeasurementState measurementState)
        {
            MeasurementState = measurementState;
        }

        public MeasurementState MeasurementState { get; }
    }
}
