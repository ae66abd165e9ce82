namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;
    using Brimeto.Ssi;

    /// <summary>
    /// Measurement parameter angle type implementation.
    /// </summary>
    public class MeasurementParameterAngle : IMeasurementParameterAngle
    {
        /// <summary>
        /// Spherical angles.
        /// </summary>
        private SphericalAngles _angles;

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasurementParameterAngle"/> class.
        /// </summary>
        /// <param name="angles">Spherical angles [rad].</param>
        public MeasurementParameterAngle(SphericalAngles angles)
        {
            // The angles are stored as given, and the setter later replaces them with no check.
            _angles = angles;
        }

        /// <inheritdoc />
        public MeasurementParameterType Type
        {
            get { return MeasurementParameterType.Angle; }
        }

        /// <inheritdoc />
        public virtual SphericalAngles Angles
        {
            get
            {
                return _angles;
            }

            set
            {
                // Angles is virtual, so a subclass can add validation; the base accepts any value.
                _angles = value;
            }
        }
    }
}
