using System;
using Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServoFocusAdvanced
{
    /// <summary>
    /// Represent parameter deliniating the number of positions steps used by Servo Focus Advanced operations
    /// </summary>
    public class ServoFocusPositionSteps : IServoFocusAdvancedParameterPositionSteps
    {
        /// <summary>
        /// The constructor stores this without a range check, so the initial value can lie outside
        /// the minimum and maximum. Only later assignments through the setter are checked.
        /// </summary>
        private int _positionSteps;

        /// <summary>
        /// Initializes a new instance of a <see cref="ServoFocusPositionSteps"/> Class.
        /// </summary>
        /// <param name="positionSteps">Number of steps</param>
        /// <param name="min">Min value for position. Functionality to be avoided</param>
        /// <param name="max">Max value for position</param>
        public ServoFocusPositionSteps(int positionSteps, int min, int max)
        {
            MinimumPositionSteps = min;
            MaximumPositionSteps = max;
            // Assigned to the field directly, not through the checked setter.
            _positionSteps = positionSteps;
        }

        /// <summary>
        /// PositionSteps type
        /// </summary>
        public ServoFocusParameterType Type
        {
            get { return ServoFocusParameterType.PositionSteps; }
        }

        /// <summary>
        /// Position steps. Functionality on this value should be avoided
        /// </summary>
        public virtual int PositionSteps
        {
            get { return _positionSteps; }
            set
            {
                // Both bounds are inclusive. For example, with a range of 0 to 100, both 0 and 100
                // are accepted and 101 throws.
                if (value > MaximumPositionSteps)
                {
                    throw new ArgumentOutOfRangeException("value", string.Format("Value ({0}) must not be bigger than maximum ({1}).", value,
                                                                                 MaximumPositionSteps));
                }
                if (value < MinimumPositionSteps)
                {
                    throw new ArgumentOutOfRangeException("value", string.Format("Value ({0}) must not be smaller than minimum ({1}).",
                                                                                 value, MinimumPositionSteps));
                }
                // Stored only after both checks pass, so a rejected value leaves the previous
                // position unchanged.
                _positionSteps = value;
            }
        }

        /// <summary>
        /// Gets minimum possible value for the steps position
        /// </summary>
        public int MinimumPositionSteps { get; private set; }

        /// <summary>
        /// Gets maximum possible value of the steps position
        /// </summary>
        public int MaximumPositionSteps { get; private set; }
    }
}
