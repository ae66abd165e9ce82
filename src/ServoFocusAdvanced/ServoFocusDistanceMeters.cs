using Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// Represent parameter deliniating the distance to the targetin meters used for Servo Focus operations
    /// </summary>
    public class ServoFocusDistanceMeters : IServoFocusAdvancedParameterDistanceMeters
    {
        /// <summary>
        /// This value is stored as given, with no range or sign check.
        /// </summary>
        private double _distanceMeters;

        /// <summary>
        /// Initializes a new instance of a <see cref="ServoFocusDistanceMeters"/> Class.
        /// </summary>
        /// <param name="distanceMeters">Distance to the target</param>
        public ServoFocusDistanceMeters(double distanceMeters)
        {
            _distanceMeters = distanceMeters;
        }

        /// <summary>
        /// Distance to target parameter
        /// </summary>
        public ServoFocusParameterType Type
        {
            get { return ServoFocusParameterType.DistanceToTargetMeters; }
        }

        /// <summary>
        /// Distance in meters
        /// </summary>
        public virtual double DistanceMeters
        {
            get { return _distanceMeters; }
            // The setter accepts any double, including negative values and NaN.
            set { _distanceMeters = value; }
        }
    }
}
