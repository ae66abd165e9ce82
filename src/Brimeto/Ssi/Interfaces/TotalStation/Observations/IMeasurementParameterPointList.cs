/*
 * Declares a measurement parameter whose PointList, a settable collection of Spherical3DPoint
 * values, names the points to measure.
 */
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Utilities.Point;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Points to measure.
    /// </summary>
    public interface IMeasurementParameterPointList : IMeasurementParameter
    {
        ICollection<Spherical3DPoint> PointList { get; set; }
    }
}
