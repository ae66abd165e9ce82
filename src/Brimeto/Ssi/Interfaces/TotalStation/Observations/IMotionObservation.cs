/*
 * Declares a motion observation: orientation, X, Y and Z with a confidence, each a double, units
 * unstated.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Observed motion.
    /// </summary>
    public interface IMotionObservation : IObservation
    {
        double Orientation { get; }
        double X { get; }
        double Y { get; }
        double Z { get; }
        double Confidence { get; }
    }
}
