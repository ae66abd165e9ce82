/*
 * Base for laser plummet drivers: a subclass implements setting and reading the brightness, and
 * this class exposes both as Begin/End pairs through AsyncHelper, with state-less overloads
 * passing null.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
  public abstract class SsiLaserPlummetBase : ISsiLaserPlummet
  {
    public InterfaceType InterfaceType => InterfaceTypeTotalStation.LaserPlummet;

    public abstract void SetBrightness(int brightness);

    public abstract int GetBrightness();

    /// <summary>
    /// Passes the int brightness on unchanged; any limit on the level is left to the SetBrightness
    /// override.
    /// </summary>
    public virtual IAsyncResult BeginSetBrightness(int brightness, AsyncCallback callback, object state)
    {
      return AsyncHelper.BeginMethod<int>(SetBrightness, brightness, callback, state);
    }

    public virtual IAsyncResult BeginSetBrightness(int brightness, AsyncCallback callback)
    {
      return BeginSetBrightness(brightness, callback, null);
    }

    public virtual void EndSetBrightness(IAsyncResult asyncResult)
    {
      AsyncHelper.EndMethod(asyncResult);
    }

    public virtual IAsyncResult BeginGetBrightness(AsyncCallback callback, object state)
    {
      return AsyncHelper.BeginMethod(GetBrightness, callback, state);
    }

    public virtual IAsyncResult BeginGetBrightness(AsyncCallback callback)
    {
      return BeginGetBrightness(callback, null);
    }

    /// <summary>
    /// Reads the result as an int, matching what GetBrightness returns.
    /// </summary>
    public virtual int EndGetBrightness(IAsyncResult asyncResult)
    {
      return AsyncHelper.EndMethod<int>(asyncResult);
    }

  }
}
