// Stand-in for the camera's iPEasy side (004 IpEasyProtocolLibrary speaks it): discovery and IP setup over UDP on loopback.
// The camera listens on port 10670 for what the tool sends to its target address (the loopback broadcast
// 127.255.255.255 here, so several stand-ins hear one send) and answers from its own loopback address to the
// tool's port 10669. LOOKUP (0x0d) is answered with INFORM (0x0e) carrying IP, serial, model and version; SETUP
// (0x02) for its MAC makes it take the new IP and subnet and answer ACK_CLIENT (0x03), after which the tool
// sends ACK_SERVER (0x04). Packet: 48-byte header, TLV commands (code, size, value; big-endian), 0xFFFF, checksum =
// (sum of all bytes before it & 0xFFFF) + 1.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace CameraStandIn
{
    public sealed class IpEasyResponder : IDisposable
    {
        public const int CameraPort = 10670;
        public const int ToolPort = 10669;
        public static readonly IPAddress LoopbackBroadcast = IPAddress.Parse("127.255.255.255");

        private readonly UdpClient _listen = new UdpClient();
        private UdpClient _send;
        private readonly CancellationTokenSource _stop = new CancellationTokenSource();

        public IpEasyResponder(IPAddress ipAddress, byte[] mac, string serialNumber, string version)
        {
            IpAddress = ipAddress;
            Mac = mac;
            SerialNumber = serialNumber;
            Version = version;
            _listen.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _listen.Client.Bind(new IPEndPoint(LoopbackBroadcast, CameraPort));
            _send = new UdpClient(new IPEndPoint(ipAddress, CameraPort));
            _ = Task.Run(ReceiveLoop);
        }

        public IPAddress IpAddress { get; private set; }
        public IPAddress Subnet { get; private set; } = IPAddress.Parse("255.0.0.0");
        public byte[] Mac { get; }
        public string SerialNumber { get; }
        public string Version { get; }
        public string Model { get; set; } = "BWC4000";

        private async Task ReceiveLoop()
        {
            while (!_stop.IsCancellationRequested)
            {
                UdpReceiveResult received;
                try { received = await _listen.ReceiveAsync(_stop.Token); }
                catch (Exception) { return; }

                var packet = received.Buffer;
                if (packet.Length < 52 || Checksum(packet, packet.Length - 2) != Read16(packet, packet.Length - 2)) continue;
                var forMe = packet.Skip(6).Take(6).SequenceEqual(Mac);
                var tool = new IPEndPoint(received.RemoteEndPoint.Address, ToolPort);
                switch (Read16(packet, 4))
                {
                    case 0x0d:
                        Answer(packet, 0x0e, tool, Tlv(0, 3).Concat(Tlv(32, IpAddress.GetAddressBytes()))
                            .Concat(Tlv(209, Encoding.ASCII.GetBytes(SerialNumber))).Concat(Tlv(168, Encoding.ASCII.GetBytes(Model)))
                            .Concat(Tlv(169, Encoding.ASCII.GetBytes(Version))));
                        break;
                    case 0x02 when forMe:
                        var commands = ReadCommands(packet);
                        Subnet = new IPAddress(commands[33]);
                        IpAddress = new IPAddress(commands[32]);
                        _send.Dispose();
                        _send = new UdpClient(new IPEndPoint(IpAddress, CameraPort));
                        Answer(packet, 0x03, tool, Tlv(0, 3).Concat(Tlv(32, IpAddress.GetAddressBytes())));
                        break;
                }
            }
        }

        // The answer keeps the request's header (packet ID, ID block, server MAC) and puts in its own size,
        // operation, MAC and IP.
        private void Answer(byte[] request, ushort operation, IPEndPoint tool, IEnumerable<byte> commands)
        {
            var body = commands.ToArray();
            var packet = request.Take(48).Concat(body).Concat(new byte[] { 0xff, 0xff, 0, 0 }).ToArray();
            Write16(packet, 2, (ushort)body.Length);
            Write16(packet, 4, operation);
            Mac.CopyTo(packet, 6);
            IpAddress.GetAddressBytes().CopyTo(packet, 18);
            Write16(packet, packet.Length - 2, Checksum(packet, packet.Length - 2));
            _send.Send(packet, packet.Length, tool);
        }

        private static Dictionary<int, byte[]> ReadCommands(byte[] packet)
        {
            var commands = new Dictionary<int, byte[]>();
            for (var i = 48; i + 4 <= packet.Length - 4; i += 4 + Read16(packet, i + 2))
            {
                commands[Read16(packet, i)] = packet.Skip(i + 4).Take(Read16(packet, i + 2)).ToArray();
            }
            return commands;
        }

        private static IEnumerable<byte> Tlv(ushort code, params byte[] value)
            => new[] { (byte)(code >> 8), (byte)code, (byte)(value.Length >> 8), (byte)value.Length }.Concat(value);

        private static ushort Checksum(byte[] data, int length) => (ushort)((data.Take(length).Sum(b => b) & 0xffff) + 1);

        private static ushort Read16(byte[] data, int index) => (ushort)((data[index] << 8) | data[index + 1]);

        private static void Write16(byte[] data, int index, ushort value)
        {
            data[index] = (byte)(value >> 8);
            data[index + 1] = (byte)value;
        }

        public void Dispose()
        {
            _stop.Cancel();
            _listen.Dispose();
            _send.Dispose();
        }
    }
}
