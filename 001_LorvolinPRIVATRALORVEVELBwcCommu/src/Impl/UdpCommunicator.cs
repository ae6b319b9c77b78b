/*
 * Sends PIScan and PIScanReg as single UDP datagrams to the camera's UdpPort and waits on the same
 * socket for the matching reply. When no reply comes within ReplyTimeoutMs, Request returns null,
 * which callers turn into Error or false. The socket comes from CreateUdp and is owned by the
 * caller.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary.Impl
{
    /// <summary>
    /// PI制御プロトコルのUDP部分（PIScan, PIScanReg）。電文形式はPiProtocol。
    /// </summary>
    internal static class UdpCommunicator
    {
        public static UdpClient CreateUdp()
        {
            // Port 0 lets the system pick a free local port on every interface.
            return new UdpClient(new IPEndPoint(IPAddress.Any, 0));
        }

        /// <summary>
        /// PIScan送信
        /// </summary>
        /// <returns>（結果, mio, ログ）</returns>
        public static async Task<Tuple<AuthenticationResult, string, string>> SendPiScan(UdpClient udp, IPAddress ipAddress, string id)
        {
            var reply = await Request(udp, ipAddress, PiProtocol.PIScan, CommLibDefine.EV_VERSION, id);
            // The log line is built before the null check, so the no-reply case is logged as well.
            var log = $"PIScan {ipAddress}: {(reply == null ? "no reply" : string.Join(" ", reply))}{Environment.NewLine}";
            if (reply == null)
            {
                return new Tuple<AuthenticationResult, string, string>(AuthenticationResult.Error, null, log);
            }
            // The mio is the third field; for "PIScan\t0\tabc" the result is (Ok, "abc"), and a
            // reply holding only the result gives a null mio.
            return new Tuple<AuthenticationResult, string, string>(PiProtocol.Result(reply), reply.Length > 2 ? reply[2] : null, log);
        }

        /// <summary>
        /// PIScanReg送信
        /// </summary>
        public static async Task<bool> SendPiScanReg(UdpClient udp, IPAddress ipAddress)
        {
            var reply = await Request(udp, ipAddress, PiProtocol.PIScanReg, CommLibDefine.EV_VERSION);
            return reply != null && PiProtocol.Result(reply) == AuthenticationResult.Ok;
        }

        /// <summary>
        /// 要求を送り、カメラからの同名の応答を待つ。時間切れならnull。
        /// </summary>
        private static async Task<string[]> Request(UdpClient udp, IPAddress ipAddress, string name, params string[] fields)
        {
            var data = Encoding.UTF8.GetBytes(PiProtocol.Format(name, fields));
            await udp.SendAsync(data, data.Length, new IPEndPoint(ipAddress, PiProtocol.UdpPort));
            using (var cts = new CancellationTokenSource(PiProtocol.ReplyTimeoutMs))
            {
                try
                {
                    while (true)
                    {
                        // Throws OperationCanceledException once the timeout source fires, which
                        // ends the wait.
                        var received = await udp.ReceiveAsync(cts.Token);
                        var reply = PiProtocol.Parse(Encoding.UTF8.GetString(received.Buffer));
                        // Datagrams from other hosts or with other names are skipped, and the loop
                        // waits again within the same overall timeout.
                        if (received.RemoteEndPoint.Address.Equals(ipAddress) && reply[0] == name)
                        {
                            return reply;
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    return null;
                }
            }
        }
    }
}
