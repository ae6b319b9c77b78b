/*
 * Small string helpers: byte arrays to hex text, a null-or-empty test and a file-name check.
 */
using System.Text;

namespace Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary
{
    /// <summary>
    ///     ユーティリティ
    /// </summary>
    internal static class Util
    {
        /// <summary>
        ///     バイトデータを16進文字列に変換
        /// </summary>
        public static string ToHex(byte[] source)
        {
            var sb = new StringBuilder(source.Length * 2);
            foreach (var b in source)
            {
                // X2 gives two uppercase digits per byte, so 0x0A becomes "0A".
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        public static bool IsNullOrEmpty(this string source)
        {
            return string.IsNullOrEmpty(source);
        }

        /// <summary>
        ///     "{suffix}.xml" で終わるか（大文字小文字を区別しない）
        /// </summary>
        public static bool EndsWithXml(this string source, string suffix = "")
        {
            // Null gives false; with suffix "config", "a_config.XML" is true, and the default
            // empty suffix matches any ".xml" ending.
            return source != null && source.EndsWith(suffix + ".xml", System.StringComparison.OrdinalIgnoreCase);
        }
    }
}
