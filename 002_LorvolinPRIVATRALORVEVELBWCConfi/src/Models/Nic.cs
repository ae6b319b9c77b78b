using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models
{
    /// <summary> Implementation class of NIC operation model </summary>
    class Nic : INic
    {
        #region private member

        /// <summary> Device configuration information management interface </summary>
        private ISetting _setting;

        #endregion 

        #region Constructor
        /// <summary>
        /// NIC operation model constructor
        /// </summary>
        /// <param name="setting">Interface instance for device configuration information management</param>
        public Nic(ISetting setting)
        {
            _setting = setting;
        }

        #endregion

        #region INic implementation member function

        /// <summary>
        /// Function to get NIC information list
        /// </summary>
        /// <param name="isWireless">WiFi search flag</param>
        /// <returns> NIC information list</returns>
        public List<NicInfo> GetNicList(bool isWireless)
        {
            // Get LAN device
            var ns = NetworkInterface.GetAllNetworkInterfaces();
            // Acquisition condition: valid network interface, not LoopBack, not Tunnel, wireless only when WiFi search is set, and IPv4 addresses exist
            var bynic = ns.Where(ni =>
                        (ni.OperationalStatus == OperationalStatus.Up) &&
                        (ni.NetworkInterfaceType != NetworkInterfaceType.Loopback) &&
                        ((int)ni.NetworkInterfaceType != 131) &&
                        !((ni.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)) | isWireless)
                        .Where(ni => ni.GetIPProperties().UnicastAddresses.Any(
                            addr => addr.Address.AddressFamily == AddressFamily.InterNetwork));
            // Set the acquisition value in the NIC information model
            return bynic.Select(ni => new NicInfo
                {
                    MacAddress = ni.GetPhysicalAddress().GetAddressBytes(),     // MAC address
                    Name = ni.Name,             // NIC name
                    Description = ni.Description,       // NIC description
                    IpAddress = ni.GetIPProperties().UnicastAddresses.FirstOrDefault(
                                addr => addr.Address.AddressFamily == AddressFamily.InterNetwork).Address.ToString(),  // IP address
                }).ToList();
        }

        /// <summary>
        /// Function to check if the RF connection setting NIC exists
        /// </summary>
        /// <returns>Execution result [Yes / No]</returns>
        public bool ExistsNic()
        {
            return GetNicList(true).Any(ni => ni.MacAddress.SequenceEqual(_setting.NetworkInterface));
        }

        /// <summary>
        /// Function for setting NIC Mac address
        /// </summary>
        /// <param name="macAddress">NIC Mac address</param>
        public void SetNic(byte[] macAddress)
        {
            _setting.NetworkInterface = macAddress;
        }

        #endregion
    }
}
