namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// Kind of a service information. Each kind is one instance, told apart by reference.
    /// </summary>
    public sealed class ServiceInfoType
    {
    }
}
