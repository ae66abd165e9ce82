namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;
    using Brimeto.Ssi;

    /// <summary>
    /// Angle observation type implementation.
    /// </summary>
    public class AngleObservation : IAngleObservation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AngleObservation"/> class.
        /// </summary>
        /// <param name="horizontalAngle">Horizontal angle [rad].</param>
        /// <param name="verticalAngle">Vertical angle [rad].</param>
        public AngleObservation(double horizontalAngle, double verticalAngle)
        {
            // Wraps the two radian values in a SphericalAngles, so both constructors expose the
            // same Angles shape.
            Angles = new SphericalAngles(horizontalAngle, verticalAngle);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AngleObservation"/> class.
        /// </summary>
        /// <param name="sphericalAngles">Spherical angles [rad].</param>
        public AngleObservation(SphericalAngles sphericalAngles)
        {
            // Stores the given angles as they are, with no conversion or validation.
            Angles = sphericalAngles;
        }

        /// <inheritdoc />
        public SphericalAngles Angles { get; private set; }
    }
}
