using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Carries the observations of a measurement.
    /// </summary>
    public class MeasureDataEventArgs : EventArgs
    {
        public MeasureDataEventArgs(IObservationContainer observations)
        {
            Observations = observations;
        }

        public IObservationContainer Observations { get; }
    }
}
