/*
 * Holds one InterfaceType instance for each total station interface kind, exposed as static
 * readonly fields that callers refer to by name.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// The interface kinds of a total station.
    /// </summary>
    public static class InterfaceTypeTotalStation
    {
        /// <summary>
        /// Static readonly fields are set once, in declaration order, when the class is
        /// initialized, so every later read of a field returns the same instance.
        /// </summary>
        public static readonly InterfaceType Face = new InterfaceType();

        public static readonly InterfaceType HorizontalAngleAdjustment = new InterfaceType();

        public static readonly InterfaceType IdleAngles = new InterfaceType();

        public static readonly InterfaceType IdleData = new InterfaceType();

        public static readonly InterfaceType LaserPlummet = new InterfaceType();

        public static readonly InterfaceType MeasurePoints = new InterfaceType();

        public static readonly InterfaceType Measurement = new InterfaceType();

        public static readonly InterfaceType MultiTargetSearch = new InterfaceType();

        /// <summary>
        /// Each field gets its own new InterfaceType from the parameterless constructor, so nothing
        /// passed in sets one value apart from another; callers name the kind by the field they
        /// read.
        /// </summary>
        public static readonly InterfaceType RadioConfigurationTS = new InterfaceType();

        public static readonly InterfaceType Reticle = new InterfaceType();

        public static readonly InterfaceType Search = new InterfaceType();

        public static readonly InterfaceType ServoFocus = new InterfaceType();

        /// <summary>
        /// ServoFocusAdvanced is a separate instance from ServoFocus, so code that handles one kind
        /// does not get the other through the same field.
        /// </summary>
        public static readonly InterfaceType ServoFocusAdvanced = new InterfaceType();

        public static readonly InterfaceType Target = new InterfaceType();

        public static readonly InterfaceType TargetAiming = new InterfaceType();

        public static readonly InterfaceType TargetIdScanning = new InterfaceType();

        public static readonly InterfaceType TrackLight = new InterfaceType();

        public static readonly InterfaceType Tracking = new InterfaceType();
    }
}
