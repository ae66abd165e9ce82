using System;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// This parameter specifies how long the total station should keep moving towards last known target position after losing the lock on the target.
    /// </summary>
    public class TargetAimingParameterLostTargetFollowTime : ITargetAimingParameterLostTargetFollowTime
    {
        private double _lostTargetFollowTime;

        /// <summary>
        /// Initializes a new instance of a <see cref="TargetAimingParameterLostTargetFollowTime"/> Class. The "LostTargetFollowTime" is initialized using "lostTargetFollowTimeMinimum".
        /// </summary>
        /// <param name="lostTargetFollowTimeMinimum">Minimum possible value of "LostTargetFollowTime" (in sec) </param>
        /// <param name="lostTargetFollowTimeMaximum">Maximum possible value of "LostTargetFollowTime" (in sec)</param>
        public TargetAimingParameterLostTargetFollowTime(double lostTargetFollowTimeMinimum, double lostTargetFollowTimeMaximum)
        {
            // Minimum and maximum are assigned before the value, because the setter checks against
            // them; in the other order the bounds would still be zero when the check runs.
            LostTargetFollowTimeMinimum = lostTargetFollowTimeMinimum;
            LostTargetFollowTimeMaximum = lostTargetFollowTimeMaximum;
            // This goes through the checked setter, so it throws if the minimum is greater than
            // the maximum.
            LostTargetFollowTime = lostTargetFollowTimeMinimum;
        }

        /// <summary>
        /// Initializes a new instance of a <see cref="TargetAimingParameterLostTargetFollowTime"/> Class. The "LostTargetFollowTime" is initialized using "lostTargetFollowTime".
        /// </summary>
        /// <param name="lostTargetFollowTime">Value of "LostTargetFollowTime" (in sec)</param>
        public TargetAimingParameterLostTargetFollowTime(double lostTargetFollowTime)
        {
            // The minimum and maximum are never set on this path and stay at zero, so the value is
            // written to the field directly, not through the checked setter.
            _lostTargetFollowTime = lostTargetFollowTime;
        }

        /// <summary>
        /// <see cref="ITargetAimingParameter.Type"/>
        /// </summary>
        public TargetAimingParameterType Type
        {
            get { return TargetAimingParameterType.LostTargetFollowTime; }
        }

        /// <summary>
        /// The lost target follow time is the maximum time period of which the device records only the final measurement of target positions
        /// after losing a target lock. Using this maximum time period the measuring unit continues to derive an approximate track of the last
        /// known target position.
        /// </summary>
        public double LostTargetFollowTime
        {
            get { return _lostTargetFollowTime; }
            set
            {
                // Both bounds are inclusive. For example, with a range of 0 to 10 s, both 0 and 10
                // are accepted and 10.5 throws.
                if (value > LostTargetFollowTimeMaximum)
                {
                    throw new ArgumentOutOfRangeException("value", string.Format("Value ({0} s) must not be bigger than LostTargetFollowTimeMaximum maximum ({1} s).", value,
                                                                                 LostTargetFollowTimeMaximum));
                }
                if (value < LostTargetFollowTimeMinimum)
                {
                    throw new ArgumentOutOfRangeException("value", string.Format("Value ({0} s) must not be smaller than LostTargetFollowTimeMinimum minimum ({1} s).", value,
                                                                                 LostTargetFollowTimeMinimum));
                }
                // Stored only after both checks pass, so a rejected value leaves the previous
                // follow time in place.
                _lostTargetFollowTime = value;
            }
        }

        /// <summary>
        /// Gets minimum possible value of the lost target follow time.
        /// </summary>
        public double LostTargetFollowTimeMinimum { get; private set; }

        /// <summary>
        /// Gets maximum possible value of the lost target follow time.
        /// </summary>
        public double LostTargetFollowTimeMaximum { get; private set; }
    }
}
