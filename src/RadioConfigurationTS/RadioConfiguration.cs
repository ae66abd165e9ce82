using System;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// Class implementation for RadioConfigurationTS
    /// </summary>
    public class RadioConfiguration : IRadioConfigurationTS
    {
        private int _channel;
        private int _networkID;

        /// <summary>
        /// Initializes a new instance of a <see cref="RadioConfiguration"/> Class.
        /// </summary>
        /// <param name="mode">The current Radio mode</param>
        /// <param name="channelMin">The minimum radio channel</param>
        /// <param name="channelMax">The maximum radio channel</param>
        /// <param name="networkMin">The minimum network ID</param>
        /// <param name="networkMax">The maximum network ID</param>
        /// <param name="channel">The Channel</param>
        /// <param name="networkId">The network ID</param>
        public RadioConfiguration(RadioMode mode, int channelMin, int channelMax, int networkMin, int networkMax, int channel, int networkId)
        {
            Mode = mode;
            ChannelMinimum = channelMin;
            ChannelMaximum = channelMax;
            NetworkIdMinimum = networkMin;
            NetworkIdMaximum = networkMax;
            // Channel and network ID are written to the fields directly, not through the checked
            // setters. Values outside the given bounds are therefore accepted at construction.
            _channel = channel;
            _networkID = networkId;
        }

        /// <summary>
        /// Gets the configured Radio Mode
        /// </summary>
        public RadioMode Mode { get; private set; }

        /// <summary>
        /// Gets the minimum radio channel
        /// </summary>
        public int ChannelMinimum { get; private set; }

        /// <summary>
        /// Gets the maximum radio channel
        /// </summary>
        public int ChannelMaximum { get; private set; }

        /// <summary>
        /// Gets the minimum network ID
        /// </summary>
        public int NetworkIdMinimum { get; private set; }

        /// <summary>
        /// Gets the maximum network ID
        /// </summary>
        public int NetworkIdMaximum { get; private set; }

        /// <summary>
        /// <see cref="IRadioConfigurationTS.Channel"/>
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">Thrown when the value is out of range between Channel Min and Max</exception>
        public virtual int Channel
        {
            get { return _channel; }
            set
            {
                // Both bounds are inclusive. For example, with a range of 1 to 16, both 1 and 16
                // are accepted and 0 or 17 throws.
                if (value < ChannelMinimum)
                {
                    throw new ArgumentOutOfRangeException("value", string.Format("Channel must be between {0} and {1}; observed: {2}", ChannelMinimum, ChannelMaximum, value));
                }
                if (value > ChannelMaximum)
                {
                    throw new ArgumentOutOfRangeException("value", string.Format("Channel must be between {0} and {1}; observed: {2}", ChannelMinimum, ChannelMaximum, value));
                }

                // Stored only after both checks pass, so a rejected value leaves the previous
                // channel unchanged.
                _channel = value;
            }
        }


        /// <summary>
        /// <see cref="IRadioConfigurationTS.NetworkId"/>
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">Thrown when the network ID is out of range between Network Min and Max</exception>
        public virtual int NetworkId
        {
            get { return _networkID; }
            set
            {
                // Both bounds are inclusive. Unlike the channel message, this message leaves out
                // the rejected value.
                if (value < NetworkIdMinimum)
                {
                    throw new ArgumentOutOfRangeException("value", string.Format("NetworkId must be between {0} and {1}.", NetworkIdMinimum, NetworkIdMaximum));
                }

                if (value > NetworkIdMaximum)
                {
                    throw new ArgumentOutOfRangeException("value", string.Format("NetworkId must be between {0} and {1}.", NetworkIdMinimum, NetworkIdMaximum));
                }

                // Stored only after both checks pass.
                _networkID = value;
            }
        }
    }
}
