namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// Collimation error angles [deg].
    /// </summary>
    public interface ICollimationError
    {
        double HorizontalAngle { get; }
        double VerticalAngle { get; }
    }
}
