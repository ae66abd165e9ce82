/*
 * Tests a targets driver that creates, sets, gets and announces targets, and also tests the
 * default target classes on their own. Most default targets are built from lists of supported
 * values plus an initial value. A setter given a value outside its list throws ArgumentException
 * and keeps the old value, and construction fails when the initial value is outside its list or
 * the list is empty. The last test checks that the direct reflex search range keeps its minimum no
 * greater than its maximum by moving the other bound.
 */
using System;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Xunit;

namespace Brimeto.Ssi.DriverCommon.Tests
{
    /// <summary>
    /// The target a driver aims at, and the rules of the default targets.
    /// </summary>
    public class TargetsTests
    {
        /// <summary>
        /// These three working modes are the supported list for most targets below, so Fast is
        /// always a valid initial value.
        /// </summary>
        private static readonly WorkingMode[] Modes = { WorkingMode.Fast, WorkingMode.Standard, WorkingMode.Exact };

        [Fact]
        public void GetSetAndCreateTargets()
        {
            ISsiTargets targets = new TargetsDriver();
            Assert.Same(InterfaceTypeTotalStation.Target, targets.InterfaceType);
            // The driver advertises exactly three target types, and PrismAdvanced is one of them.
            Assert.Equal(3, targets.ListSupportedTargetTypes().Count());
            Assert.True(targets.IsSupported(TargetType.PrismAdvanced));
            ITarget changed = null;
            targets.TargetChanged += (sender, e) => changed = e.Target;

            // The cast only works if CreateTarget returns a target that implements the advanced
            // prism interface for this type.
            var prism = (IPrismAdvancedTarget)targets.CreateTarget(TargetType.PrismAdvanced);
            prism.WorkingMode = WorkingMode.Exact;
            // Assert.Same checks identity, so the event and both getters must hand back the very
            // instance that was set, with its Exact mode intact.
            targets.EndSetTarget(targets.BeginSetTarget(prism, null));
            Assert.Same(prism, changed);
            Assert.Same(prism, targets.EndGetTarget(targets.BeginGetTarget(null)));
            Assert.Equal(WorkingMode.Exact, ((IPrismAdvancedTarget)targets.GetTarget()).WorkingMode);

            // The synchronous SetTarget also raises TargetChanged, this time with a newly created
            // direct reflex target.
            targets.SetTarget(targets.CreateTarget(TargetType.DirectReflex));
            Assert.Equal(TargetType.DirectReflex, changed.TargetType);
        }

        [Fact]
        public void EachDefaultTarget_ReportsItsTargetType()
        {
            var ids = new[] { 1, 2 };
            // Each pair holds a default target and the type it should report. Two classes report
            // DirectReflex, so a type does not identify a single class.
            var expected = new (ITarget, TargetType)[]
            {
                (new DefaultPrismTarget(), TargetType.Prism),
                (new DefaultPrismAdvancedTarget(Modes, WorkingMode.Fast), TargetType.PrismAdvanced),
                (new DefaultPrismIdTarget(Modes, WorkingMode.Fast, ids, 1), TargetType.PrismAdvancedId),
                (new DefaultPrismLongRangeTarget(), TargetType.PrismLongRange),
                (new DefaultPrismFinelockTarget(), TargetType.Finelock),
                (new DefaultPrismFinelockLongRangeTarget(), TargetType.FinelockLongRange),
                (new DefaultPrism360DegreeTarget(Modes, WorkingMode.Fast, new[] { Prism360DegreeTargetLockMode.On }, Prism360DegreeTargetLockMode.On), TargetType.Prism360Degree),
                (new DefaultBrimeto360Target(Modes, WorkingMode.Fast, ids, 1, new[] { Brimeto360CheckIdMode.On }, Brimeto360CheckIdMode.On), TargetType.Brimeto360),
                (new DefaultBrimeto360PassiveTarget(Modes, WorkingMode.Fast), TargetType.Brimeto360Passive),
                (new DefaultBrimetoActiveTrack360Target(Modes, WorkingMode.Fast, ids, 1), TargetType.ActiveTrack360),
                (new DefaultBrimetoMultiTrackTarget(Modes, WorkingMode.Fast, ids, 1, new[] { BrimetoMultiTrackCheckIdMode.On }, BrimetoMultiTrackCheckIdMode.On), TargetType.MultiTrack),
                (new DefaultBrimetoMultiTrackPassiveTarget(Modes, WorkingMode.Fast), TargetType.MultiTrackPassive),
                (new DefaultBrimetoMultiTrackMachineControlTarget(Modes, WorkingMode.Fast, ids, 1), TargetType.MultiTrackControl),
                (new DefaultBrimetoMultiTrackMachineControlSwitchToTarget(Modes, WorkingMode.Fast, ids, 1), TargetType.MultiTrackControlSwitchTo),
                (new DefaultCateye360DegreeTarget(Modes, WorkingMode.Fast), TargetType.Cateye360Degree),
                (new DefaultCateyeStickerTarget(Modes, WorkingMode.Fast), TargetType.CateyeSticker),
                (new DefaultReflectiveFoilStickerTarget(Modes, WorkingMode.Fast), TargetType.ReflectiveFoilSticker),
                (new DefaultInstrumentTarget(Modes, WorkingMode.Fast), TargetType.Instrument),
                (new DefaultDirectReflexTarget(false), TargetType.DirectReflex),
                (new DefaultDirectReflexAdvancedTarget(0, 100, 10, 20), TargetType.DirectReflex),
                (new DefaultDirectReflexHighPowerLaserTarget(0.05), TargetType.DirectReflexHighPowerLaser),
                (new DefaultGreenHighPowerLaserTarget(GreenHighPowerLaserMode.Blinking, 30), TargetType.GreenHighPowerLaser),
                (new DefaultLaserPointerAdvancedTarget(LaserPointerOperationMode.Continuous), TargetType.LaserPointerAdvanced),
                (new DefaultImitationTarget(), TargetType.Imitation),
            };

            foreach (var (target, type) in expected)
            {
                // Putting the class name in both tuples makes a failing assertion name the target
                // that reported the wrong type.
                Assert.Equal((target.GetType().Name, type), (target.GetType().Name, target.TargetType));
            }
        }

