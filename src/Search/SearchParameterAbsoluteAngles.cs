using System;
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Definition of search parameter "absolute angles"
    /// </summary>
    public class SearchParameterAbsoluteAngles : ISearchParameterAbsoluteAngles
    {
        private double _horizontalStartAngle;
        private double _horizontalStopAngle;
        private double _verticalAngle;

        /// <summary>
        /// Initializes a new instance of a <see cref="SearchParameterAbsoluteAngles"/> Class. 
        /// </summary>
        /// <param name="horizontalStartAngle"><see cref="ISearchParameterAbsoluteAngles.HorizontalStartAngle"/></param>.
        /// <param name="horizontalStopAngle"><see cref="ISearchParameterAbsoluteAngles.HorizontalStopAngle"/></param>.
        /// <param name="verticalAngle"><see cref="ISearchParameterAbsoluteAngles.VerticalAngle"/></param>.
        public SearchParameterAbsoluteAngles(double horizontalStartAngle, double horizontalStopAngle, double verticalAngle)
        {
            // None of the three angles is range-checked, here or in the setters. Ordering between
            // start and stop is not enforced either, so the start may be greater than the stop.
            _verticalAngle = verticalAngle;
            _horizontalStartAngle = horizontalStartAngle;
            _horizontalStopAngle = horizontalStopAngle;
        }

        /// <summary>
        /// <see cref="ISearchParameter.Type"/>
        /// </summary>
        public SearchParameterType Type
        {
            get { return SearchParameterType.AbsoluteAngles; }
        }

        /// <summary>
        /// <see cref="ISearchParameterAbsoluteAngles.HorizontalStartAngle"/>
        /// </summary>
        public virtual double HorizontalStartAngle
        {
            get { return _horizontalStartAngle; }
            set
            {
                // The setter accepts any double without a check, unlike the horizontal angle
                // parameters.
                _horizontalStartAngle = value;
            }
        }

        /// <summary>
        /// <see cref="ISearchParameterAbsoluteAngles.HorizontalStopAngle"/>
        /// </summary>
        public virtual double HorizontalStopAngle
        {
            get { return _horizontalStopAngle; }
            set
            {
                // The setter accepts any double without a check. A stop angle below the start
                // angle is stored as given.
                _horizontalStopAngle = value;
            }
        }

        /// <summary>
        /// <see cref="ISearchParameterAbsoluteAngles.VerticalAngle"/>
        /// </summary>
        public virtual double VerticalAngle
        {
            get { return _verticalAngle; }
            set
            {
                // The setter accepts any double without a check.
                _verticalAngle = value;
            }
        }
    }
}
