namespace Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// Which radio the total station uses.
    /// </summary>
    public enum RadioMode
    {
        Internal,
        External
    }
}
