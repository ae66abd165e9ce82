/*
 * Trunnion axis error holding a single angle in degrees.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
	public class TrunnionAxisError : ITrunnionAxisError
	{
		public TrunnionAxisError(double angle)
		{
			Angle = angle;
		}

		/// <summary>
		///    Gets or sets the trunnion axis error angle.
		/// </summary>
		/// <value>Trunnion axis error angle [°].</value>
		public double Angle { get; set; }
	}
}
