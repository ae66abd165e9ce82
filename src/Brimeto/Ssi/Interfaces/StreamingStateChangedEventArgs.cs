/*
 * An event payload carrying the new state of a data stream; the value is set once in the
 * constructor, then only read.
 */
using System;

namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// Carries the new streaming state.
    /// </summary>
    public class StreamingStateChangedEventArgs : EventArgs
    {
        public StreamingStateChangedEventArgs(StreamingState streamingState)
        {
            StreamingState = streamingState;
        }

        public StreamingState StreamingState { get; }
    }
}
