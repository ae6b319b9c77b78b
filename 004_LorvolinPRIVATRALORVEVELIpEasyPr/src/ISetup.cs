using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary
{
    /// <summary>
    ///     ご希望のMACアドレスに設定するためのAPI
    /// </summary>
    public interface ISetup : IDisposable
    {
        /// <summary>
        ///     外部制御
        /// </summary>
        /// <param name="macAddress">ローカルのMACアドレス</param>
        /// <returns>外部制御用オブジェクト(Disposeするとリソース解放されます)</returns>
        Task<IDisposable> Open(byte[] macAddress);

        /// <summary>
        ///     検出トークンを作って検出
        /// </summary>
        /// <param name="detectionEvent">MACセットアップ中扉用MACアドレス受信イベント</param>
        /// <param name="token">処理を中止するにはtokenのCancelを呼び出す</param>
        /// <param name="errorEvent">エラー発生時呼び出し</param>
        /// <returns>エラーコード</returns>
        Task<ErrorCode> Start(Action<DetectData> detectionEvent, CancellationToken token, Action<Exception> errorEvent = null);

        /// <summary>
        ///     検出通信ストップ
        /// </summary>
        void Stop();

        /// <summary>
        ///     ご希望のMACアドレスに設定する
        /// </summary>
        /// <param name="macAddress">設定するMACアドレス</param>
        /// <param name="ipAddress">ルーターへ接続するPC側のIPアドレス</param>
        /// <param name="subnet">subnet</param>
        /// <param name="token">外部から中止処理を呼ぶための変数</param>
        /// <returns>終了時にTrueを返す。外部から中止しても結果を判定する必要はないため例外はThrowしない</returns>
        Task<bool> SetupIp(byte[] macAddress, IPAddress ipAddress, IPAddress subnet, CancellationToken token);
    }
}
