/*
 * Supplies the shared part of a total-station radio configuration interface. Derived classes
 * implement listing modes and creating, reading and writing a configuration. This base builds the
 * mode check and the asynchronous Begin/End pairs on top of those methods. Each Begin method hands
 * the matching synchronous method to AsyncHelper, and the End method collects the outcome from the
 * returned IAsyncResult.
 */
namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi.Interfaces.TotalStation;
    using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;

    /// <summary>
    /// Base class for implementing RadioConfigurationTS interface.
    /// </summary>
    public abstract class SsiRadioConfigurationTSBase : ISsiRadioConfigurationTS
    {
        /// <inheritdoc />
        public abstract IEnumerable<RadioMode> ListSupportedRadioModes();

        /// <inheritdoc />
        public abstract IRadioConfigurationTS CreateRadioConfiguration(RadioMode mode);

        /// <inheritdoc />
        public abstract IRadioConfigurationTS GetRadioConfiguration();

        /// <inheritdoc />
        public abstract void SetRadioConfiguration(IRadioConfigurationTS radioConfiguration);

        /// <inheritdoc />
        public virtual bool IsSupported(RadioMode mode)
        {
            // Enumerates the derived class's list on every call, so the answer follows whatever
            // that list currently yields.
            return ListSupportedRadioModes().Contains(mode);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback, object state)
        {
            // Runs GetRadioConfiguration through AsyncHelper. The configuration is obtained by
            // passing the returned IAsyncResult to EndGetRadioConfiguration.
            return AsyncHelper.BeginMethod(GetRadioConfiguration, asyncCallback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback)
        {
            // This overload passes a null state object to the full overload.
            return BeginGetRadioConfiguration(asyncCallback, null);
        }

        /// <inheritdoc />
        public virtual IRadioConfigurationTS EndGetRadioConfiguration(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<IRadioConfigurationTS>(asyncResult);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationTS radioConfiguration, AsyncCallback asyncCallback, object state)
        {
            // The configuration argument is handed to AsyncHelper together with
            // SetRadioConfiguration, so it reaches the synchronous call.
            return AsyncHelper.BeginMethod(SetRadioConfiguration, radioConfiguration, asyncCallback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationTS radioConfiguration, AsyncCallback asyncCallback)
        {
            return BeginSetRadioConfiguration(radioConfiguration, asyncCallback, null);
        }

        /// <inheritdoc />
        public virtual void EndSetRadioConfiguration(IAsyncResult asyncResult)
        {
            // Takes the IAsyncResult from BeginSetRadioConfiguration. Nothing is returned because
            // the set operation produces no value.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <inheritdoc />
        public InterfaceType InterfaceType
        {
            // The reported interface type is fixed here, so derived classes cannot change it.
            get { return InterfaceTypeTotalStation.RadioConfigurationTS; }
        }
    }
}
