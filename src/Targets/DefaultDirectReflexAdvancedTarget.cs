/*
 * Direct reflex target with a weak-signal flag and a search range bounded by limits fixed at
 * construction. Each range setter rejects values outside the limits and pushes the other end along
 * when the new value would cross it, so after any successful set min does not exceed max.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    public class DefaultDirectReflexAdvancedTarget : DefaultDirectReflexTarget, IDirectReflexAdvancedTarget
    {
        private double _drSearchRangeMin;
        private double _drSearchRangeMax;

        public DefaultDirectReflexAdvancedTarget(double searchRangeMinLimit, double searchRangeMaxLimit, double initialSearchRangeMin, double initialSearchRangeMax)
            : base(TargetType.DirectReflex)
        {
            // Limits are assigned before the range so the setters check against them; both range
            // fields are still 0 here, so limits 0.5 and 100 with initial 1 and 50 first raise max
            // to 1 through the min setter, then set max to 50.
            DRSearchRangeMinLimit = searchRangeMinLimit;
            DRSearchRangeMaxLimit = searchRangeMaxLimit;
            DRSearchRangeMin = initialSearchRangeMin;
            DRSearchRangeMax = initialSearchRangeMax;
        }

        public bool UseWeakSignal { get; set; }

        public double DRSearchRangeMinLimit { get; private set; }

        public double DRSearchRangeMaxLimit { get; private set; }

        public double DRSearchRangeMin
        {
            get { return _drSearchRangeMin; }
            set
            {
                if (value < DRSearchRangeMinLimit)
                {
                    throw new ArgumentOutOfRangeException("value", "Value must not be smaller than DR search range min limit.");
                }
                if (value > DRSearchRangeMaxLimit)
                {
                    throw new ArgumentOutOfRangeException("value", "Value must not be bigger than DR search range max limit.");
                }
                // Moving min above the current max drags max up to the same value, e.g. min 10 on
                // a range 2..5 gives 10..10.
                if (value > DRSearchRangeMax)
                {
                    DRSearchRangeMax = value;
                }
                _drSearchRangeMin = value;
            }
        }

        public double DRSearchRangeMax
        {
            get { return _drSearchRangeMax; }
            set
            {
                if (value > DRSearchRangeMaxLimit)
                {
                    throw new ArgumentOutOfRangeException("value", "Value must not be bigger than DR search range max limit.");
                }
                if (value < DRSearchRangeMinLimit)
                {
                    throw new ArgumentOutOfRangeException("value", "Value must not be smaller than DR search range min limit.");
                }
                // Mirrors the min setter: lowering max below min pulls min down to it, e.g. max 1
                // on a range 2..5 gives 1..1.
                if (value < DRSearchRangeMin)
                {
                    DRSearchRangeMin = value;
                }
                _drSearchRangeMax = value;
            }
        }
    }
}
