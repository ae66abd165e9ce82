/*
 * Shared base for the collimation error types, storing a horizontal and a vertical error angle in
 * degrees. Subclasses only forward both angles, which stay fixed after construction.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
	public abstract class CollimationErrorBase : ICollimationError
	{
		/// <summary>
		/// Horizontal comes first in the argument list; swapping arguments at a call site silently
		/// swaps the two errors.
		/// </summary>
		protected CollimationErrorBase(double horizontalAngle, double verticalAngle)
		{
			VerticalAngle = verticalAngle;
			HorizontalAngle = horizontalAngle;
		}

		/// <summary>
		///    Gets or sets the collimation error angle in the horizontal direction.
		/// </summary>
		/// <value>Collimation error angle in the horizontal direction [°].</value>
		public double HorizontalAngle { get; private set; }

		/// <summary>
		///    Gets or sets the collimation error angle in the vertical direction.
		/// </summary>
		/// <value>Collimation error angle in the vertical direction [°].</value>
		public double VerticalAngle { get; private set; }


	}
}
