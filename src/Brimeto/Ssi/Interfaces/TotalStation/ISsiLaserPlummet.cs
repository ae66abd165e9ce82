/*
 * A contract for the laser plummet brightness, an int that is set and read either directly or
 * through Begin/End pairs.
 */
using System;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Reads and sets the laser plummet brightness.
    /// </summary>
    public interface ISsiLaserPlummet : ISsiInterface
    {
        void SetBrightness(int brightness);
        int GetBrightness();

        /// <summary>
        /// The brightness to set is passed to Begin; EndGetBrightness returns the value read.
        /// </summary>
        IAsyncResult BeginSetBrightness(int brightness, AsyncCallback callback, object state);
        IAsyncResult BeginSetBrightness(int brightness, AsyncCallback callback);
        void EndSetBrightness(IAsyncResult asyncResult);

        IAsyncResult BeginGetBrightness(AsyncCallback callback, object state);
        IAsyncResult BeginGetBrightness(AsyncCallback callback);
        int EndGetBrightness(IAsyncResult asyncResult);
    }
}
