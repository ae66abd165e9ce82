namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// State of a data stream.
    /// </summary>
    public enum StreamingState
    {
        Off,
        Stopped,
        Streaming
    }
}
