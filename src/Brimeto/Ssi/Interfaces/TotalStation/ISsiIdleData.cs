/*
 * A contract for streaming observations of an instrument at rest. StartStreamingIdleData and
 * StopStreamingIdleData switch the stream, IdleDataChanged carries new data and
 * StreamingStateChanged reports the stream's state.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Streams observations of the idle instrument.
    /// </summary>
    public interface ISsiIdleData : ISsiInterface
    {
        event EventHandler<IdleDataChangedEventArgs> IdleDataChanged;
        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;
        /// <summary>
        /// The current StreamingState: Off, Stopped or Streaming.
        /// </summary>
        StreamingState CurrentStreamingState { get; }
        void StartStreamingIdleData();
        void StopStreamingIdleData();

        /// <summary>
        /// Unlike ISsiIdleAngles, there is no one-off read; only start and stop have Begin/End
        /// pairs.
        /// </summary>
        IAsyncResult BeginStartStreamingIdleData(AsyncCallback callback, object state);
        IAsyncResult BeginStartStreamingIdleData(AsyncCallback callback);
        void EndStartStreamingIdleData(IAsyncResult asyncResult);

        IAsyncResult BeginStopStreamingIdleData(AsyncCallback callback, object state);
        IAsyncResult BeginStopStreamingIdleData(AsyncCallback callback);
        void EndStopStreamingIdleData(IAsyncResult asyncResult);
    }
}
