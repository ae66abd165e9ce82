namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// Collimation error of the optics.
    /// </summary>
    public interface IOpticalCollimationError : ICollimationError
    {
    }
}
