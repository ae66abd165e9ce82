using System;
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Definition of search parameter "relative angles"
    /// </summary>
    public class SearchParameterRelativeAngles : ISearchParameterRelativeAngles
    {
        private double _horizontalAngle;
        private double _verticalAngle;

        /// <summary>
        /// Initializes a new instance of a <see cref="SearchParameterRelativeAngles"/> Class. The HorizontalAngle and the VerticalAngle are initialized using the HorizontalAngleMinimum and the VerticalAngleMinimum.
        /// </summary>
        /// <param name="horizontalAngleMinimum">Minimum possible value of horizontal angle to start / stop the search (in radians)</param>
        /// <param name="horizontalAngleMaximum">Maximum possible value of horizontal angle to start / stop the search (in radians)</param>
        /// <param name="verticalAngleMinimum">Minimum possible value of vertical angle to start / stop the search (in radians)</param>
        /// <param name="verticalAngleMaximum">Maximum possible value of vertical angle to start / stop the search (in radians)</param>
        public SearchParameterRelativeAngles(double verticalAngleMinimum, double verticalAngleMaximum, double horizontalAngleMinimum, double horizontalAngleMaximum)
        {
            // The constructor takes the vertical bounds first and the horizontal bounds second.
            // This is the reverse of the order in the parameter documentation, so callers must
            // pass arguments by position in this order.
            VerticalAngleMinimum = verticalAngleMinimum;
            VerticalAngleMaximum = verticalAngleMaximum;
            HorizontalAngleMinimum = horizontalAngleMinimum;
            HorizontalAngleMaximum = horizontalAngleMaximum;
            // The start values are written to the fields directly, not through the checked
            // setters.
            _verticalAngle = VerticalAngleMinimum;
            _horizontalAngle = HorizontalAngleMinimum;
        }

        /// <summary>
        /// <see cref="ISearchParameter.Type"/>
        /// </summary>
        public SearchParameterType Type
        {
            get { return SearchParameterType.RelativeAngles; }
        }

        /// <summary>
        /// <see cref="ISearchParameterRelativeAngles.HorizontalAngle"/>
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">The assigned value is not in range of <see cref="HorizontalAngleMinimum"/> and <see cref="HorizontalAngleMaximum"/>.</exception>
        public virtual double HorizontalAngle
        {
            get { return _horizontalAngle; }
            set
            {
                // Both bounds are inclusive. For example, with a range of -0.5 to 0.5 rad, both
                // ends are accepted and 0.6 throws.
                if (value > HorizontalAngleMaximum)
                {
                    throw new ArgumentOutOfRangeException("value", string.Format("Value ({0} rad) must not be bigger than horizontal angle maximum ({1} rad).", value, HorizontalAngleMaximum));
                }
                if (value < HorizontalAngleMinimum)
                {
                    throw new ArgumentOutOfRangeException("value", string.Format("Value ({0} rad) must not be smaller than horizontal angle minimum ({1} rad).", value, HorizontalAngleMinimum));
                }

                // Stored only after both checks pass, so a rejected value leaves the previous
                // angle in place.
                _horizontalAngle = value;
            }
        }

        /// <summary>
        /// <see cref="ISearchParameterRelativeAngles.VerticalAngle"/>
        /// </summary>
        public virtual double VerticalAngle
        {
            get { return _verticalAngle; }
            set
            {
                // This has the same inclusive check as the horizontal angle, but against the
                // vertical bounds.
                if (value > VerticalAngleMaximum)
                {
                    throw new ArgumentOutOfRangeException("value", string.Format("Value ({0} rad) must not be bigger than vertical angle maximum ({1} rad).", value, VerticalAngleMaximum));
                }
                if (value < VerticalAngleMinimum)
                {
                    throw new ArgumentOutOfRangeException("value", string.Format("Value ({0} rad) must not be smaller than vertical angle minimum ({1} rad).", value, VerticalAngleMinimum));
                }

                // Stored only after both checks pass.
                _verticalAngle = value;
            }
        }

        /// <summary>
        /// Gets minimum possible value of vertical angle to start / stop the search (in radians)
        /// </summary>
        public double VerticalAngleMinimum { get; private set; }

        /// <summary>
        /// Gets maximum possible value of vertical angle to start / stop the search (in radians)
        /// </summary>
        public double VerticalAngleMaximum { get; private set; }

        /// <summary>
        /// Gets minimum possible value of horizontal angle to start / stop the search (in radians)
        /// </summary>
        public double HorizontalAngleMinimum { get; private set; }

        /// <summary>
        /// Gets maximum possible value of horizontal angle to start / stop the search (in radians)
        /// </summary>
        public double HorizontalAngleMaximum { get; private set; }
    }
}
