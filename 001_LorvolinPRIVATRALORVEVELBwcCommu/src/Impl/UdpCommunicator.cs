using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary.Impl
{
    // INTERIM: signatures only; the PI protocol is being written.
    internal static class UdpCommunicator
    {
        public static UdpClient CreateUdp() => throw new NotImplementedException();
        public static Task<Tuple<AuthenticationResult, string, string>> SendPiScan(UdpClient udp, IPAddress ipAddress, string id) => throw new NotImplementedException();
        public static Task<bool> SendPiScanReg(UdpClient udp, IPAddress ipAddress) => throw new NotImplementedException();
    }
}
