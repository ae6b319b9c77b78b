using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary.Impl
{
    /// <summary>
    /// PI制御プロトコル（カメラのEVプロトコル）の電文形式。ツールとカメラのスタンドインが共に使う。
    ///
    /// 電文 = UTF-8の1行: 名前、続いてフィールド。区切りはタブ、各フィールドはUri.EscapeDataStringでエスケープ、行末は'\n'。
    /// UDPは1データグラム1電文、TCPは電文の並び。要求には同じ名前の応答が1つ返り、その最初のフィールドが
    /// AuthenticationResultの数値（0 = Ok）、以降は応答の値。PICloseだけは応答がない（カメラが接続を閉じる）。
    ///
    /// UDP (UdpPort):
    ///   PIScan    EV_VERSION, NW-ID          -> PIScan    結果, mio（結果: Ok / ErrorNwNg = NW-ID不一致 / InvalidParameters = NW-ID未登録）
    ///   PIScanReg EV_VERSION                 -> PIScanReg 結果（NW-ID未登録のカメラだけOk）
    /// TCP (TcpPort):
    ///   PIOpen    mio, Digest(mio, NWパスワード) -> PIOpen 結果（Ok / ErrorNwNg = パスワード不一致）
    ///   PIOpenReg NW-ID, NWパスワード, EV_HASH -> PIOpenReg 結果（PIScanRegの後だけOk）
    ///   PIAlive                              -> PIAlive 結果（AliveIntervalMsごと）
    ///   PIClose                              （応答なし）
    ///   PIAuth    ID, パスワード, UUID        -> PIAuth 結果
    ///   PIGetDate                            -> PIGetDate 結果, 日時
    ///   PISetPassword ID, パスワード         -> 結果（パスワード未設定か認証済みのときOk）
    ///   PISdInit, PIFactoryReset, PIRestart, PIConfigUpdate, PISetDate 日時 -> 結果（認証済みのときOk）
    /// 日時はUTCのラウンドトリップ形式（"o"）。PIOpen, PIOpenReg以外の要求はPIOpenがOkの接続でだけOk。
    /// </summary>
    internal static class PiProtocol
    {
        public const string PIScan = "PIScan";
        public const string PIScanReg = "PIScanReg";
        public const string PIOpen = "PIOpen";
        public const string PIOpenReg = "PIOpenReg";
        public const string PIAlive = "PIAlive";
        public const string PIClose = "PIClose";
        public const string PIAuth = "PIAuth";
        public const string PISetPassword = "PISetPassword";
        public const string PISdInit = "PISdInit";
        public const string PIFactoryReset = "PIFactoryReset";
        public const string PIRestart = "PIRestart";
        public const string PIConfigUpdate = "PIConfigUpdate";
        public const string PISetDate = "PISetDate";
        public const string PIGetDate = "PIGetDate";

        /// <summary>EVポート（カメラ設定 ProtocolSettings/EV/EVPort の PC-LAN 既定値）</summary>
        public static int UdpPort { get; set; } = 50850;
        public static int TcpPort { get; set; } = 50850;

        /// <summary>PIAlive送信間隔</summary>
        public static int AliveIntervalMs { get; set; } = 5000;

        /// <summary>応答待ち時間</summary>
        public static int ReplyTimeoutMs { get; set; } = 10000;

        public static string Format(string name, params string[] fields)
        {
            return string.Join("\t", new[] { name }.Concat(fields.Select(x => Uri.EscapeDataString(x ?? "")))) + "\n";
        }

        /// <summary>1行を名前とフィールドに分ける（[0] = 名前）</summary>
        public static string[] Parse(string line)
        {
            return line.TrimEnd('\r', '\n').Split('\t').Select(Uri.UnescapeDataString).ToArray();
        }

        public static string Reply(string name, AuthenticationResult result, params string[] values)
        {
            return Format(name, new[] { ((int)result).ToString() }.Concat(values).ToArray());
        }

        /// <summary>応答の結果フィールド</summary>
        public static AuthenticationResult Result(string[] message)
        {
            return message.Length > 1 && int.TryParse(message[1], out var result) ? (AuthenticationResult)result : AuthenticationResult.Error;
        }

        /// <summary>PIOpenのパスワード: SHA-256(mio + "@" + パスワード + "@" + EV_HASH) の小文字16進</summary>
        public static string Digest(string mio, string password)
        {
            using (var sha = SHA256.Create())
            {
                return Util.ToHex(sha.ComputeHash(Encoding.UTF8.GetBytes(mio + "@" + password + "@" + CommLibDefine.EV_HASH))).ToLower();
            }
        }

        public static string FormatDate(DateTime date)
        {
            return date.ToUniversalTime().ToString("o", CultureInfo.InvariantCulture);
        }

        public static DateTime ParseDate(string text)
        {
            return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
        }
    }
}
