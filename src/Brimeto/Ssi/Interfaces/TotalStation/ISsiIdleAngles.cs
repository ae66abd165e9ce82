/*
 * A contract for the angles of an instrument at rest. They are read once with GetIdleAngles or
 * streamed, with new angles raised through IdleAnglesChanged and changes to the stream through
 * StreamingStateChanged.
 */
using System;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Streams the angles of the idle instrument.
    /// </summary>
    public interface ISsiIdleAngles : ISsiInterface
    {
        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;
        event EventHandler<IdleAnglesEventArgs> IdleAnglesChanged;
        /// <summary>
        /// StreamingState is one of three values: Off, Stopped or Streaming.
        /// </summary>
        StreamingState CurrentStreamingState { get; }
        SphericalAngles GetIdleAngles();
        void StartStreamingIdleAngles();
        void StopStreamingIdleAngles();

        IAsyncResult BeginGetIdleAngles(AsyncCallback callback, object state);
        IAsyncResult BeginGetIdleAngles(AsyncCallback callback);
        SphericalAngles EndGetIdleAngles(IAsyncResult asyncResult);

        /// <summary>
        /// The start and stop of the stream also run as Begin/End pairs; each End takes the
        /// IAsyncResult of its own Begin and returns nothing.
        /// </summary>
        IAsyncResult BeginStartStreamingIdleAngles(AsyncCallback callback, object state);
        IAsyncResult BeginStartStreamingIdleAngles(AsyncCallback callback);
        void EndStartStreamingIdleAngles(IAsyncResult asyncResult);

        IAsyncResult BeginStopStreamingIdleAngles(AsyncCallback callback, object state);
        IAsyncResult BeginStopStreamingIdleAngles(AsyncCallback callback);
        void EndStopStreamingIdleAngles(IAsyncResult asyncResult);
    }
}
