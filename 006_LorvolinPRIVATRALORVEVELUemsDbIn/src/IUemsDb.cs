using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Windows.Storage;

namespace Lorvolin.PRIVATRA.LORVEVEL.UemsDbInterfaceLibrary
{
    /// <summary>
    /// UEMSデータベースクラスを表すインタフェース
    /// </summary>
    public interface IUemsDb : IServerInterface, IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// インスタンス名
        /// </summary>
        string Instance { get; set; }

        /// <summary>
        /// データベース名
        /// </summary>
        string Db { get; set; }

        /// <summary>
        /// 一般ユーザークレデンシャル・ユーザー名（B43Auth）
        /// </summary>
        string User { get; set; }

        /// <summary>
        /// 一般ユーザークレデンシャル・パスワード
        /// </summary>
        string Password { get; set; }

        /// <summary>
        /// 暗号ユーザークレデンシャル・ユーザー名（B43Auth）
        /// </summary>
        string EncodingUser { get; set; }

        /// <summary>
        /// 暗号ユーザークレデンシャル・パスワード
        /// </summary>
        string EncodingPassword { get; set; }

        /// <summary>
        /// 指定したファイルから、
        /// 接続に必要な情報を取得して、
        /// プロパティに設定する
        /// </summary>
        Task<bool> SetConnectionInformationFromFile(IStorageFile file);

        /// <summary>
        /// 接続に利用できるデータベースの名称の一覧を取得する
        /// </summary>
        Task<List<string>> GetDbs();
    }
}
