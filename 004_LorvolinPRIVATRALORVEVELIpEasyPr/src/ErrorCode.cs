namespace Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary
{
    /// <summary>
    ///     エラーコード
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        ///     エラー無し
        /// </summary>
        None,
        /// <summary>
        ///     エラー
        /// </summary>
        Error,
    }
}
