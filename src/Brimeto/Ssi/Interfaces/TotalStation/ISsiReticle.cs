/*
 * A contract for the reticle brightness, an int level that is set and read either directly or
 * through Begin/End pairs.
 */
using System;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Reads and sets the reticle brightness.
    /// </summary>
    public interface ISsiReticle : ISsiInterface
    {
        void SetReticleBrightness(int level);
        int GetReticleBrightness();

        /// <summary>
        /// The level is passed to Begin; EndGetReticleBrightness returns the level read.
        /// </summary>
        IAsyncResult BeginSetReticleBrightness(int level, AsyncCallback callback, object state);
        IAsyncResult BeginSetReticleBrightness(int level, AsyncCallback callback);
        void EndSetReticleBrightness(IAsyncResult asyncResult);

        IAsyncResult BeginGetReticleBrightness(AsyncCallback callback, object state);
        IAsyncResult BeginGetReticleBrightness(AsyncCallback callback);
        int EndGetReticleBrightness(IAsyncResult asyncResult);
    }
}
