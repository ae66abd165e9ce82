namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// Common part of every SSI interface: the kind it is.
    /// </summary>
    public interface ISsiInterface
    {
        InterfaceType InterfaceType { get; }
    }
}
