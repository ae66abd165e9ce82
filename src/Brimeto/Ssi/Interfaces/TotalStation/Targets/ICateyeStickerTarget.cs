namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A cateye sticker.
    /// </summary>
    public interface ICateyeStickerTarget : IPrismAdvancedTarget
    {
    }
}
