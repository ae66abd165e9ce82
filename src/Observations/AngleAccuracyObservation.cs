namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;

    /// <summary>
    /// Angle accuracy observation type implementation.
    /// </summary>
    public class AngleAccuracyObservation : IAngleAccuracyObservation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AngleAccuracyObservation"/> class.
        /// </summary>
        /// <param name="haAccuracy">Horiontal angle accuracy [rad].</param>
        /// <param name="vaAccuracy">Vertical angle accuracy [rad].</param>
        public AngleAccuracyObservation(double haAccuracy, double vaAccuracy)
        {
            // Values are stored as given, in radians, with no range or sign check.
            HorizontalAngleAccuracy = haAccuracy;
            // Both values are read-only after construction, so a new instance is needed to change
            // them.
            VerticalAngleAccuracy = vaAccuracy;
        }

        /// <inheritdoc />
        public double HorizontalAngleAccuracy { get; private set; }

        /// <inheritdoc />
        public double VerticalAngleAccuracy { get; private set; }
    }
}
