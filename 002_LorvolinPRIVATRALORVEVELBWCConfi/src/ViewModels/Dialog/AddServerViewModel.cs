/*
 * Drives the add-or-edit server dialog. The constructor copies an existing server's settings into
 * the preset database or web API object, binds the dialog's reactive properties two-way to those
 * objects, and wires the commands. Choosing a config file, listing databases and adding all share
 * one AutoResetEvent as a non-blocking gate, so only one of them runs at a time and a click made
 * while another is running is dropped. Adding tests the connection, asks the manager for another
 * server with the same settings, stores the accepted object in NewServer and calls the completion
 * callback, with Canceled telling the caller whether that happened.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Windows.Storage;
using Windows.UI.Xaml;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Lorvolin.PRIVATRA.LORVEVEL.UdeApiInterfaceLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.UemsDbInterfaceLibrary;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Unity;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog
{
    /// <summary>
    /// AddServerPageのビューモデルクラス
    /// </summary>
    internal class AddServerViewModel : BindableBase, IDisposable
    {
        #region フィールド

        private IViewService _viewService;
        private IDbManager _dbManager;
        /// <summary>
        /// The server being added or edited. Its Interface is null for a new server, and the same
        /// reference is compared later to tell the server's own entry apart from a real duplicate.
        /// </summary>
        private IServer _server;
        /// <summary>
        /// Preset objects supplied by the caller. Their fields are overwritten with the edited
        /// server's values and bound to the UI, and on success one of them becomes NewServer.
        /// </summary>
        private IUemsDb _uems;
        private IUdeApi _ude;

        /// <summary>
        /// Starts signaled. Each async command takes it with WaitOne(0), which returns at once, and
        /// releases it with Set in its finally block. A command fired while another is running gets
        /// false and does nothing.
        /// </summary>
        private AutoResetEvent _autoResetEvent = new AutoResetEvent(true);

        /// <summary>
        /// 属性またはインスタンスの寿命に合わせ、RxObservablesなどを破棄する
        /// </summary>
        private CompositeDisposable _disposables = new CompositeDisposable();

        #endregion

        #region プロパティ

        /// <summary>
        /// OKボタンの表示文字列
        /// </summary>
        public ReactiveProperty<string> OkButtonText { get; } = new ReactiveProperty<string>();

        /// <summary>
        /// Uemsが選択されているかどうか
        /// </summary>
        public ReactiveProperty<bool> IsUems = new ReactiveProperty<bool>(true);

        /// <summary>
        /// UemsをConfigファイルから設定するかどうか
        /// </summary>
        public ReactiveProperty<bool> UemsSourceConfig = new ReactiveProperty<bool>(true);

        /// <summary>
        /// Uemsを直接入力で設定するかどうか
        /// </summary>
        public ReactiveProperty<bool> UemsSourceDirect = new ReactiveProperty<bool>(false);

        /// <summary>
        /// UemsのConfigファイル
        /// </summary>
        public ReactiveProperty<IStorageFile> UemsConfigFile = new ReactiveProperty<IStorageFile>();

        /// <summary>
        /// 選択されたUemsのDB名
        /// </summary>
        public ReactiveProperty<string> UemsDatabase = new ReactiveProperty<string>();

        /// <summary>
        /// UemsのDB一覧
        /// </summary>
        public ObservableCollection<string> UemsDbList = new ObservableCollection<string>();

        /// <summary>
        /// UemsのConfigファイルを選択するコマンド
        /// </summary>
        public ReactiveCommand UemsConfigCommand = new ReactiveCommand();

        /// <summary>
        /// Udeが選択されているかどうか
        /// </summary>
        public ReactiveProperty<bool> IsUde = new ReactiveProperty<bool>(false);

        /// <summary>
        /// 追加コマンド
        /// </summary>
        public ReactiveCommand AddCommand = new ReactiveCommand();

        /// <summary>
        /// キャンセルコマンド
        /// </summary>
        public ReactiveCommand CancelCommand = new ReactiveCommand();

        /// <summary>
        /// 操作可能かどうか
        /// </summary>
        public ReactiveProperty<bool> CanOperated = new ReactiveProperty<bool>(true);

        /// <summary>
        /// 処理中表示の外観属性
        /// </summary>
        public ReactiveProperty<Visibility> IsProgressing = new ReactiveProperty<Visibility>(Visibility.Collapsed);

        /// <summary>
        /// Uemsのパネルの外観属性
        /// </summary>
        public ReadOnlyReactiveProperty<Visibility> UemsVisibility;

        /// <summary>
        /// UemsのConfigファイル入力パネルの外観属性
        /// </summary>
        public ReadOnlyReactiveProperty<Visibility> UemsConfigVisibility;

        /// <summary>
        /// UemsのDB入力パネルの外観属性
        /// </summary>
        public ReadOnlyReactiveProperty<Visibility> UemsDirectVisibility;

        /// <summary>
        /// UemsのConfigファイル名
        /// </summary>
        public ReadOnlyReactiveProperty<string> UemsConfigFileName;

        /// <summary>
        /// Uemsのインスタンス名
        /// </summary>
        public ReactiveProperty<string> UemsInstance;

        /// <summary>
        /// Uemsのログインユーザー名
        /// </summary>
        public ReactiveProperty<string> UemsUser;

        /// <summary>
        /// Uemsのログインパスワード
        /// </summary>
        public ReactiveProperty<string> UemsPassword;

        /// <summary>
        /// UemsのDB名
        /// </summary>
        private ReactiveProperty<string> UemsDatabaseLocal;

        /// <summary>
        /// Uems の設定情報を取得するコマンド
        /// </summary>
        public ReactiveCommand UemsSearchCommand;

        /// <summary>
        /// Udeのパネルの外観属性
        /// </summary>
        public ReadOnlyReactiveProperty<Visibility> UdeVisibility;

        /// <summary>
        /// UdeのアドレスID
        /// </summary>
        public ReactiveProperty<string> UdeAddress;

        /// <summary>
        /// Udeの配電盤ID
        /// </summary>
        public ReactiveProperty<string> UdeBoArea;

        /// <summary>
        /// 追加ボタンの活性状態
        /// </summary>
        public ReadOnlyReactiveProperty<bool> IsEnabledAdd;

        /// <summary>
        /// キャンセルされたかどうか
        /// </summary>
        public bool Canceled = false;

        /// <summary>
        /// 新しいサーバへの参照
        /// </summary>
        public Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary.IServerInterface NewServer;

        #endregion

        #region コンストラクタ／デストラクタ

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~AddServerViewModel()
        {
            // Ends the subscriptions even if the owner never calls Dispose.
            Dispose();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="server">サーバ情報</param>
        /// <param name="completedEvent">完了通知</param>
        /// <param name="newUems">プリセットUems</param>
        /// <param name="newUde">プリセットUde</param>
        public AddServerViewModel(IServer server, Action completedEvent, IUemsDb newUems, IUdeApi newUde)
        {
            _viewService = App.Container.Resolve<IViewService>();
            _dbManager = App.Container.Resolve<IDbManager>();
            _server = server;
            _uems = newUems;
            _ude = newUde;

            // Editing a database server opens in hand-entry mode. Its current database is put into
            // the list so the selection can show it before any lookup is run.
            if (server.Interface is IUemsDb)
            {
                /// Uems
                UemsSourceConfig.Value = false;
                UemsSourceDirect.Value = true;
                IUemsDb uems = server.Interface as IUemsDb;

                // These copies must happen before the synchronized properties below are created,
                // so that those properties start out holding the edited values.
                _uems.Instance = uems.Instance;
                _uems.User = uems.User;
                _uems.Password = uems.Password;
                _uems.Db = uems.Db;

                UemsDbList.Add(uems.Db);
                UemsDatabase.Value = uems.Db;
            }
            else if (server.Interface is IUdeApi)
            {
                /// Ude
                IsUems.Value = false;
                // IsUems must be cleared as well, because it defaults to true and the add step
                // checks it before IsUde.
                IsUde.Value = true;

                IUdeApi ude = server.Interface as IUdeApi;
                _ude.Address = ude.Address;
                _ude.BoArea = ude.BoArea;
            }

            // A null Interface means a new server, so the button reads as connect; otherwise it
            // reads as update.
            OkButtonText.Value = (server.Interface == null) ? "ADDSERVER_OKBUTTON_CONNECT".ToLocalized() : "ADDSERVER_OKBUTTON_UPDATE".ToLocalized();

            /// Uems
            UemsVisibility = IsUems.Select(x => x ? Visibility.Visible : Visibility.Collapsed).ToReadOnlyReactiveProperty().AddTo(_disposables);
            // Each visibility property maps true to Visible and false to Collapsed, and follows
            // its flag for the life of the view model.
            UemsConfigVisibility = UemsSourceConfig.Select(x => x ? Visibility.Visible : Visibility.Collapsed).ToReadOnlyReactiveProperty().AddTo(_disposables);
            UemsDirectVisibility = UemsSourceDirect.Select(x => x ? Visibility.Visible : Visibility.Collapsed).ToReadOnlyReactiveProperty().AddTo(_disposables);

            // Shows an empty string while no config file has been chosen.
            UemsConfigFileName = UemsConfigFile.Select(x => x?.Path ?? "").ToReadOnlyReactiveProperty().AddTo(_disposables);
            // Two-way bindings: edits in the dialog write straight into the preset _uems object,
            // and property changes it raises flow back to the dialog.
            UemsInstance = _uems.ToReactivePropertyAsSynchronized(x => x.Instance).AddTo(_disposables);
            UemsUser = _uems.ToReactivePropertyAsSynchronized(x => x.User).AddTo(_disposables);
            UemsPassword = _uems.ToReactivePropertyAsSynchronized(x => x.Password).AddTo(_disposables);
            UemsDatabaseLocal = _uems.ToReactivePropertyAsSynchronized(x => x.Db).AddTo(_disposables);
            // The selected database is pushed one way into _uems.Db. A ReactiveProperty replays
            // its current value on subscribe, so a database set above for an edited server reaches
            // the model at once.
            UemsDatabase.Subscribe(x => UemsDatabaseLocal.Value = x).AddTo(_disposables);

            /// Ude
            UdeVisibility = IsUde.Select(x => x ? Visibility.Visible : Visibility.Collapsed).ToReadOnlyReactiveProperty().AddTo(_disposables);
            UdeAddress = _ude.ToReactivePropertyAsSynchronized(x => x.Address).AddTo(_disposables);
            UdeBoArea = _ude.ToReactivePropertyAsSynchronized(x => x.BoArea).AddTo(_disposables);

            /// Uems Config
            UemsConfigCommand.Subscribe(async () =>
            {
                // Non-blocking attempt on the shared gate; if another command holds it, this click
                // is ignored.
                if (_autoResetEvent.WaitOne(0))
                {
                    try
                    {
                        IStorageFile file = await _viewService.OpenFile(null, ".config");
                        // Only a file with exactly this name is accepted. Any other choice, or
                        // cancelling the picker (null), leaves the previous file in place, so the
                        // add button's state does not change.
                        if (file != null && file.Name == "BES.exe.config")
                        {
                            UemsConfigFile.Value = file;
                        }
                    }
                    catch (Exception e)
                    {
                        AppLogger.Error("AddServer UemsConfigCommand error.", e);
                        await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                    }
                    finally
                    {
                        _autoResetEvent.Set();
                    }
                }
            }).AddTo(_disposables);

            /// Uems 情報取得
            UemsSearchCommand =
                new[] { UemsInstance, UemsUser, UemsPassword }
                    .CombineLatest(
                        x => x.All(y => !y.IsNullOrEmpty())
                    )
                    .ToReactiveCommand(true)
                    .AddTo(_disposables);

            // This command is enabled only while instance, user and password are all non-empty, as
            // set by the CombineLatest above.
            UemsSearchCommand.Subscribe(async () =>
            {
                if (_autoResetEvent.WaitOne(0))
                {
                    try
                    {
                        // SetProcessing turns CanOperated off, which also disables Add through
                        // IsEnabledAdd. The inner finally turns it back on even when the lookup
                        // throws, before the outer catch shows the error.
                        SetProcessing();
                        try
                        {
                            List<string> dbs = await _uems.GetDbs();

                            // null is treated as a failed lookup. A non-null empty list leaves the
                            // current list and selection untouched and shows no message.
                            if (dbs == null)
                            {
                                await _viewService.ShowMessageDialog("ADDSERVER_ERROR_CHECK".ToLocalized());
                            }
                            else
                            {
                                if (dbs.Count > 0)
                                {
                                    // For example, a result of [A, B] replaces the list with A and
                                    // B and selects A, which then flows through UemsDatabase into
                                    // _uems.Db.
                                    UemsDbList.Clear();
                                    dbs.ForEach(db => { UemsDbList.Add(db); });
                                    UemsDatabase.Value = UemsDbList.First();
                                }
                            }
                        }
                        finally
                        {
                            ClearProcessing();
                        }
                    }
                    catch (Exception e)
                    {
                        AppLogger.Error("AddServer UemsSearchCommand error.", e);
                        await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                    }
                    finally
                    {
                        _autoResetEvent.Set();
                    }
                }
            }).AddTo(_disposables);

            /// 追加
            AddCommand.Subscribe(async () =>
            {
                if (_autoResetEvent.WaitOne(0))
                {
                    try
                    {
                        // Starts true, so when neither server type is selected the dialog simply
                        // completes.
                        bool isCompleted = true;
                        // Canceled stays true unless the add routine reports completion.
                        Canceled = true;
                        SetProcessing();

                        try
                        {
                            if (IsUems.Value)
                            {
                                isCompleted = await AddUems();
                            }
                            else if (IsUde.Value)
                            {
                                isCompleted = await AddUde();
                            }
                        }
                        catch
                        {
                            isCompleted = false;
                            throw;
                        }
                        finally
                        {
                            ClearProcessing();

                            // A false result from a file or connection failure keeps the dialog
                            // open so the input can be corrected.
                            if (isCompleted)
                            {
                                Canceled = false;
                                completedEvent();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        AppLogger.Error("AddServer AddCommand error.", e);
                        await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                    }
                    finally
                    {
                        _autoResetEvent.Set();
                    }
                }
            }).AddTo(_disposables);

            /// キャンセル
            CancelCommand.Subscribe(() =>
            {
                // Runs the completion callback without testing or storing anything. It is not
                // gated by _autoResetEvent, so it can run while another command is in progress.
                completedEvent();
            }).AddTo(_disposables);

            /// 追加ボタンの活性状態
            IsEnabledAdd = IsUems.CombineLatest(
                UemsSourceConfig, UemsConfigFile, UemsDatabase, UdeAddress, UdeBoArea, CanOperated,
                (isUems, isConfig, configFile, db, address, boArea, canOperated) => canOperated
                     ? isUems
                         ? isConfig
                             ? configFile != null
                             : !db.IsNullOrEmpty()
                         : !address.IsNullOrEmpty() && !boArea.IsNullOrEmpty()
                     : false
            ).ToReadOnlyReactiveProperty().AddTo(_disposables);
        }

        /// <summary>
        /// 破棄処理
        /// </summary>
        public void Dispose()
        {
            // Ends every subscription and derived property registered through AddTo.
            _disposables.Dispose();
        }
        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 処理中にする
        /// </summary>
        private void SetProcessing()
        {
            // While CanOperated is false, IsEnabledAdd is false whatever the inputs. Otherwise the
            // database mode with a config source needs a chosen file, hand entry needs a non-empty
            // database name, and the web API mode needs both Address and BoArea.
            CanOperated.Value = false;
            IsProgressing.Value = Visibility.Visible;
        }

        /// <summary>
        /// 処理中を解除する
        /// </summary>
        private void ClearProcessing()
        {
            CanOperated.Value = true;
            IsProgressing.Value = Visibility.Collapsed;
        }

        /// <summary>
        /// Uemsを追加する
        /// </summary>
        /// <returns></returns>
        private async Task<bool> AddUems()
        {
            bool isSuccess = true;

            // In config-file mode, the connection settings are loaded from the chosen file before
            // connecting. Hand-entry mode goes straight to the connection test with the bound
            // values.
            if (UemsSourceConfig.Value)
            {
                isSuccess = await _uems.SetConnectionInformationFromFile(UemsConfigFile.Value);
            }

            if (isSuccess)
            {
                bool isConnect = await _uems.Connect(true, CancellationToken.None);

                if (isConnect)
                {
                    // Find looks for a registered server that matches _uems. Matching the edited
                    // server itself is a reference comparison and is not treated as a duplicate,
                    // so updating a server with unchanged settings is accepted.
                    IServer server = _dbManager.Find(_uems);
                    if (server == null || server == _server)
                    {
                        /// 保存成功
                        NewServer = _uems;
                    }
                    else
                    {
                        await _viewService.ShowMessageDialog("ADDSERVER_UEMS_ADD_ALREADY".ToLocalized());
                    }

                    // Returns true for a duplicate as well, so the dialog closes after the
                    // message. NewServer is assigned only in the non-duplicate branch.
                    return true;
                }
                else
                {
                    await _viewService.ShowMessageDialog("ADDSERVER_UEMS_ADD_ERROR".ToLocalized());
                }
            }
            else
            {
                await _viewService.ShowMessageDialog("ADDSERVER_UEMS_ADD_FILEERROR".ToLocalized());
            }

            // Reached when the file could not be read or the connection failed, and the matching
            // message has already been shown.
            return false;
        }

        /// <summary>
        /// Udeを追加する
        /// </summary>
        /// <returns></returns>
        private async Task<bool> AddUde()
        {
            // Follows the same flow as AddUems but has no config-file step, because the address
            // and BoArea are always entered by hand.
            bool isConnect = await _ude.Connect(true, CancellationToken.None);

            if (isConnect)
            {
                IServer server = _dbManager.Find(_ude);
                // The same duplicate rule applies here: no match, or a match on the server being
                // edited, is accepted.
                if (server == null || server == _server)
                {
                    /// 保存成功
                    NewServer = _ude;
                }
                else
                {
                    await _viewService.ShowMessageDialog("ADDSERVER_UDE_ADD_ALREADY".ToLocalized());
                }

                // As with the database case, true is returned after a duplicate message too, which
                // leaves NewServer unassigned.
                return true;
            }
            else
            {
                await _viewService.ShowMessageDialog("ADDSERVER_UDE_ADD_ERROR".ToLocalized());
            }

            return false;
        }
        #endregion
    }
}
