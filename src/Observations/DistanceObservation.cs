namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;

    /// <summary>
    /// Distance observation type implementation.
    /// </summary>
    public class DistanceObservation : IDistanceObservation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DistanceObservation"/> class.
        /// </summary>
        /// <param name="slopeDistance">Slope distance [m].</param>
        public DistanceObservation(double slopeDistance)
        {
            // Slope distance is stored in metres as given; zero and negative values are accepted.
            SlopeDistance = slopeDistance;
        }

        /// <inheritdoc />
        public double SlopeDistance { get; private set; }
    }
}
