namespace Brimeto.Ssi
{
    /// <summary>
    /// Kind of an SSI interface. Each kind is one instance, told apart from the others by
    /// reference.
    /// </summary>
    public sealed class InterfaceType
    {
    }
}
