namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// The laser pointer with an operation mode.
    /// </summary>
    public interface ILaserPointerAdvancedTarget : ITarget
    {
        LaserPointerOperationMode OperationMode { get; set; }
    }
}
