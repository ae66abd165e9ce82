/*
 * A contract for the total station radio. A configuration is created for a RadioMode from
 * ListSupportedRadioModes and written with SetRadioConfiguration, while GetRadioConfiguration
 * reads the current one.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Configures the radio of the total station.
    /// </summary>
    public interface ISsiRadioConfigurationTS : ISsiInterface
    {
        IEnumerable<RadioMode> ListSupportedRadioModes();
        bool IsSupported(RadioMode mode);
        IRadioConfigurationTS CreateRadioConfiguration(RadioMode mode);
        IRadioConfigurationTS GetRadioConfiguration();
        void SetRadioConfiguration(IRadioConfigurationTS radioConfiguration);

        /// <summary>
        /// Get and set also run as Begin/End pairs; EndGetRadioConfiguration returns the
        /// configuration read.
        /// </summary>
        IAsyncResult BeginGetRadioConfiguration(AsyncCallback callback, object state);
        IAsyncResult BeginGetRadioConfiguration(AsyncCallback callback);
        IRadioConfigurationTS EndGetRadioConfiguration(IAsyncResult asyncResult);

        /// <summary>
        /// The configuration to write is passed to Begin; its End returns nothing.
        /// </summary>
        IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationTS radioConfiguration, AsyncCallback callback, object state);
        IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationTS radioConfiguration, AsyncCallback callback);
        void EndSetRadioConfiguration(IAsyncResult asyncResult);
    }
}
