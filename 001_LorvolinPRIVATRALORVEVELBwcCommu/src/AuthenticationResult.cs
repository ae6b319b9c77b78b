namespace Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary
{
    /// <summary>
    /// 接続・認証結果
    /// The library names (Ok, Error, ErrorNwNg) and the application's names (Success, LoginFailed,
    /// InvalidParameters) are one set of values.
    /// </summary>
    public enum AuthenticationResult
    {
        /// <summary>成功</summary>
        Ok = 0,
        Success = Ok,

        /// <summary>失敗（通信エラー、パスワード不一致）</summary>
        Error = 1,
        LoginFailed = Error,

        /// <summary>PIOpenでカメラがNW-ID/パスワードを拒否した</summary>
        ErrorNwNg = 2,

        /// <summary>PIScanでカメラにNW-IDが未登録</summary>
        InvalidParameters = 3,
    }
}
