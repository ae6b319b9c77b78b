/*
 * Builds and parses the UDP packets of a binary device-configuration protocol. Each packet is a
 * 48-byte header, a run of type-length-value entries (2-byte opcode, 2-byte length, value), a
 * 0xFFFF terminator and a 2-byte checksum, with every multi-byte number big-endian.
 * SendCommandAsync picks the entries from the operation code, then CreateHeader, AddNetworkOrder
 * and AddChecksum wrap them, and the caller's UdpClient sends the result. AnalyzePacketAsync runs
 * the reverse path: ConfirmChecksum validates the whole buffer, ReadToHost pulls header fields at
 * fixed offsets, and ReadData walks the entries into a CommandPacket. The header's length field
 * counts only the entry bytes, so the body must be complete before the header is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary
{
    /// <summary>
    /// iPEasy I/F 設定用パケットデータ クラス
    /// [ヘッダ|コマンド群|チェックサム|パケット終端]
    /// </summary>
    internal static class Command
    {
        /// <summary>ヘッダサイズ</summary>
        private const int HEADER_SIZE = 48;
        /// <summary>フッタサイズ</summary>
        private const int FOOTER_SIZE = 4;
        /// <summary>ヘッダ：ID</summary>
        private static readonly byte[] HEADER_ID = { 0x20, 0x11, 0x1e, 0x11, 0x23, 0x1f, 0x1e, 0x19, 0x13, 0x00 };
        /// <summary>ヘッダ：バージョン</summary>
        private const UInt16 HEADER_VERSION = 1;
        /// <summary>ヘッダ：マイナーバージョン</summary>
        private const byte HEADER_MINORVERSION = 2;
        /// <summary>ヘッダ：機種識別コード</summary>
        private const byte HEADER_MODEL = 1;
        /// <summary>ヘッダ：パケット認証フラグ</summary>
        private const byte HEADER_AUTH = 0;

        /// <summary>フッタ：フッタ区切定義</summary>
        private const UInt16 FOOTER_END = 0xffff;

        /// <summary>ヘッダ：Index-バージョン</summary>
        private const byte HEADER_INDEX_VERSION = 0;

        /// <summary>ヘッダ：Index-ペイロードサイズ（ヘッダ除く）</summary>
        private const byte HEADER_INDEX_LENGTH = 2;
        
        /// <summary>ヘッダ：Index-オペレーションコード</summary>
        private const byte HEADER_INDEX_OPERATION = 4;
        /// <summary>ヘッダ：Index-MACアドレス（送信端末）</summary>
        private const byte HEADER_INDEX_CLIENTMAC = 6;
        /// <summary>ヘッダ：Index-MACアドレス（表示画面）</summary>
        private const byte HEADER_INDEX_SERVERMAC = 12;
        /// <summary>ヘッダ：Index-パケット配信先IPアドレス</summary>
        private const byte HEADER_INDEX_SERVERIP = 18;
        /// <summary>ヘッダ：Index-パケットID</summary>
        private const byte HEADER_INDEX_PACKETNUM = 22;
        /// <summary>ヘッダ：Index-ID</summary>
        private const byte HEADER_INDEX_ID = 24;

        /// <summary>ヘッダ：Index-予約</summary>
        private const byte HEADER_INDEX_RSV = 34;

        /// <summary>ヘッダ：Index-マイナーバージョン</summary>
        private const byte HEADER_INDEX_MINORVER = 35;

        /// <summary>ヘッダ：Index-機種識別コード</summary>
        private const byte HEADER_INDEX_MODEL = 36;
        /// <summary>ヘッダ：Index-パケット認証フラグ</summary>
        private const byte HEADER_INDEX_REG = 37;

        /// <summary>コマンド：V4フラグ</summary>
        private const UInt16 OPCODE_V4FLAG = 0;
        /// <summary>コマンド：V6フラグ</summary>
        private const UInt16 OPCODE_V6FLAG = 1;
        /// <summary>コマンド：IPアドレス（DHCP/固定IP）</summary>
        private const UInt16 OPCODE_IPADDRESS = 32;
        /// <summary>コマンド：サブネットマスク</summary>
        private const UInt16 OPCODE_SUBNET = 33;
        /// <summary>コマンド：デフォルトGW</summary>
        private const UInt16 OPCODE_DEFAULTGW = 34;
        /// <summary>コマンド：ネームサーバ</summary>
        private const UInt16 OPCODE_DNS = 35;
        /// <summary>コマンド：HTTP待受ポート</summary>
        private const UInt16 OPCODE_HTTPPORT = 37;
        /// <summary>コマンド：IPアドレス（V6）</summary>
        private const UInt16 OPCODE_IPADDRESS_V6 = 64;
        /// <summary>コマンド：デフォルトGW（V6）</summary>
        private const UInt16 OPCODE_DEFAULTGW_V6 = 65;
        /// <summary>コマンド：ネームサーバ（V6）</summary>
        private const UInt16 OPCODE_DNS_V6 = 66;
        /// <summary>コマンド：HTTP待受ポート（V6）</summary>
        private const UInt16 OPCODE_HTTPPORT_V6 = 68;
        /// <summary>コマンド：IPアドレスモード</summary>
        private const UInt16 OPCODE_IPADDRESS_R = 160;
        /// <summary>コマンド：サブネットマスクモード</summary>
        private const UInt16 OPCODE_SUBNET_R = 161;
        /// <summary>コマンド：デフォルトGWモード</summary>
        private const UInt16 OPCODE_DEFAULTGW_R = 162;
        /// <summary>コマンド：DNSサーバモード</summary>
        private const UInt16 OPCODE_DNS_R = 163;
        /// <summary>コマンド：SNTPサーバ判定設定</summary>
        private const UInt16 OPCODE_NWMODE = 166;
        /// <summary>コマンド：シリアルナンバー</summary>
        private const UInt16 OPCODE_SERIAL = 209;
        /// <summary>コマンド：機種名</summary>
        private const UInt16 OPCODE_MODEL = 168;
        /// <summary>コマンド：バージョン</summary>
        private const UInt16 OPCODE_VERSION = 169;
        /// <summary>コマンド：レスポンスOPCODE</summary>
        private const UInt16 OPCODE_REPLY = 0xfff0;

        /// <summary>コマンド値：HTTP待受ポート</summary>
        private const UInt16 HTTPPORT = 80;

        /// <summary>コマンド値：V4フラグのIPアドレスDHCP設定</summary>
        private const byte V4FLAG_DHCP_ON = 0;
        /// <summary>コマンド値：V4フラグのIPアドレス固定IP設定</summary>
        private const byte V4FLAG_DHCP_OFF = 3;

        /// <summary>V6フラグのコマンド値：IPアドレス固定IP設定</summary>
        private const byte V6FLAG_CNF_OFF = 3;

        /// <summary>SNTPサーバ決定方法：手動</summary>
        private const byte NWMODE_DNS_MANUAL = 0x92;

        /// <summary>
        /// iPEasy形式パケットクラス
        /// </summary>
        public class CommandPacket
        {
            /// <summary>
            /// Opcode read from header bytes 4–5 of a received packet.
            /// </summary>
            public Int32 Operation;
            public byte[] ClientMac;
            /// <summary>
            /// Set only from a non-zero address entry; stays null when that entry is missing or all
            /// zeros.
            /// </summary>
            public IPAddress IpAddress;
            /// <summary>
            /// Source address handed in by the caller, not read from the packet bytes.
            /// </summary>
            public IPAddress RecvIpAddress;
            /// <summary>
            /// ASCII text of the serial entry with NUL padding trimmed; null when the entry is
            /// absent.
            /// </summary>
            public string SerialNumber;
            public string Version;
            public string ModelName;
            /// <summary>
            /// True only when the V4 flag entry's first byte is 0; false when that entry is
            /// missing.
            /// </summary>
            public bool IsDhcp;
            /// <summary>
            /// Header bytes 12–17; unlike ClientMac, its length is not checked, so a truncated
            /// packet gives a shorter array.
            /// </summary>
            public byte[] ServerMac;
        }

        /// <summary>
        /// 送受信を行う
        /// </summary>
        /// <param name="udp">送受信ソケットオブジェクト</param>
        /// <param name="operation">送信命令コード</param>
        /// <param name="clientmac">PC MACアドレス</param>
        /// <param name="servermac">送信先 MACアドレス</param>
        /// <param name="packetId">パケットID</param>
        /// <param name="token">キャンセルトークン</param>
        /// <param name="args">送信データ</param>
        /// <returns></returns>
        public static Task SendCommandAsync(this UdpClient udp, UInt16 operation, byte[] clientmac, byte[] servermac,
                                    UInt16 packetId, CancellationToken token, params object[] args)
        {
            // The whole build-and-send runs on the thread pool; if the token is already cancelled
            // the work never starts and the returned task is cancelled.
            return Task.Run(() =>
            {
                // Needs a bound socket, because LocalEndPoint is null before binding. With an IPv4
                // socket these are four bytes, which keeps the header at 48 bytes; in a setup body
                // they also become the gateway value.
                var clientip = (udp.Client.LocalEndPoint as IPEndPoint).Address.GetAddressBytes();

                // Entry bytes only; the final count becomes the header's length field.
                var command = new List<byte>();
                switch (operation)
                {
                    case Define.COMMAND_OPERATION_SETUP_N:
                        // Setup needs exactly two arguments, the new address and the subnet mask.
                        // Both are cast with `as`, so an argument that is not an IPAddress becomes
                        // null and fails on GetAddressBytes.
                        if (args.Length != 2) throw new ArgumentException(string.Format("arguments length error. {0}", args.Length));
                        // Writes 16 entries in a fixed order. The address, mask and gateway appear
                        // twice, first under the plain opcodes and then under the R opcodes, and
                        // every name-server and IPv6 value is zero-filled. With IPv4 values the
                        // body is 175 bytes, so the packet is 48 + 175 + 4 = 227 bytes.
                        command.AddV4Flag().AddV6Flag().AddIpAddress((args[0] as IPAddress).GetAddressBytes()).AddSubnet((args[1] as IPAddress).GetAddressBytes()).AddDefaultGW(clientip).AddDns().AddHttpPort().AddIpAddressV6(null).AddDefaultGWV6(null).AddDnsV6().AddHttpPortV6().AddIpAddressR((args[0] as IPAddress).GetAddressBytes()).AddSubnetR((args[1] as IPAddress).GetAddressBytes()).AddDefaultGWR(clientip).AddDnsR().AddNwMode();
                        break;
                    case Define.COMMAND_OPERATION_LOOKUP:
                        // One entry: opcode 0xFFF0, length 10, then the five requested opcodes, 14
                        // body bytes in all.
                        AddReply(command, OPCODE_V4FLAG, OPCODE_IPADDRESS, OPCODE_SERIAL, OPCODE_MODEL, OPCODE_VERSION);
                        break;
                    // Any other operation goes out as a header with an empty body and a length
                    // field of 0.
                    default:
                        break;
                }
                // The local address bytes fill the four-byte IP field at header offset 18.
                var header_data = CreateHeader((UInt16)command.Count, operation, clientmac, servermac, clientip, packetId);
                header_data.AddRange(command);
                // Terminator first, then checksum: the checksum covers every earlier byte,
                // including 0xFFFF, so it must be appended last.
                AddNetworkOrder(header_data, FOOTER_END);
                AddChecksum(header_data);

                // This overload sends to the UdpClient's connected remote host, so the client must
                // be connected first. Cancelling the token only ends this wait with
                // OperationCanceledException; it does not withdraw a send already started.
                udp.SendAsync(header_data.ToArray(), header_data.Count).Wait(token);
            }, token);
        }

        /// <summary>
        /// パケットを解析する
        /// </summary>
        /// <param name="recvData">受信パケット配列</param>
        /// <param name="recvIpAddress">受信パケットの送信元IPアドレス</param>
        /// <param name="token">キャンセルトークン</param>
        /// <returns></returns>
        public static Task<CommandPacket> AnalyzePacketAsync(List<byte> recvData, IPAddress recvIpAddress, CancellationToken token)
        {
            // Parsing runs on the thread pool; a token cancelled before the work starts yields a
            // cancelled task.
            return Task.Run(() =>
            {
                // Rejection comes as an exception, not null. A buffer under two bytes also fails,
                // because its stored checksum reads as 0 while the computed one is 1.
                if (!recvData.ConfirmChecksum())
                {
                    throw new ProtocolViolationException("Checksum Error.");
                }

                // Skip and Take never throw on a short buffer; they just yield fewer bytes.
                var packet = new CommandPacket
                {
                    RecvIpAddress = recvIpAddress,
                    Operation = recvData.ReadToHost(Command.HEADER_INDEX_OPERATION),
                    ClientMac = recvData.Skip(Command.HEADER_INDEX_CLIENTMAC).Take(6).ToArray(),
                    ServerMac = recvData.Skip(Command.HEADER_INDEX_SERVERMAC).Take(6).ToArray(),
                };
                // The body is everything between the 48-byte header and the four trailing bytes
                // (terminator plus checksum); the header's own length field is not consulted.
                recvData.Skip(Command.HEADER_SIZE).SkipLast(Command.FOOTER_SIZE).ToList().ReadData((code, size, value) =>
                {
                    // Unlisted opcodes are ignored; if a listed opcode appears twice, the later
                    // entry overwrites the earlier value.
                    switch (code)
                    {
                        case Command.OPCODE_IPADDRESS:
                            // An all-zero value counts as no address. The IPAddress constructor
                            // accepts only 4 or 16 bytes; any other length throws and faults the
                            // task.
                            if (!value.SequenceEqual(new byte[] { 0, 0, 0, 0 }))
                            {
                                packet.IpAddress = new IPAddress(value);
                            }
                            break;
                        case Command.OPCODE_V4FLAG:
                            // ReadData passes only non-empty values, so FirstOrDefault always sees
                            // the real first byte.
                            packet.IsDhcp = (value.FirstOrDefault() == Command.V4FLAG_DHCP_ON);
                            break;
                        case Command.OPCODE_MODEL:
                            // Trim removes NUL padding at both ends of the fixed-width text.
                            packet.ModelName = Util.ToAscii(value).Trim('\0');
                            break;
                        case Command.OPCODE_VERSION:
                            packet.Version = Util.ToAscii(value).Trim('\0');
                            break;
                        case Command.OPCODE_SERIAL:
                            packet.SerialNumber = Util.ToAscii(value).Trim('\0');
                            break;
                    }
                });

                // Only a buffer too short to hold six client MAC bytes becomes null, so callers
                // must handle both a null result and a checksum exception.
                if (packet.ClientMac.Length != 6) return null;

                return packet;
            }, token);
        }

        /// <summary>
        /// パケット用ヘッダデータを作成する
        /// </summary>
        /// <param name="datasize">変更設定値のbyteデータ数</param>
        /// <param name="operation">送信命令コード</param>
        /// <param name="clientmac">PCのMACアドレス</param>
        /// <param name="servermac">送信先 MACアドレス</param>
        /// <param name="serverip">送信先 IPアドレス</param>
        /// <param name="packetId">パケットID</param>
        /// <returns></returns>
        private static List<byte> CreateHeader(UInt16 datasize, UInt16 operation, byte[] clientmac, byte[] servermac,
                                               byte[] serverip, UInt16 packetId)
        {
            // Fields are appended in wire order, and each write's size fixes the next offset,
            // matching the HEADER_INDEX constants: 0 version, 2 length, 4 operation, 6 and 12 the
            // two MACs, 18 the address, 22 packet ID, 24 the ID bytes.
            var ret = new List<byte>();
            AddNetworkOrder(ret, HEADER_VERSION);
            AddNetworkOrder(ret, datasize);
            AddNetworkOrder(ret, operation);
            // Both MAC arrays must be six bytes and the address four; otherwise every later offset
            // shifts and the header no longer totals 48 bytes.
            ret.AddRange(clientmac);
            ret.AddRange(servermac);
            ret.AddRange(serverip);
            AddNetworkOrder(ret, packetId);
            // The ten constant ID bytes occupy offsets 24–33.
            ret.AddRange(HEADER_ID);
            // Offsets 34–37 receive the value 0, the minor version, the model code and the
            // authentication flag, in that order.
            ret.Add(HEADER_AUTH);
            ret.Add(HEADER_MINORVERSION);
            ret.Add(HEADER_MODEL);
            ret.Add(HEADER_AUTH);
            //ヘッダ最後までReserved領域
            ret.AddRange(new byte[0x0a]);
            return ret;
        }

        /// <summary>
        /// 値をネットワークバイトオーダーでリストに追加する
        /// </summary>
        /// <param name="list">値を追加するソース</param>
        /// <param name="value">追加する値</param>
        /// <returns></returns>
        private static List<byte> AddNetworkOrder(this List<byte> list, UInt16 value)
        {
            // Big-endian: for 0x1234 the list gets 0x12 and then 0x34; ReadToHost reverses this.
            list.Add((byte)((value >> 8) & 0xff));
            list.Add((byte)(value & 0xff));
            // Returns the same list so calls can chain.
            return list;
        }

        /// <summary>
        /// チェックサム値を算出してリストに追加する
        /// </summary>
        /// <param name="list">値を追加するソース</param>
        private static List<byte> AddChecksum(this List<byte> list)
        {
            // Each byte is summed as an int, which overflows only beyond roughly 8.4 million bytes
            // of 0xFF.
            var sum = list.ConvertAll(x => (int)x).Sum();
            // Keeps the low 16 bits and adds one. A byte sum of 0x1234 gives 0x1235; a sum whose
            // low 16 bits are 0xFFFF gives 0x10000, which the cast turns into 0.
            var checksum = (UInt16)((sum & 0xffff) + 1);
            // The checksum bytes are not part of their own sum, which is why ConfirmChecksum
            // excludes the last two bytes.
            AddNetworkOrder(list, checksum);
            ConfirmChecksum(list);
            return list;
        }

        /// <summary>
        /// リストのチェックサム値をチェックする
        /// </summary>
        /// <param name="data">チェックするリスト</param>
        private static bool ConfirmChecksum(this List<byte> data)
        {
            // Recomputes the AddChecksum formula over all but the last two bytes and compares the
            // result with those two bytes read big-endian; the list is not modified.
            return (ushort)((data.SkipLast(2).ToList().ConvertAll(x => (int)x).Sum() & 0xffff) + 1) == data.ReadToHost(data.Count - 2);
        }

        /// <summary>
        /// リストにコマンド Enable/Disable user defined IP address 追加
        /// </summary>
        /// <param name="data">値を追加するソース</param>
        /// <returns></returns>
        private static List<byte> AddV4Flag(this List<byte> data)
        {
            // Entry: opcode 0, length 1, value 3. A received value of 0 in this entry is what sets
            // IsDhcp.
            data.AddNetworkOrder(OPCODE_V4FLAG);
            data.AddNetworkOrder(1);
            data.Add(V4FLAG_DHCP_OFF);
            return data;
        }

        /// <summary>
        /// リストにコマンド Enable/Disable user defined IP address V6追加
        /// </summary>
        /// <param name="data">値を追加するソース</param>
        /// <returns></returns>
        private static List<byte> AddV6Flag(this List<byte> data)
        {
            // Same one-byte layout as the V4 flag, under opcode 1.
            data.AddNetworkOrder(OPCODE_V6FLAG);
            data.AddNetworkOrder(1);
            data.Add(V6FLAG_CNF_OFF);
            return data;
        }

        /// <summary>
        /// リストにコマンド Set IP Address 追加
        /// </summary>
        /// <param name="data">値を追加するソース</param>
        /// <param name="ipaddress">IPアドレス</param>
        /// <returns></returns>
        private static List<byte> AddIpAddress(this List<byte> data, byte[] ipaddress)
        {
            data.AddNetworkOrder(OPCODE_IPADDRESS);
            // The declared length is 4, so the array must be four bytes; otherwise the receiver's
            // entry walk falls out of step.
            data.AddNetworkOrder(4);
            data.AddRange(ipaddress);
            return data;
        }

        /// <summary>
        /// リストに指示コマンド Set Subnet Mask 追加
        /// </summary>
        /// <param name="data">値を追加するソース</param>
        /// <param name="subnet">サブネットマスク</param>
        /// <returns></returns>
        private static List<byte> AddSubnet(this List<byte> data, byte[] subnet)
        {
            // Same 8-byte entry shape as AddIpAddress, under the subnet opcode.
            data.AddNetworkOrder(OPCODE_SUBNET);
            data.AddNetworkOrder(4);
            data.AddRange(subnet);
            return data;
        }

        /// <summary>
        /// リストに指示コマンド Set DefaultGateway 追加
        /// </summary>
        /// <param name="data">値を追加するソース</param>
        /// <param name="defaultgw">デフォルトGateway</param>
        /// <returns></returns>
        private static List<byte> AddDefaultGW(this List<byte> data, byte[] defaultgw)
        {
            // In setup this receives the sender's own local address.
            data.AddNetworkOrder(OPCODE_DEFAULTGW);
            data.AddNetworkOrder(4);
            data.AddRange(defaultgw);
            return data;
        }

        /// <summary>
        /// リストに指示コマンド Set Name Server 追加
        /// </summary>
        /// <param name="data">値を追加するソース</param>
        /// <returns></returns>
        private static List<byte> AddDns(this List<byte> data)
        {
            data.AddNetworkOrder(OPCODE_DNS);
            // The declared length of 8 is followed by eight zero bytes.
            data.AddNetworkOrder(8);
            data.AddRange(new byte[8]);
            return data;
        }

        /// <summary>
        /// リストに指示コマンド HTTP Port Number 追加
        /// </summary>
        /// <param name="data">値を追加するソース</param>
        /// <returns></returns>
        private static List<byte> AddHttpPort(this List<byte> data)
        {
            data.AddNetworkOrder(OPCODE_HTTPPORT);
            data.AddNetworkOrder(2);
            // Port 80 in big-endian, 0x00 0x50, after a length of 2.
            data.AddNetworkOrder(HTTPPORT);
            return data;
        }

        /// <summary>
        /// リストにコマンド Set IP Address V6追加
        /// </summary>
        /// <param name="data">値を追加するソース</param>
        /// <param name="ipaddress">IPアドレス</param>
        /// <returns></returns>
        private static List<byte> AddIpAddressV6(this List<byte> data, byte[] ipaddress)
        {
            data.AddNetworkOrder(OPCODE_IPADDRESS_V6);
            // Always writes 16 zero bytes as the value.
            data.AddNetworkOrder(16);
            data.AddRange(new byte[16]);
            return data;
        }

        /// <summary>
        /// リストに指示コマンド Set DefaultGateway V6追加
        /// </summary>
        /// <param name="data">値を追加するソース</param>
        /// <param name="defaultgw">デフォルトGateway</param>
        /// <returns></returns>
        private static List<byte> AddDefaultGWV6(this List<byte> data, byte[] defaultgw)
        {
            data.AddNetworkOrder(OPCODE_DEFAULTGW_V6);
            // Always writes 16 zero bytes as the value.
            data.AddNetworkOrder(16);
            data.AddRange(new byte[16]);
            return data;
        }

        /// <summary>
        /// リストに指示コマンド Set Name Server V6追加
        /// </summary>
        /// <param name="data">値を追加するソース</param>
        /// <returns></returns>
        private static List<byte> AddDnsV6(this List<byte> data)
        {
            data.AddNetworkOrder(OPCODE_DNS_V6);
            // Declared length 32, followed by 32 zero bytes.
            data.AddNetworkOrder(32);
            data.AddRange(new byte[32]);
            return data;
        }

        /// <summary>
        /// リストに指示コマンド HTTP Port Number V6追加
        /// </summary>
        /// <param name="data">値を追加するソース</param>
        /// <returns></returns>
        private static List<byte> AddHttpPortV6(this List<byte> data)
        {
            // Same as AddHttpPort, under the IPv6 port opcode.
            data.AddNetworkOrder(OPCODE_HTTPPORT_V6);
            data.AddNetworkOrder(2);
            data.AddNetworkOrder(HTTPPORT);
            return data;
        }

        /// <summary>
        /// リストに指示コマンド Set IP Address追加
        /// </summary>
        /// <param name="data">値を追加するソース</param>
        /// <param name="ipaddress">IPアドレス</param>
        /// <returns></returns>
        private static List<byte> AddIpAddressR(this List<byte> data, byte[] ipaddress)
        {
            // Same layout as AddIpAddress but under opcode 160; setup sends the same address under
            // both opcodes.
            data.AddNetworkOrder(OPCODE_IPADDRESS_R);
            data.AddNetworkOrder(4);
            data.AddRange(ipaddress);
            return data;
        }

        /// <summary>
        /// リストに指示コマンド Set Subnet Mask コマンド追加
        /// </summary>
        /// <param name="data">値を追加するソース</param>
        /// <param name="subnet">サブネットマスク</param>
        /// <returns></returns>
        private static List<byte> AddSubnetR(this List<byte> data, byte[] subnet)
        {
            // Same layout as AddSubnet, under opcode 161.
            data.AddNetworkOrder(OPCODE_SUBNET_R);
            data.AddNetworkOrder(4);
            data.AddRange(subnet);
            return data;
        }

        /// <summary>
        /// リストに指示コマンド Set DefaultGateway追加
        /// </summary>
        /// <param name="data">値を追加するソース</param>
        /// <param name="defaultgw">デフォルトGateway</param>
        /// <returns></returns>
        private static List<byte> AddDefaultGWR(this List<byte> data, byte[] defaultgw)
        {
            // Same layout as AddDefaultGW, under opcode 162.
            data.AddNetworkOrder(OPCODE_DEFAULTGW_R);
            data.AddNetworkOrder(4);
            data.AddRange(defaultgw);
            return data;
        }

        /// <summary>
        /// リストに指示コマンド Set Name Server追加
        /// </summary>
        /// <param name="data">値を追加するソース</param>
        /// <returns></returns>
        private static List<byte> AddDnsR(this List<byte> data)
        {
            // Same eight zero bytes as AddDns, under opcode 163.
            data.AddNetworkOrder(OPCODE_DNS_R);
            data.AddNetworkOrder(8);
            data.AddRange(new byte[8]);
            return data;
        }

        /// <summary>
        /// リストにコマンド SNTP Server Decision追加
        /// </summary>
        /// <param name="data">値を追加するソース</param>
        /// <returns></returns>
        private static List<byte> AddNwMode(this List<byte> data)
        {
            data.AddNetworkOrder(OPCODE_NWMODE);
            data.AddNetworkOrder(1);
            // A one-byte entry with value 0x92 under opcode 166.
            data.Add(NWMODE_DNS_MANUAL);
            return data;
        }

        /// <summary>
        /// リストに応答に対する再要求データを追加する
        /// </summary>
        /// <param name="data">値を追加するリスト</param>
        /// <param name="args">値</param>
        /// <returns></returns>
        private static List<byte> AddReply(this List<byte> data, params UInt16[] args)
        {
            data.AddNetworkOrder(OPCODE_REPLY);
            // Two bytes per requested opcode, so five opcodes give 10. An empty list still writes
            // the opcode and a zero length.
            data.AddNetworkOrder((UInt16)(args.Length * 2));
            foreach (var x in args)
            {
                data.AddNetworkOrder(x);
            }
            return data;
        }

        /// <summary>
        /// リストから値を取り出す
        /// </summary>
        /// <param name="data">値を取り出すリスト</param>
        /// <param name="index">取り出し位置</param>
        /// <returns></returns>
        private static UInt16 ReadToHost(this List<byte> data, int index)
        {
            // Past the end, or with only one byte left, Take returns fewer than two bytes.
            var tgt = data.Skip(index).Take(2).ToArray();
            // Returns 0 in that case rather than throwing; otherwise the first byte is the high
            // byte, so 0x12 0x34 reads as 0x1234.
            return (UInt16)(tgt.Length == 2 ? (tgt[0] << 8) + tgt[1] : 0);
        }

        /// <summary>
        /// リストからコマンドデータを解析する
        /// </summary>
        /// <param name="data">解析対象データのリスト</param>
        /// <param name="action">解析後に行う動作</param>
        private static void ReadData(this List<byte> data, Action<int, int, byte[]> action)
        {
            var i = 0;
            while (i < data.Count)
            {
                // Each entry begins with a 4-byte prefix: the opcode, then the value length.
                var opcode = ReadToHost(data, i);
                var datasize = ReadToHost(data, i + 2);
                var buf = data.Skip(i + 4).Take(datasize).ToArray();
                // Zero-length entries, and values cut short by the end of the buffer, are not
                // reported.
                if (datasize > 0 && datasize == buf.Length)
                {
                    action(opcode, datasize, buf);
                }
                // Always advances past the prefix and the declared length, so the loop ends even
                // on a bad length. For 00 20 00 04 C0 A8 00 0A it reports opcode 32, size 4 and
                // four value bytes, then moves i from 0 to 8. A single trailing byte reads as
                // opcode 0 and length 0, so it only moves i past the end.
                i += 4 + datasize;
            }
        }
    }
}
