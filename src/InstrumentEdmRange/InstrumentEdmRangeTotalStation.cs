/*
 * Holds the shortest and longest distances the instrument's EDM can measure, in metres, as values
 * fixed at construction.
 */
using Brimeto.Ssi.Interfaces.TotalStation.InstrumentEdmRange;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentEdmRange
{
	/// <summary>
	///    EDM range information.
	/// </summary>
	public class InstrumentEdmRangeTotalStation : IInstrumentEdmRangeTotalStation
	{
		/// <summary>
		/// No check that minimum ≤ maximum, so reversed or negative limits pass through unchanged
		/// to whoever reads them.
		/// </summary>
		public InstrumentEdmRangeTotalStation(double edmRangeMinimum, double edmRangeMaximum)
		{
			EdmRangeMinimum = edmRangeMinimum;
			EdmRangeMaximum = edmRangeMaximum;
		}

		/// <summary>
		///    Gets the minimal range the instrument can measure [m].
		/// </summary>
		/// <value>Minimal range [m].</value>
		public double EdmRangeMinimum { get; private set; }

		/// <summary>
		///    Gets the maximum range the instrument can measure [m].
		/// </summary>
		/// <value>Maximum range [m].</value>
		public double EdmRangeMaximum { get; private set; }
	}
}
