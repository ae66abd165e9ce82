namespace Brimeto.Ssi
{
    /// <summary>
    /// A horizontal and a vertical angle [rad].
    /// </summary>
    public struct SphericalAngles
    {
        public SphericalAngles(double horizontalAngle, double verticalAngle)
        {
            HorizontalAngle = horizontalAngle;
            VerticalAngle = verticalAngle;
        }

        public double HorizontalAngle { get; }

        public double VerticalAngle { get; }
    }
}
