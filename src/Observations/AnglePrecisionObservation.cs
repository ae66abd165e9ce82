namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;

    /// <summary>
    /// Angle precision observation type implementation.
    /// </summary>
    public class AnglePrecisionObservation : IAnglePrecisionObservation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AnglePrecisionObservation"/> class.
        /// </summary>
        /// <param name="haPrecision">Horizontal angle precision [rad].</param>
        /// <param name="vaPrecision">Vertical angle precision [rad].</param>
        public AnglePrecisionObservation(double haPrecision, double vaPrecision)
        {
            // Both precisions are stored unchecked, in radians, and are read-only after
            // construction.
            HorizontalAnglePrecision = haPrecision;
            VerticalAnglePrecision = vaPrecision;
        }

        /// <inheritdoc />
        public double HorizontalAnglePrecision { get; private set; }

        /// <inheritdoc />
        public double VerticalAnglePrecision { get; private set; }
    }
}
