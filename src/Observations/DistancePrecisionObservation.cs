namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;

    /// <summary>
    /// Distance precision observation type implementation.
    /// </summary>
    public class DistancePrecisionObservation : IDistancePrecisionObservation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DistancePrecisionObservation"/> class.
        /// </summary>
        /// <param name="slopeDistancePrecision">Slope distance precision [m].</param>
        public DistancePrecisionObservation(double slopeDistancePrecision)
        {
            // Slope distance precision is stored in metres, unchecked, and is read-only
            // afterwards.
            SlopeDistancePrecision = slopeDistancePrecision;
        }

        /// <inheritdoc />
        public double SlopeDistancePrecision { get; private set; }
    }
}
