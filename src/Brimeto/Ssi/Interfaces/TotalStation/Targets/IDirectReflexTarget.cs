namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A surface measured without a reflector.
    /// </summary>
    public interface IDirectReflexTarget : ITarget
    {
        bool UseLaserPointer { get; set; }
        bool IsLaserSupported { get; set; }
    }
}
