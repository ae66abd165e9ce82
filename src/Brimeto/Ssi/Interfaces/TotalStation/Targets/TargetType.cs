/*
 * Enumerates the kinds of target that ITarget.TargetType reports and that a targets driver lists
 * as supported or is asked to create.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Kind of a target.
    /// </summary>
    public enum TargetType
    {
        /// <summary>
        /// First member, so a TargetType field left unset holds Prism.
        /// </summary>
        Prism,
        PrismAdvanced,
        PrismAdvancedId,
        PrismLongRange,
        Finelock,
        FinelockLongRange,
        Prism360Degree,
        Brimeto360,
        Brimeto360Passive,
        ActiveTrack360,
        MultiTrack,
        MultiTrackPassive,
        MultiTrackControl,
        MultiTrackControlSwitchTo,
        Cateye360Degree,
        CateyeSticker,
        ReflectiveFoilSticker,
        Instrument,
        DirectReflex,
        DirectReflexHighPowerLaser,
        GreenHighPowerLaser,
        LaserPointerAdvanced,
        Imitation
    }
}
