/*
 * Tells whether an IPv4 address is in use on the local network, for the IP assignment (BwcManager.Lifetime
 * GetUnusedIpAddress). On Windows the address is asked with SendARP (iphlpapi), a reply meaning in use; elsewhere
 * the kernel's neighbour table (/proc/net/arp) is read.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    internal static class ArpChecker
    {
        [DllImport("iphlpapi.dll", ExactSpelling = true)]
        static extern int SendARP(int DestIP, int SrcIp, byte[] pMacAddr, ref int PhyAddrLen);

        /// <summary>
        /// ip（ホストバイトオーダー）に応答する機器があるか。ownIp は送信元（自分）のアドレス。
        /// </summary>
        public static bool ExistsAddressInArpTable(int ip, int ownIp)
        {
            if (OperatingSystem.IsWindows())
            {
                var macAddr = new byte[6];
                var physicalAddrLen = macAddr.Length;
                return SendARP(IPAddress.HostToNetworkOrder(ip), IPAddress.HostToNetworkOrder(ownIp), macAddr, ref physicalAddrLen) == 0;
            }

            var address = new IPAddress(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(ip))).ToString();
            return File.Exists("/proc/net/arp") && File.ReadLines("/proc/net/arp").Skip(1)
                .Select(line => line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
                .Any(fields => fields.Length > 3 && fields[0] == address && fields[3] != "00:00:00:00:00:00");
        }
    }
}