        [Fact]
        public void SupportedLists_ThrowArgumentException_AndKeepTheOldValue()
        {
            // This prism supports only Fast and Exact and only ids 1 and 2, and starts at Exact
            // with id 2.
            var prism = new DefaultPrismIdTarget(new[] { WorkingMode.Fast, WorkingMode.Exact }, WorkingMode.Exact, new[] { 1, 2 }, 2);
            // Standard is not in the mode list and 3 is not in the id list, so both setters throw.
            Assert.Throws<ArgumentException>(() => prism.WorkingMode = WorkingMode.Standard);
            Assert.Throws<ArgumentException>(() => prism.TargetId = 3);
            // After both rejected sets, the values are still the ones given to the constructor.
            Assert.Equal((WorkingMode.Exact, 2), (prism.WorkingMode, prism.TargetId));
            Assert.False(prism.IsSupported(WorkingMode.Standard));

            var brimeto360 = new DefaultBrimeto360Target(Modes, WorkingMode.Fast, new[] { 1 }, 1, new[] { Brimeto360CheckIdMode.On }, Brimeto360CheckIdMode.On);
            // The only supported check-id mode is On, so setting Off throws and On remains.
            Assert.Throws<ArgumentException>(() => brimeto360.CheckIdMode = Brimeto360CheckIdMode.Off);
            Assert.Equal(Brimeto360CheckIdMode.On, brimeto360.CheckIdMode);

            var multiTrack = new DefaultBrimetoMultiTrackTarget(Modes, WorkingMode.Fast, new[] { 1 }, 1, new[] { BrimetoMultiTrackCheckIdMode.On }, BrimetoMultiTrackCheckIdMode.On);
            Assert.Throws<ArgumentException>(() => multiTrack.CheckIdMode = BrimetoMultiTrackCheckIdMode.Off);
            Assert.Equal(BrimetoMultiTrackCheckIdMode.On, multiTrack.CheckIdMode);

            var prism360 = new DefaultPrism360DegreeTarget(Modes, WorkingMode.Fast, new[] { Prism360DegreeTargetLockMode.On }, Prism360DegreeTargetLockMode.On);
            Assert.Throws<ArgumentException>(() => prism360.TargetLockMode = Prism360DegreeTargetLockMode.Off);
            Assert.Equal(Prism360DegreeTargetLockMode.On, prism360.TargetLockMode);

            // An initial value outside its list, or an empty list, fails the construction.
            Assert.Throws<ArgumentException>(() => new DefaultPrismAdvancedTarget(new WorkingMode[0], WorkingMode.Fast));
            // Initial id 2 is not in the supported id list, which holds only 1.
            Assert.Throws<ArgumentException>(() => new DefaultPrismIdTarget(Modes, WorkingMode.Fast, new[] { 1 }, 2));
        }

        [Fact]
        public void PrismAdvancedTarget_StartsAsPrism_SetStateChangesIt()
        {
            // A passive multi-track target reports the Prism state on creation, before SetState is
            // called.
            var target = new DefaultBrimetoMultiTrackPassiveTarget(Modes, WorkingMode.Standard);
            Assert.Equal(TargetState.Prism, target.State);

            target.SetState(TargetState.Unknown);
            Assert.Equal(TargetState.Unknown, target.State);
        }

        [Fact]
        public void DirectReflexRange_KeepsMinAtMostMax()
        {
            // The last two arguments, 50 and 30, would put the minimum above the maximum, yet both
            // bounds read 30.
            var reflex = new DefaultDirectReflexAdvancedTarget(0, 100, 50, 30);
            Assert.Equal((30.0, 30.0), (reflex.DRSearchRangeMin, reflex.DRSearchRangeMax));

            // Raising the minimum to 60, above the maximum of 30, pulls the maximum up to 60.
            // Later, setting the maximum to 10 after 80 pulls the minimum down to 10.
            reflex.DRSearchRangeMin = 60;
            Assert.Equal((60.0, 60.0), (reflex.DRSearchRangeMin, reflex.DRSearchRangeMax));
            reflex.DRSearchRangeMax = 80;
            reflex.DRSearchRangeMax = 10;
            Assert.Equal((10.0, 10.0), (reflex.DRSearchRangeMin, reflex.DRSearchRangeMax));
        }
    }
}
