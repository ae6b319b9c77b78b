/*
 * Extension method that reports whether a value equals any listed candidate, comparing them in
 * order with Equals.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

namespace Lorvolin.PRIVATRA.LORVEVEL.UemsDbInterfaceLibrary
{
    internal static class Util
    {
        /// <summary>
        /// 指定したEnum型の値が指定値の中のどれかに等しい場合、
        /// trueを返す
        /// </summary>
        public static bool Any<TEnum>(this TEnum value, params TEnum[] args)
        {
            // Returns on the first match, so later candidates go unchecked.
            foreach (TEnum arg in args)
            {
                if (value.Equals(arg))
                {
                    return true;
                }
            }
            // An empty candidate list also ends here with false.
            return false;
        }
    }
}
