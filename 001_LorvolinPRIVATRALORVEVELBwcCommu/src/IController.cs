using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Windows.Storage;

namespace Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary
{
    public interface IController : IDisposable
    {
        /// <summary>
        /// Connect
        /// </summary>
        /// <param name="ipAddress">Ipアドレス（PI接続用）</param>
        /// <param name="errorEvent">エラー通知用</param>
        /// <param name="id">ID</param>
        /// <param name="password">パスワード</param>
        /// <param name="token">CancelToken</param>
        /// <returns>ログイン結果</returns>
        Task<Tuple<AuthenticationResult, string>> Connect(IPAddress ipAddress, Action<Exception, bool> errorEvent, string id, string password, CancellationToken token);

        /// <summary>
        /// 切断
        /// </summary>
        Task Disconnect(bool sendPiClose, CancellationToken token);

        // 新規Wifi接続用登録
        Task<bool> SetNwid(IPAddress ipAddress, Action<Exception> errorEvent, string id, string password, CancellationToken token);

        /// <summary>
        /// 認証
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="pass">パスワード</param>
        /// <param name="uuid">UUID</param>
        Task<AuthenticationResult> Authenticate(string id, string pass, string uuid, CancellationToken token);
        /// <summary>
        /// パスワードの登録
        /// </summary>
        Task<bool> SetPassword(string id, string pass, CancellationToken token);
        /// <summary>
        /// SDカードの初期化
        /// </summary>
        Task<bool> SdCardInitialize(CancellationToken token);
        /// <summary>
        /// 工場出荷状態に戻す
        /// </summary>
        Task<bool> FactoryReset(CancellationToken token);
        /// <summary>
        /// 時刻更新
        /// </summary>
        Task<bool> SetDate(DateTime date, CancellationToken token);
        /// <summary>
        /// 再起動
        /// </summary>
        Task<bool> Reboot(CancellationToken token);
        /// <summary>
        /// 時刻取得
        /// </summary>
        Task<Tuple<bool,DateTime>> GetDate(CancellationToken token);
        /// <summary>
        /// Config取得及びlog取得
        /// </summary>
        /// <param name="configs">Configデータ</param>
        /// <param name="logs">Logデータ</param>
        /// <param name="token">キャンセルトークン</param>
        /// <returns>Tuple（成功失敗フラグ、entityすべてのmsg配列）の配列</returns>
        Task<Tuple<bool, string>> GetConfigAndLog(List<Tuple<string, byte[]>> configs, List<Tuple<string, byte[]>> logs, CancellationToken token);

        /// <summary>
        /// イベント取得
        /// Tupleは(fineName, ticks, japanName)
        /// </summary>
        Task<Tuple<bool, string>> GetEvent(IStorageFolder outputDir, List<Tuple<string, long, string>> events, CancellationToken token, IProgress<float> progress, string[] selectedEvent);
        /// <summary>
        /// Config, Log登録
        /// </summary>
        /// <param name="files">ファイル名とバイナリデータのリスト</param>
        /// <param name="isConfig">configファイルならtrue、logファイルならfalse</param>
        /// <param name="token">キャンセルトークン</param>
        /// <returns>登録の成功失敗</returns>
        Task<bool> SetFile(List<Tuple<string, byte[]>> files, bool isConfig, CancellationToken token);
        /// <summary>
        /// ライセンス情報
        /// </summary>
        Task<string> GetLicense(CancellationToken token);
        Task<bool> ConfigUpdate(CancellationToken token);
        /// <summary>
        /// Cancelで終了したtaskのリソースを解放する
        /// </summary>
        void CanceledTask();
    }
}
