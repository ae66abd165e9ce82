/*
 * Keeps a fixed snapshot of observations and lets callers pick one out by its type. The
 * constructor copies the input into a private list, so later changes to the source sequence are
 * not seen. Lookups then scan that list in insertion order.
 */
namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;

    /// <summary>
    /// Stores collected observations
    /// </summary>
    public class ObservationContainer : IObservationContainer
    {
        /// <summary>
        /// Creates the Observation Container.
        /// </summary>
        /// <param name="observations">Collection of observations.</param>
        public ObservationContainer(IEnumerable<IObservation> observations)
        {
            // The caller's sequence is enumerated once, here; a null argument makes the List
            // constructor throw ArgumentNullException.
            _observations = new List<IObservation>(observations);
        }

        /// <summary>
        /// Returns a measurement observation.
        /// </summary>
        /// <typeparam name="T">Type of measurement observation to return.</typeparam>
        /// <returns>Return a measurement observation of measurement type T.</returns>
        public T GetObservation<T>() where T : IObservation
        {
            foreach (var observation in _observations)
            {
                // The first element that is a T wins: with [A, B] both of type T, A is returned.
                // Null entries never match.
                if (observation is T)
                {
                    return (T)observation;
                }
            }
            // default(T) is null for the interface and class types T is usually given, so callers
            // should check HasObservation first or test the result for null.
            return default(T);
        }

        /// <summary>
        /// Checks to see if the container has the requested observation.
        /// </summary>
        /// <typeparam name="T">Type of measurement observation.</typeparam>
        /// <returns>True of the container contains the requested data type.</returns>
        public bool HasObservation<T>() where T : IObservation
        {
            // OfType also skips null entries, so this agrees with GetObservation about whether a
            // match exists.
            return _observations.OfType<T>().Any();
        }

        /// <summary>
        /// Gets the container count.
        /// </summary>
        public int Count
        {
            get
            {
                // Counts every stored entry, null ones included.
                return _observations.Count;
            }
        }

        /// <summary>
        /// All the observations in the container.
        /// </summary>
        private readonly List<IObservation> _observations;
    }
}
