using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary
{
    /// <summary>
    /// 活線側のサーバーライブラリを操作するためのインターフェース
    /// </summary>
    public interface IServerInterface : IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// クライアントが接続されているかどうかを取得する
        /// </summary>
        bool IsConnected { get; }

        /// <summary>
        ///     接続エラー時のイベントを設定する。
        ///     各フロントのサーバーインターフェース層で一旦エラーをフィルタリングしたい場合がある為、接続エラー時のイベントを渡す。(Serverにも同様のInitializeメソッドあり）
        ///     Initialize()は他のメソッドのように非同期対応にしていない。子プロセスから他アプリへの参照設定をしたくないので、その結果になった。
        /// </summary>
        /// <param name="errorEvent">エラー発生時のデリゲートを渡す</param>
        void Initialize(Action<Exception> errorEvent);

        /// <summary>
        /// サーバーライブラリ側に接続を要求する。
        /// </summary>
        /// <param name="reconnect">trueの場合、既に接続している相手にこれから接続しにいく場合も切断してから再接続する。</param>
        /// <returns>サーバーの初期化に成功した場合はtrue</returns>
        Task<bool> Connect(bool reconnect, CancellationToken token);

        //接続を切断する。
        void Disconnect();
        
        /// <summary>
        ///BWCのデータベースへ登録(取得)を行う。
        /// </summary>
        /// <param name="bwc">BWC情報</param>
        /// <param name="token">Task中止用トークン</param>
        Task<bool> RegistBwc(BwcInfo bwc, CancellationToken token);



        /// <summary>
        /// 接続先のサーバーが同じかどうか
        /// </summary>
        /// <returns>接続先のサーバーが同じかどうか</returns>
        bool CheckSameServer(IServerInterface server);
    }
}
