/*
 * Carries a collection of spherical 3D points as a measurement parameter whose Type always reports
 * PointList. The collection is a settable property with no default value, so it is null until
 * something assigns it.
 */
namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;
    using Brimeto.Ssi.Interfaces.Utilities.Point;

    /// <summary>
    /// Measurement parameter point list type implementation.
    /// </summary>
    public class MeasurementParameterPointList : IMeasurementParameterPointList
    {
        /// <inheritdoc />
        public MeasurementParameterType Type
        {
            get { return MeasurementParameterType.PointList; }
        }

        /// <inheritdoc />
        public virtual System.Collections.Generic.ICollection<Spherical3DPoint> PointList { get; set; }
    }
}
