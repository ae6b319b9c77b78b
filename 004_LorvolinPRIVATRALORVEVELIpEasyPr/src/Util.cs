/*
 * Extension helper that decodes a byte array as ASCII text; with .NET's ASCII encoding, bytes
 * above 127 come out as question marks rather than failing.
 */
using System.Text;

namespace Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary
{
    /// <summary>
    ///     ユーティリティ
    /// </summary>
    internal static class Util
    {
        /// <summary>
        ///     バイトデータの文字コードをASCIIコードに変更
        /// </summary>
        /// <param name="source">変更元のバイトデータ</param>
        /// <returns>変更後の文字列</returns>
        public static string ToAscii(this byte[] source)
        {
            return Encoding.ASCII.GetString(source);
        }
    }
}
