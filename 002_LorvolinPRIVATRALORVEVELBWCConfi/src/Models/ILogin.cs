using Lorvolin.PRIVATRA.LORVEVEL.AuthenticationLibrary;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models
{
    /// <summary>
    /// ログインインタフェース
    /// </summary>
    internal interface ILogin
    {
        /// <summary>
        /// 認証情報の存在チェック
        /// </summary>
        bool ExistsAuthInfo();
        /// <summary>
        /// 認証情報の設定
        /// </summary>
        void SetAuthInfo(string user, string pass);
        /// <summary>
        /// 資格情報による認証
        /// </summary>
        LoginMode Authenticate(string user, string pass);
        /// <summary>
        /// 認証情報の削除
        /// </summary>
        void DeleteAuthInfo();

    }
}
