namespace Brimeto.Ssi.Interfaces.Utilities.Point
{
    /// <summary>
    /// A point given by a horizontal and a vertical angle [rad] and a slope distance [m].
    /// </summary>
    public class Spherical3DPoint
    {
        public Spherical3DPoint(double horizontalAngle, double verticalAngle, double slopeDistance)
        {
            HorizontalAngle = horizontalAngle;
            VerticalAngle = verticalAngle;
            SlopeDistance = slopeDistance;
        }

        public double HorizontalAngle { get; }

        public double VerticalAngle { get; }

        public double SlopeDistance { get; }
    }
}
