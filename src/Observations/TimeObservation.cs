/*
 * Immutable pair of a UTC time and a tick count, stored as given with no check that the two agree.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
	public class TimeObservation : ITimeObservation
	{
		public TimeObservation(DateTime timeUtc, long tickCount)
		{
			TimeUtc = timeUtc;
			TickCount = tickCount;
		}


		/// <inheritdoc />
		public DateTime TimeUtc { get; private set; }

		/// <inheritdoc />
		public long TickCount { get; private set; }
	}
}
