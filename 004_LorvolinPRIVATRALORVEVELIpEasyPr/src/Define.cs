/*
 * Holds the protocol's operation codes, its runtime settings and the public DetectData record. The
 * settings cover UDP ports, the broadcast send address, and the send counts, intervals and
 * timeouts for the lookup and setup exchanges. The operation codes are const, but the settings are
 * public static fields that are not readonly, so code in this assembly can change them at run
 * time. Command uses the lookup and setup codes to choose each packet's body.
 */
using System;

namespace Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary
{
    /// <summary>
    /// iPEasy I/F 送受信用定数クラス
    /// </summary>
    internal static class Define
    {
        /// <summary>送受信：LOOKUP</summary>
        public const UInt16 COMMAND_OPERATION_INFORM = 0x00e;
        /// <summary>送受信：応答要求</summary>
        public const UInt16 COMMAND_OPERATION_LOOKUP = 0x00d;
        /// <summary>送受信：SETUP, SET IP address/Subnet mask/GW原</summary>
        public const UInt16 COMMAND_OPERATION_SETUP_N = 0x002;
        /// <summary>送受信：SETUP終了(IPアドレスID指定有)</summary>
        public const UInt16 COMMAND_OPERATION_ACK_CLIENT_N = 0x003;
        /// <summary>送受信：IP設定完了通知</summary>
        public const UInt16 COMMAND_OPERATION_ACK_SERVER_N = 0x004;

        /// <summary>
        /// iPEasy I/F
        /// </summary>
        /// <summary>BWC-4000形名</summary>
        public static string BWCMK4_MODELNAME = "BWC4000";
        /// <summary>送受信：プロトコルソケットポート番号</summary>
        public static int UDP_LOCAL_PORT = 10669;
        /// <summary>送受信：プロトコルポート番号</summary>
        public static int UDP_REMOTE_SEND_PORT = 10670;
        /// <summary>送信：プロトコル送信先アドレス(既定はブロードキャスト)</summary>
        public static System.Net.IPAddress UDP_REMOTE_SEND_ADDRESS = System.Net.IPAddress.Broadcast;
        /// <summary>送受信：プロトコルポート番号</summary>
        public static int UDP_REMOTE_PORT = 10670;
        /// <summary>送受信：完了Timeout時間</summary>
        public static int COMPLETE_TIMEOUT_MS = 10000;
        /// <summary>送信：LOOKUP送信 送信回数</summary>
        public static int LOOKUP_SEND_COUNT = 3;
        /// <summary>送信：LOOKUP送信 送信間隔</summary>
        public static int LOOKUP_SEND_INTERVAL_MS = 1000;
        /// <summary>送信：SETUP送信 送信回数</summary>
        public static int SETUPIP_SEND_COUNT = 3;
        /// <summary>送信：SETUP送信 送信間隔</summary>
        public static int SETUPIP_SEND_INTERVAL_MS = 1000;
        /// <summary>送信：SETUP_ACK送信回数</summary>
        public static int SETUPIP_ACKSEND_COUNT = 3;
        /// <summary>送信：SETUP_ACK送信 送信間隔</summary>
        public static int SETUPIP_ACKSEND_INTERVAL_MS = 100;
        /// <summary>受信：SETUP_ACK受信 受信待ち時間</summary>
        public static int SETUPIP_RECV_TIMEOUT_MS = 5000;
    }

    /// <summary>
    /// iPEasy 検出データのメンバを保持するクラス
    /// </summary>
    public class DetectData
    {
        /// <summary>
        /// Plain public fields with no validation, carrying a subset of what CommandPacket holds:
        /// MAC, serial, version, address and the DHCP flag.
        /// </summary>
        public byte[] MacAddress;
        public string SerialNumber;
        public string Version;
        public System.Net.IPAddress IpAddress;
        public bool IsDhcp;
    }
}
