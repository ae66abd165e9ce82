namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;

    /// <summary>
    /// Distance accuracy observation type implementation.
    /// </summary>
    public class DistanceAccuracyObservation : IDistanceAccuracyObservation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DistanceAccuracyObservation"/> class.
        /// </summary>
        /// <param name="slopeDistanceAccuracy">Slope distance accuracy [m].</param>
        public DistanceAccuracyObservation(double slopeDistanceAccuracy)
        {
            // Slope distance accuracy is stored in metres, unchecked, and is read-only afterwards.
            SlopeDistanceAccuracy = slopeDistanceAccuracy;
        }

        /// <inheritdoc />
        public double SlopeDistanceAccuracy { get; private set; }
    }
}
