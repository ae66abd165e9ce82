namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A reflective foil sticker.
    /// </summary>
    public interface IReflectiveFoilStickerTarget : IPrismAdvancedTarget
    {
    }
}
