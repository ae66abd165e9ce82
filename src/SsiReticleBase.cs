/*
 * Base for reticle brightness drivers: a subclass implements setting and reading the level, and
 * this class provides the Begin/End forms by passing those methods to AsyncHelper. Overloads
 * without a state argument forward null as state.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    public abstract class SsiReticleBase : ISsiReticle
    {
        public InterfaceType InterfaceType => InterfaceTypeTotalStation.Reticle;

        public abstract void SetReticleBrightness(int level);

        public abstract int GetReticleBrightness();

        /// <summary>
        /// The level goes to AsyncHelper alongside SetReticleBrightness with no validation here;
        /// out-of-range handling belongs to the override.
        /// </summary>
        public virtual IAsyncResult BeginSetReticleBrightness(int level, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod<int>(SetReticleBrightness, level, callback, state);
        }

        public virtual IAsyncResult BeginSetReticleBrightness(int level, AsyncCallback callback)
        {
            return BeginSetReticleBrightness(level, callback, null);
        }

        public virtual void EndSetReticleBrightness(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public virtual IAsyncResult BeginGetReticleBrightness(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(GetReticleBrightness, callback, state);
        }

        public virtual IAsyncResult BeginGetReticleBrightness(AsyncCallback callback)
        {
            return BeginGetReticleBrightness(callback, null);
        }

        /// <summary>
        /// Expects the IAsyncResult from BeginGetReticleBrightness, since it asks AsyncHelper for
        /// an int result.
        /// </summary>
        public virtual int EndGetReticleBrightness(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<int>(asyncResult);
        }
    }
}
