using System;
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Definition of search parameter "horizontal angle"
    /// </summary>
    public class SearchParameterHorizontalAngle : ISearchParameterHorizontalAngle
    {
        private double _horizontalAngle;

        /// <summary>
        /// Initializes a new instance of a <see cref="SearchParameterHorizontalAngle"/> Class. The HorizontalAngle is initialized using <paramref name="horizontalAngleMinimum"/>.
        /// </summary>
        /// <param name="horizontalAngleMinimum">Minimum possible value of horizontal angle to start the search (in radians)</param>
        /// <param name="horizontalAngleMaximum">Maximum possible value of horizontal angle to stop the search (in radians)</param>
        public SearchParameterHorizontalAngle(double horizontalAngleMinimum, double horizontalAngleMaximum)
        {
            // The bounds are set first because the setter validates against them.
            HorizontalAngleMinimum = horizontalAngleMinimum;
            HorizontalAngleMaximum = horizontalAngleMaximum;
            // Assigned to the field directly, so no check runs even if the minimum exceeds the
            // maximum.
            _horizontalAngle = HorizontalAngleMinimum;
        }

        /// <summary>
        /// <see cref="ISearchParameter.Type"/>
        /// </summary>
        public SearchParameterType Type
        {
            get { return SearchParameterType.HorizontalAngle; }
        }

        /// <summary>
        /// The horizontal angle limiting the search in clockwise direction means azimuth angle counted clockwise from (reference) north. The initial value is the minimum.
        /// This value must between 0 and 2*PI, i.e. between 0 and 360 degree.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">The assigned value is not in range of <see cref="HorizontalAngleMinimum"/> and <see cref="HorizontalAngleMaximum"/>.</exception>
        public virtual double HorizontalAngle
        {
            get { return _horizontalAngle; }
            set
            {
                // Both bounds are inclusive. For example, with a range of 0 to 2π, both 0 and 2π
                // are accepted. No wrap-around is applied, so 2π + 0.1 throws instead of becoming
                // 0.1.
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
        /// Gets minimum possible value of horizontal angle to start the search (in radians)
        /// </summary>
        public double HorizontalAngleMinimum { get; private set; }

        /// <summary>
        /// Gets maximum possible value of horizontal angle to stop the search (in radians)
        /// </summary>
        public double HorizontalAngleMaximum { get; private set; }
    }
}
