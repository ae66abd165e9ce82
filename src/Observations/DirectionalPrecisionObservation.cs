namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;

    /// <summary>
    /// Directional Precision observation type implementation.
    /// </summary>
    public class DirectionalPrecisionObservation : IDirectionalPrecisionObservation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DirectionalPrecisionObservation"/> class.
        /// </summary>
        /// <param name="directionalPrecision">DIN9300 directional precision [rad].</param>
        public DirectionalPrecisionObservation(double directionalPrecision)
        {
            // The value is kept in radians without a range check and cannot be changed after
            // construction.
            DirectionalPrecision = directionalPrecision;
        }

        /// <inheritdoc />
        public double DirectionalPrecision { get; private set; }
    }
}
