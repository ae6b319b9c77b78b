/*
 * Turns a string into Base64 text and back using a key. Encoding reverses the characters, XORs
 * each one with the key repeated to the string's length, writes every char as two bytes and
 * Base64-encodes the result; decoding runs the same steps in the opposite order. The one-argument
 * overloads use the class's stored key, so text decodes correctly only with the key that encoded
 * it.
 */
using System;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers
{
    class StringConverterHelper
    {
        //マスターキー
        private static string PassKey = "<PASS_KEY>";



        /// <summary>
        /// A private constructor means only the class itself can create an instance, and all its
        /// members are static.
        /// </summary>
        private StringConverterHelper() { }

        /// <summary>
        /// 記号・数字・大文字・小文字を含んだ32文字以上の文字列を暗号化する
        /// </summary>
        /// <param name="src">暗号化したい文字列</param>
        /// <returns>暗号化した文字列</returns>
        public static string EncodingStringHelper(string src)
        {
            // Uses the stored key, so the result decodes through the one-argument
            // DecodingStringHelper.
            return EncodingStringHelper(src, PassKey);
        }


        /// <summary>
        /// 記号・数字・大文字・小文字いずれかを含んだ32文字以上の文字列を暗号化する
        /// </summary>
        /// <param name="src">暗号化したい文字列</param>
        /// <param name="key">マスターキー</param>
        /// <returns>暗号化した文字列</returns>
        public static string EncodingStringHelper(string src, string key)
        {
            // A null or empty input or key is returned as is: null stays null, "" stays "", and
            // with an empty key the text comes back unencoded.
            if (string.IsNullOrEmpty(src) || string.IsNullOrEmpty(key))
                return src;

            // The loop appends the key while it is not yet longer than src, so workKey always ends
            // longer than src and the Remove below can't fail; with key "KEY" and a 5-char src,
            // workKey grows to "KEYKEY" and is cut to "KEYKE".
            string workKey = key;

            //引数の文字数と同じになるまでキーを繰り返す
            while (src.Length >= workKey.Length)
            { workKey += key; }
            workKey = workKey.Remove(src.Length);   //引数の文字数と同じになるまでキーを削る

            //キーを文字配列に変換
            char[] srcChar = src.ToCharArray();
            char[] keyChar = workKey.ToCharArray();

            _ = string.Empty;

            //文字列を反転
            for (int i = 0; i < srcChar.Length / 2; i++)
            {
                // Swaps the i-th char from each end; with an odd length the middle char stays put,
                // so "abc" becomes "cba".
                char swapChar = srcChar[i];
                srcChar[i] = srcChar[srcChar.Length - i - 1];
                srcChar[srcChar.Length - i - 1] = swapChar;
            }

            //引数文字列とキー文字列の排他的論理和をとる
            for (int i = 0; i < srcChar.Length; i++)
            {
                // XOR of two equal chars would give '\0', so a char that matches its key char is
                // kept unchanged; the decoder applies the same test, so that char comes back as
                // itself.
                if (srcChar[i] != keyChar[i])
                    srcChar[i] = (char)(srcChar[i] ^ keyChar[i]);
            }

            //文字列をUTF16LEとしてバイト配列に変換し、Base64の文字列へ変換する
            //2022/09/18【70-0000157407】ユニバーサルメディアへのマージに伴い、文字コードをUTF16(LittleEndian)に変更
            //vpuはUTF8だが、udeにはパスワード生成機能が存在し、UTF8に変換されると得られる排他演算値が異なってしまうため、vpuに変更にて対応
            int j = 0;
            // Each char takes two bytes, so n chars give 2n bytes and Base64 text of 4*ceil(2n/3)
            // chars; for example, 3 chars give 6 bytes and 8 Base64 chars.
            byte[] destByte = new byte[srcChar.Length * 2];
            foreach (char x in srcChar)
            {
                // BitConverter writes each char in the host byte order; on a little-endian host
                // 'A' (0x0041) becomes 0x41 followed by 0x00.
                foreach (byte y in BitConverter.GetBytes(x))
                {
                    destByte[j] = y;
                    j++;
                }
            }

            return Convert.ToBase64String(destByte);
        }

        /// <summary>
        /// 暗号化した32文字以上の文字列を復号する
        /// </summary>
        /// <param name="src">復号化したい文字列</param>
        /// <returns>復号した文字列</returns>
        public static string DecodingStringHelper(string src)
        {
            // Uses the same stored key as the one-argument EncodingStringHelper.
            return DecodingStringHelper(src, PassKey);
        }

        /// <summary>
        /// 暗号化した32文字以上の文字列を復号する
        /// </summary>
        /// <param name="dest">復号化したい文字列</param>
        /// <param name="key">マスターキー</param>
        /// <returns>復号した文字列</returns>
        public static string DecodingStringHelper(string dest, string key)
        {
            // Null or empty text or key is returned as is, before any Base64 decoding.
            if (string.IsNullOrEmpty(dest) || string.IsNullOrEmpty(key))
                return dest;

            // The key is sized to the Base64 text length, which is longer than the decoded char
            // count, and only its prefix is used; that prefix matches the encoder's key because
            // both repeat the key from index 0. For example, 3 chars encode to 8 Base64 chars, the
            // key is built past 8, and positions 0 to 2 are used just as in encoding.
            string workKey = key;

            //引数の文字数と同じになるまでキーを繰り返す
            while (dest.Length >= workKey.Length)
            { workKey += key; }
            workKey = workKey.Remove(dest.Length);   //引数の文字数と同じになるまでキーを削る

            //キーを文字配列に変換
            char[] destChar;
            char[] keyChar = workKey.ToCharArray();


            string rtnString = string.Empty;
            string wkstr = string.Empty;

            //Base64の文字列を置き換えたバイト配列をstringに変換
            //2022/09/18【70-0000157407】ユニバーサルメディアへのマージに伴い、文字コードをUTF16(LittleEndian)に変更
            //vpuはUTF8だが、udeにはパスワード生成機能が存在し、UTF8に変換されると得られる排他演算値が異なってしまうため、vpuに変更にて対応
            byte[] srcByte = Convert.FromBase64String(dest);
            // Reads two bytes per char in host byte order, matching how the encoder wrote them;
            // FromBase64String throws FormatException on malformed text, and an odd byte count
            // makes the last ToChar call throw.
            for (int i = 0; i < srcByte.Length; i += 2)
            {
                wkstr += BitConverter.ToChar(srcByte, i).ToString();
            }
            destChar = wkstr.ToCharArray();

            //引数文字列とキー文字列の排他的論理和をとる
            for (int i = 0; i < destChar.Length; i++)
            {
                // XOR undoes itself, since (s ^ k) ^ k gives s; it runs before the reversal
                // because the encoder XORed after reversing, so the key positions line up with the
                // same chars.
                if (destChar[i] != keyChar[i])
                    destChar[i] = (char)(destChar[i] ^ keyChar[i]);
            }

            //文字列を反転
            for (int i = 0; i < destChar.Length / 2; i++)
            {
                // Undoes the encoder's reversal, which restores the original character order.
                char swapChar = destChar[i];
                destChar[i] = destChar[destChar.Length - i - 1];
                destChar[destChar.Length - i - 1] = swapChar;
            }

            // Rebuilds the result string from the char array, one char at a time.
            foreach (char item in destChar)
            { rtnString += item.ToString(); }

            return rtnString;
        }
    }
}
