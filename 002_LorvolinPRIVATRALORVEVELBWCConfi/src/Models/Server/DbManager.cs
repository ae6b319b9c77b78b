/*
 * Keeps an observable list of server wrappers built by the factory from each saved connection
 * entry, connects them all concurrently while reporting fractional progress, and registers a
 * single camera or a file-based device list on every connected server. One cancellation source is
 * shared by the long-running operations. CanceledTask cancels that source and replaces it with a
 * fresh one, so it only affects operations that already captured the old token. Every public
 * method except ConnectAll and the two RegistBwc overloads throws once the manager is disposed.
 * Creation and lookup errors are logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Prism.Mvvm;
using Windows.Storage;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server
{
    internal class DbManager : BindableBase, IDbManager
    {
        private readonly IFactory _factory;

        private readonly ISetting _setting;

        private bool IsDisposed = false;

        ~DbManager()
        {
            Dispose(false);
        }

        /// <summary>Server一覧</summary>
        public ObservableCollection<IServer> ServerList { get; } = new ObservableCollection<IServer>();

        /// <summary>キャンセルトークン</summary>
        private CancellationTokenSource _operationCancelTokenSource = new CancellationTokenSource();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DbManager(IFactory factory, ISetting setting)
        {
            _factory = factory;
            _setting = setting;
        }

        /// <summary>リソース開放</summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!disposing) return;

            // Disposes the shared token source and every server wrapper, then empties the list;
            // IsDisposed is set last, so the guards in other methods only trip after this cleanup.
            _operationCancelTokenSource.Dispose();
            foreach (var item in ServerList)
            {
                item.Dispose();
            }
            ServerList.Clear();
            IsDisposed = true;
        }

        /// <summary>
        /// 実行中の処理をキャンセルする
        /// </summary>
        public void CanceledTask()
        {
            if (IsDisposed) throw new ObjectDisposedException(ToString());

            // Each operation reads the token when it starts, so this Cancel reaches only
            // operations already running; the replacement source lets later calls start
            // uncancelled.
            _operationCancelTokenSource.Cancel();
            _operationCancelTokenSource.Dispose();
            _operationCancelTokenSource = new CancellationTokenSource();
        }

        /// <summary>
        /// 設定からServerを追加
        /// </summary>
        public void RegistSetting()
        {
            if (IsDisposed) throw new ObjectDisposedException(ToString());

            // One failing entry jumps to the catch and ends the loop, so entries after it are not
            // added, while servers added before it stay in the list.
            try
            {
                foreach (var cond in _setting.SQLConnection)
                {
                    // An entry whose UDE address is null or empty per IsNullOrEmpty becomes a SQL
                    // Server database connection; any other entry becomes a web API connection
                    // using the address and area.
                    if (cond.UDEAddress.IsNullOrEmpty())
                    {
                        Add(_factory.CreateUemsDb(cond.SQLServerNameInstance, cond.SQLDatabaseName, cond.SQLUserId, cond.SQLPassword));
                    }
                    else
                    {
                        Add(_factory.CreateUdeApi(cond.UDEAddress, cond.UDEBoArea));
                    }
                }
            }
            catch (Exception e)
            {
                AppLogger.Error("Regist setting error.", e);
            }
        }

        /// <summary>
        /// Serverを追加
        /// </summary>
        public void Add(IServerInterface server)
        {
            if (IsDisposed) throw new ObjectDisposedException(ToString());

            try
            {
                // Duplicates are not checked here; Find can tell whether an equivalent server is
                // already listed.
                var item = _factory.CreateServer(server);
                ServerList.Add(item);
            }
            catch (Exception e)
            {
                AppLogger.Error("Add server error.", e);
            }
        }

        /// <summary>
        /// Serverの削除
        /// </summary>
        public void Delete(IServer server)
        {
            if (IsDisposed) throw new ObjectDisposedException(ToString());

            // The server is disconnected and disposed even if it is not in the list, since Remove
            // then simply returns false.
            server.Disconnect();
            ServerList.Remove(server);
            server.Dispose();
        }

        /// <summary>
        /// 追加済みServerを参照
        /// </summary>
        public IServer Find(IServerInterface serverInterface)
        {
            if (IsDisposed) throw new ObjectDisposedException(ToString());

            try
            {
                // Searches a copy of the list; a server with a null Interface never matches, the
                // first match wins, and null is returned when nothing matches or the check throws.
                return ServerList.ToList().Find(x => x.Interface?.CheckSameServer(serverInterface) ?? false);
            }
            catch (Exception e)
            {
                AppLogger.Error("Contains check error.", e);
            }
            return null;
        }

        /// <summary>
        /// すべてのServerを接続
        /// </summary>
        public async Task<bool> ConnectAll(IProgress<float> progress)
        {
            var token = _operationCancelTokenSource.Token;
            
            // All connections start at once and share count for progress: with four servers the
            // reports are 0.25, 0.5, 0.75 and 1.0 in order of completion, each divided by the list
            // size read at report time.
            var taskArray = new Task<bool>[ServerList.Count];
            var count = 0;
            async Task<bool> ConnectServer(IServer server)
            {
                var result = await server.Connect(token, false);
                progress?.Report((float)(++count) / ServerList.Count);
                return result;
            }
            for(var i = 0; i < ServerList.Count; i++)
            {
                taskArray[i] = ConnectServer(ServerList[i]);
            }
            var resultArray = await Task.WhenAll(taskArray);

            // With an empty list no progress is reported and the result is true.
            return resultArray.All(x => x == true);
        }

        /// <summary>
        /// すべてのServerを切断
        /// </summary>
        public void DisconnectAll(bool onlySelected = false)
        {
            if (IsDisposed) throw new ObjectDisposedException(ToString());

            // With onlySelected false every server is disconnected; with true only servers marked
            // IsSelected are.
            ServerList.Where(server => !onlySelected || server.IsSelected).ToList().ForEach(server => server.Disconnect());
        }

        /// <summary>
        /// 全Serverに登録を行う
        /// </summary>
        /// <param name="bwc">登録するBWC情報</param>
        public async Task<bool> RegistBwc(IBwc bwc)
        {
            var token = _operationCancelTokenSource.Token;
            var totalResult = true;
            // Servers are handled one at a time, and each one's connection is checked as it is
            // reached. A failure on a server that is still connected only marks the overall result
            // false, while a failure after the connection dropped returns at once and skips the
            // remaining servers.
            foreach (var server in ServerList.Where(server => server.Interface.IsConnected))
            {
                if(!await server.RegistBwc(bwc, token))
                {
                    if (server.Interface.IsConnected)
                    {
                        totalResult = false;
                    }
                    else
                    {
                        // 登録途中に接続が切れた場合はエラー終了し、ダイアログを開く
                        return false;
                    }
                }
            }
            // True when every attempt succeeded or no server was connected.
            return totalResult;
        }

        /// <summary>
        /// 全Serverに登録を行う
        /// </summary>
        public async Task<RegistBwcErrorCode> RegistBwc(IStorageFile file)
        {
            var token = _operationCancelTokenSource.Token;
            List<Tuple<string, string, string>> results = new List<Tuple<string, string, string>>();

            // Bwcファイル取得
            {
                var lines = await FileIO.ReadLinesAsync(file);
                foreach (var line in lines)
                {
                    // Only lines with exactly three comma-separated fields are kept: "a,b,c"
                    // becomes one entry, while "a,b", blank lines or lines with extra commas are
                    // skipped.
                    string[] array = line.Split(new char[] { ',' });
                    if (array.Length == 3)
                    {
                        results.Add(new Tuple<string, string, string>(array[0], array[1], array[2]));
                    }
                }
            }

            // Returns before any server is contacted.
            if (results.Count == 0) return RegistBwcErrorCode.NoDevice;


            // Bwc登録処理
            foreach (var server in ServerList.Where(server => server.Interface.IsConnected))
            {
                // Bwcファイルの内容を登録
                if (!await server.RegistBwcFile(results, _setting, token))
                {
                    // Stops at the first failing server; earlier servers keep their registrations
                    // and later ones get none.
                    return RegistBwcErrorCode.Failed;
                }
            }
            // None is also returned when no server was connected.
            return RegistBwcErrorCode.None;
        }
    }
}
