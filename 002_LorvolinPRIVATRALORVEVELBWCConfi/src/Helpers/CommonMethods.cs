using System;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers
{
    /// <summary>
    /// 共通メソッド
    /// </summary>
    internal static class CommonMethods
    {
        /// <summary>
        /// The tool's current local date and time (one place for every time stamp the tool takes).
        /// </summary>
        public static DateTime DateTimeNow() => DateTime.Now;
    }
}
