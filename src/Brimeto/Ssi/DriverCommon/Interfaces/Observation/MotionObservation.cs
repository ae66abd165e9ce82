/*
 * Immutable holder for one motion observation: the constructor stores an orientation, three
 * coordinates and a confidence, and get-only properties return them unchanged.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Observation
{
   public class MotionObservation : IMotionObservation
   {
      #region IMotionObservation Members

      public double Orientation { get; }

      public double X { get; }

      public double Y { get; }

      public double Z { get; }

      public double Confidence { get; }

      #endregion

      /// <summary>
      /// Stores each argument as given, with no range or sign check on any of them.
      /// </summary>
      public MotionObservation(double orientation, double x, double y, double z, double confidence)
      {
         Orientation = orientation;
         X = x;
         Y = y;
         Z = z;
         Confidence = confidence;
      }
   }
}
