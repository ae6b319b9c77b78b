/*
 * Backs the main screen's four buttons: building a default camera configuration, opening the tool
 * settings, changing the ID and password, and detecting cameras on the network. Each handler is an
 * async subscription that first tries to take one shared AutoResetEvent without waiting, so a
 * press made while another handler is still running is dropped, not queued. The event is released
 * again in a finally block. The constructor takes its dependencies from the app's Unity container.
 * Failures in any handler are logged and shown as one common localized error.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Unity;

using System;
using System.Threading;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Reactive.Disposables;
using System.Linq;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels
{
    /// <summary>
    /// メインコマンド ViewModel
    /// </summary>
    internal class MainCommandViewModel : BindableBase, IDisposable
    {
        // View表示サービス
        private IViewService _viewService;
        // アプリケーション設定保持オブジェクト
        private Models.ISetting _setting;
        // ネットワーク設定保持オブジェクト
        private Models.INic _nic;
        // 共通クラス群取得オブジェクト
        private Helpers.IFactory _factory;
        // BWCマネージャ
        private Models.Bwc.IBwcManager _bwcManager;
        /// <summary>
        /// IEventManager インターフェース
        /// </summary>
        private IEventManager _eventManager;

        // デストラクタ
        ~MainCommandViewModel()
        {
            // Disposes the command subscriptions when the object is collected without Dispose
            // having been called.
            Dispose();
        }

        // 多重起動防止イベント
        private AutoResetEvent _autoResetEvent = new(true);

        /// <summary>
        /// Holds all four command subscriptions so that Dispose ends them together.
        /// </summary>
        private CompositeDisposable _disposables = new();
        // 生成ボタン押下処理
        private ReactiveCommand _createConfigCommand = new();
        public ReactiveCommand CreateConfigCommand { get => _createConfigCommand; }

        // 設定ボタン押下処理
        private ReactiveCommand _settingCommand = new();
        public ReactiveCommand SettingCommand { get => _settingCommand; }

        // ID/PW変更ボタン押下処理
        private ReactiveCommand _changeIdPassCommand = new();
        public ReactiveCommand ChangeIdPassCommand { get => _changeIdPassCommand; }

        // 取得開始ボタン押下処理
        private ReactiveCommand _updateCommand = new();
        public ReactiveCommand UpdateCommand { get => _updateCommand; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainCommandViewModel()
        {
            _viewService = App.Container.Resolve<IViewService>();
            _setting = App.Container.Resolve<Models.ISetting>();
            _nic = App.Container.Resolve<Models.INic>();
            _factory = App.Container.Resolve<Helpers.IFactory>();
            _bwcManager = App.Container.Resolve<IBwcManager>();
            _eventManager = App.Container.Resolve<IEventManager>();

            // 生成ボタン押下処理
            _createConfigCommand.Subscribe(async _ =>
            {
                // WaitOne(0) returns at once. The event starts signaled and resets itself when
                // taken, so only the first handler to reach this line passes, and a false result
                // here ends this press.
                if (_autoResetEvent.WaitOne(0) == false) return;
                try
                {
                    var bwc = _factory.CreateBwcDummy();
                    // A setting string that names no BwcModel member falls back to WV_BWC4000, the setting's default.
                    bwc.Config.Model = Enum.TryParse<Helpers.Define.BwcModel>(_setting.ConfigModel, out var bwcMode) ? bwcMode : Helpers.Define.BwcModel.WV_BWC4000;
                    // The model is set before the defaults are applied, and the dummy camera then
                    // opens in the setting view.
                    await bwc.Config.SetDefault();
                    await _viewService.ShowSetting(bwc);
                }
                catch (Exception ex)
                {
                    AppLogger.Error("Main CreateConfigCommand error.", ex);
                    await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                }
                finally
                {
                    // Releasing the event in finally also frees it after an error. Without this,
                    // every later button press would be ignored.
                    _autoResetEvent.Set();
                }
            }).AddTo(_disposables);

            // 設定ボタン押下処理
            _settingCommand.Subscribe(async _ =>
            {
                // This uses the same lock as the other commands, so the tool settings cannot open
                // while detection or config generation is running.
                if (_autoResetEvent.WaitOne(0) == false) return;
                try
                {
                    await _viewService.ShowToolSetting();
                }
                catch (Exception ex)
                {
                    AppLogger.Error("Main SettingCommand error.", ex);
                    await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                }
                finally
                {
                    _autoResetEvent.Set();
                }
            }).AddTo(_disposables);

            // ID/PW変更ボタン押下処理
            _changeIdPassCommand.Subscribe(async _ =>
            {
                // The ID/PW dialog is guarded the same way. Detection's own credential callback
                // calls the dialog directly instead of going through this command.
                if (_autoResetEvent.WaitOne(0) == false) return;
                try
                {
                    await _viewService.ShowIdPassDialog();
                }
                catch (Exception ex)
                {
                    AppLogger.Error("Main ChangeIdPassCommand error.", ex);
                    await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                }
                finally
                {
                    _autoResetEvent.Set();
                }
            }).AddTo(_disposables);

            // 取得開始ボタン押下処理
            _updateCommand.Subscribe(async _ =>
            {
                // Detection first makes sure a network adapter is chosen, then runs under a
                // progress bar that can be cancelled.
                if (_autoResetEvent.WaitOne(0) == false) return;
                try
                {
                    //// NIC
                    if (!_nic.ExistsNic())
                    {
                        // If no adapter is set, the adapter count decides the next step. With zero
                        // adapters the user is told and detection stops. With one adapter it is
                        // taken without asking. With several, the user picks one from a dialog.
                        var nicList = _nic.GetNicList(false);
                        if (nicList.Count == 0)
                        {
                            await _viewService.ShowMessageDialog("MAIN_COMMAND_NIC_NOT".ToLocalized());
                            // Returning here still runs the finally block, so the lock is
                            // released.
                            return;
                        }
                        else if (nicList.Count == 1)
                        {
                            _nic.SetNic(nicList.First().MacAddress);
                        }
                        else
                        {
                            var result = await _viewService.ShowNicDialog();
                            if (result != null)
                            {
                                _nic.SetNic(result.MacAddress);
                            }
                            else
                            {
                                // The adapter dialog returned null, so no adapter was chosen and
                                // detection does not start.
                                return;
                            }
                        }
                    }

                    // ProgressBarの進捗更新
                    await _viewService.ExecuteWithProgressBar("PROGRESS_DETECTION_MESSAGE".ToLocalized(), async progress =>
                    {
                        // リストビュー更新
                        _eventManager.EventList.Clear();
                        // Both the shown list and its master are cleared, so results from an
                        // earlier run do not mix with this run.
                        _eventManager.EventListMaster.Clear();

                        // ロード
                        var rtn = await _bwcManager.StartDetection(
                            true,
                            new Progress<float>(e => progress.Report(e)),
                            async () =>
                            {
                                // This is the first of several callbacks that StartDetection may
                                // invoke while it runs. Each one only shows the dialog tied to its
                                // message key.
                                await _viewService.ShowMessageDialog("DETECTION_BWC_OVER".ToLocalized());
                            },
                            async () =>
                            {
                                // Returns whether detection should go on. When IsShowIpAlert is
                                // true, the user's answer in the check dialog decides. Otherwise
                                // the result is true without asking.
                                var isShow = true;
                                if (_setting.IsShowIpAlert == true)
                                {
                                    isShow = await _viewService.ShowCheckMessageDialog();
                                }
                                return isShow;
                            },
                            async () =>
                            {
                                await _viewService.ShowMessageDialog("DETECTION_IP_MAX".ToLocalized());
                            },
                            async () =>
                            {
                                await _viewService.ShowMessageDialog("DETECTION_IP_DUPPLICATION".ToLocalized());
                            },
                            async () =>
                            {
                                // The credential dialog opens directly while the lock is still
                                // held by this handler. Going through ChangeIdPassCommand here
                                // would be ignored.
                                await _viewService.ShowIdPassDialog(); //ダイアログを起動
                            },
                            _eventManager
                        );

                        // Only ErrorPortAlreadyUse gets its own message after detection. Any other
                        // return code is not reported here.
                        if (rtn == Helpers.Define.ErrorCode.ErrorPortAlreadyUse)
                        {
                            await _viewService.ShowMessageDialog("DETECTION_IP_ALREADYUSE".ToLocalized());
                        }
                    }, true, () =>
                    {
                        // 中断処理
                        _bwcManager.BwcOperationCancel();
                        // The cancel callback only asks the manager to stop, so it returns an
                        // already completed task.
                        return Task.CompletedTask;
                    });
                }
                catch (Exception ex)
                {
                    // This covers failures from adapter selection, the progress bar and detection
                    // alike.
                    AppLogger.Error("Main UpdateCommand error.", ex);
                    await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                }
                finally
                {
                    _autoResetEvent.Set();
                }
            }).AddTo(_disposables);
        }

        public void Dispose()
        {
            // After this call, the commands no longer run any handler.
            _disposables.Dispose();
            // The finalizer is no longer needed once Dispose has run, so it is not allowed to
            // dispose a second time.
            GC.SuppressFinalize(this);
        }
    }
}
