/*
 * Reversibly scrambles strings. The encoder reverses the characters, XORs each with the key
 * repeated to the text's length, and Base64-encodes the UTF-16 code units. The decoder undoes
 * these steps in the opposite order. The one-argument overloads supply the class's fixed key, so
 * both sides of a pair must use the same key.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
namespace Lorvolin.PRIVATRA.LORVEVEL.UemsDbInterfaceLibrary
{

    internal class StringConvert
    {
        /// <summary>
        /// Default key used by the one-argument EncodingString and DecodingString overloads.
        /// </summary>
        private static string PassKey = "PASS_KEY_PLACEHOLDER";
        /// <summary>
        /// Private constructor, so the class is used only through its static members.
        /// </summary>
        private StringConvert() { }

        /// <summary>
        /// 暗号化
        /// </summary>
        /// <param name="src">暗号化しようとしている文字列</param>
        /// <returns>暗号化された文字列</returns>
        public static string EncodingString(string src) => EncodingString(src, PassKey);

        /// <summary>
        /// 暗号化
        /// </summary>
        /// <param name="src">暗号化しようとしている文字列</param>
        /// <param name="key">暗号キー</param>
        /// <returns>暗号化された文字列</returns>
        public static string EncodingString(string src, string key)
        {
            if (src == null)
            {
                return null;
            }
            // Null returns null; an empty text or an empty key returns the input unchanged rather
            // than Base64.
            if (string.IsNullOrEmpty(src) || string.IsNullOrEmpty(key))
            {
                return src;
            }

            string buf = key;
            char tmp;
            char[] srcChar = src.ToCharArray();
            char[] bufChar = null;
            string res = string.Empty;


            // Repeats the key until it is strictly longer than the text, then trims it to the
            // text's length; e.g. text "ab" with key "K" grows to "KKK" and becomes "KK".
            while (src.Length >= buf.Length)
            {
                buf += key;
                continue;
            }
            buf = buf.Remove(src.Length);
            bufChar = buf.ToCharArray();


            for (int i = 0; i < srcChar.Length / 2; i++)
            {
                tmp = srcChar[i];
                srcChar[i] = srcChar[srcChar.Length - i - 1];
                srcChar[srcChar.Length - i - 1] = tmp;
            }
            // A character equal to its key character is left as is rather than XORed to zero. The
            // decoder applies the same rule, and since that character still equals the key
            // character there, it is restored.
            for (int i = 0; i < srcChar.Length; i++)
            {
                if (srcChar[i] != bufChar[i])
                {
                    srcChar[i] ^= bufChar[i];
                }
            }

            int num = 0;
            byte[] chk_num = new byte[srcChar.Length * 2];
            // BitConverter writes each char as two bytes in the machine's byte order, so text
            // decodes correctly only on a machine with the same order.
            foreach (char c in srcChar)
            {
                foreach (byte b in BitConverter.GetBytes(c))
                {
                    chk_num[num] = b;
                    num = num + 1;
                }
            }
            res = Convert.ToBase64String(chk_num);
            return res;
        }

        /// <summary>
        /// 復号化
        /// </summary>
        /// <param name="src">復号化しようとしている文字列</param>
        /// <returns>復号化された文字列</returns>
        public static string DecodingString(string src) => DecodingString(src, PassKey);

        /// <summary>
        /// 復号化
        /// </summary>
        /// <param name="dest">復号化しようとしている文字列</param>
        /// <param name="key">暗号キー</param>
        /// <returns>復号化された文字列</returns>
        public static string DecodingString(string dest, string key)
        {
            if (string.IsNullOrEmpty(dest) || string.IsNullOrEmpty(key))
            {
                return dest;
            }
            string buf = key;
            char tmp;
            char[] srcChar;
            char[] bufChar = null;
            int num;
            byte[] chk_num;
            string toChar = string.Empty;
            string res = string.Empty;

            // The key is stretched to the Base64 length, which exceeds the decoded character
            // count. Only its first characters are used, and they match the encoder's key prefix.
            while (dest.Length >= buf.Length)
            {
                buf += key;
                continue;
            }
            buf = buf.Remove(dest.Length);
            bufChar = buf.ToCharArray();
            chk_num = Convert.FromBase64String(dest);

            num = 0;
            // Reads each pair of bytes back as one char, rebuilding the scrambled text.
            while (num < chk_num.Length)
            {
                toChar += BitConverter.ToChar(chk_num, num).ToString();
                num = num + 2;
            }
            srcChar = toChar.ToCharArray();
            num = 0;
            // XOR is undone before the reversal, mirroring the encoder's order.
            while (num < srcChar.Length)
            {
                if (srcChar[num] != bufChar[num])
                {
                    srcChar[num] ^= bufChar[num];
                }
                num = num + 1;
            }
            num = 0;
            while (num < srcChar.Length / 2)
            {
                tmp = srcChar[num];
                srcChar[num] = srcChar[srcChar.Length - num - 1];
                srcChar[srcChar.Length - num - 1] = tmp;
                num = num + 1;
            }
            foreach (char c in srcChar)
            {
                res += c.ToString();
            }
            return res;
        }
    }
}
