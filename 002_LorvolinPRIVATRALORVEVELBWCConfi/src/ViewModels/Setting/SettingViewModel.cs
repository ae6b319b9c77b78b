/*
 * View model for the camera settings screen, bound to a pending configuration held by a device
 * object resolved from the Unity container under the name "setting". The pending config's HasError
 * flag drives whether export and apply are allowed, and apply is further limited to real
 * (non-dummy) devices. Every user action passes through one shared non-blocking gate, so only one
 * action runs at a time and a second tap is ignored. Actions that would write, discard or leave
 * first check for pending edits through ApplyChanged, which asks the user. Apply pushes the config
 * to the camera, then disconnects and either reconnects and raises ReloadPage or raises Closed.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Unity;

using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting
{
    internal class SettingViewModel : BindableBase, IDisposable
    {
        private bool _isDisposed = false;
        /// <summary>
        /// Starts signalled, and every action calls WaitOne(0) as a try-acquire that never blocks.
        /// A busy gate makes the action return at once (false where a value is returned). Each
        /// action releases the gate in a finally block, so an exception cannot leave it held.
        /// </summary>
        private readonly AutoResetEvent _autoResetEvent = new(true);
        private readonly IViewService _viewService;
        private readonly IBwc _bwc;
        private readonly IBwcManager _bwcManager;
        private readonly IConfigManager _config;
        private readonly CompositeDisposable _disposables = new();

        public event Action Closed;

        public event Action ReloadPage;

        public ReactiveProperty<string> Title { get; } = new();
        public ReactiveProperty<string> TitleSub { get; } = new();
        public ReactiveProperty<bool> EnableRead { get; } = new(true, ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe);
        public ReactiveProperty<Windows.UI.Xaml.Visibility> VisibilityLicense { get; } = new(Windows.UI.Xaml.Visibility.Visible, ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe);

        public ReadOnlyReactiveProperty<bool> EnableOutput { get; }

        public ReactiveCommand OutputCommand { get; } = new ReactiveCommand();

        private async Task RevertConfigAsync()
        {
            await _bwc.Config.RevertConfig();
        }

        public ReadOnlyReactiveProperty<bool> EnableApply { get; }

        public ReactiveCommand ApplyCommand { get; } = new ReactiveCommand();

        /// <summary>
        /// 設定保持HasErrorプロパティ
        /// </summary>
        private ReadOnlyReactiveProperty<bool> _hasError { get; }

        public SettingViewModel()
        {
            _viewService = App.Container.Resolve<IViewService>();
            // The device and _config are both resolved by the name "setting", so the whole screen
            // edits that registered device's config.
            _bwc = App.Container.Resolve<IBwc>("setting");
            _bwcManager = App.Container.Resolve<IBwcManager>();
            _config = App.Container.Resolve<IBwc>("setting").Config;
            // A dummy device means a config is being created without a camera: the create titles
            // show, the license area is hidden and EnableRead stays true. A real device disables
            // reading and puts its serial number in the subtitle.
            if (_bwc.IsDummy)
            {
                Title.Value = "SETTING_CREATETITLE".ToLocalized();
                TitleSub.Value = "SETTING_CREATETITLE_BWC4000UX".ToLocalized();
                VisibilityLicense.Value = Windows.UI.Xaml.Visibility.Collapsed;
            }
            else
            {
                EnableRead.Value = false;
                Title.Value = "SETTING_TITLE".ToLocalized();
                TitleSub.Value = string.Format("SETTING_TITLE_SUB".ToLocalized(), _bwc.SerialNumber);
                VisibilityLicense.Value = Windows.UI.Xaml.Visibility.Visible;
            }

            // Passing true pushes the current HasError value when subscribing, so _hasError has a
            // value as soon as it is built and CanNavigate can read it.
            _hasError = _bwc.Config.ObserveProperty(x => x.HasError, true).ToReadOnlyReactiveProperty().AddTo(_disposables);

            EnableOutput = _hasError.Select(x => !x).ToReadOnlyReactiveProperty().AddTo(_disposables);

            // IsDummy is read again each time HasError changes, so apply stays disabled for a
            // dummy device even when the config has no errors.
            EnableApply = _hasError.Select(x => !x && _bwc.IsDummy == false).ToReadOnlyReactiveProperty().AddTo(_disposables);

            OutputCommand.Subscribe(async () =>
            {
                if (!_autoResetEvent.WaitOne(0))
                {
                    return;
                }
                try
                {
                    // If there are unsaved edits the user is asked first; a false answer cancels
                    // the export before any file dialog opens.
                    if (!await ApplyChanged("SETTING_CHANGED_TITLE_SAVE".ToLocalized()))
                    {
                        return;
                    }

                    string exportType;
                    // Only the exact strings "UEMS2" and "CloUDE" pick their own type; any other
                    // value, including null, falls back to "UEMS1". The type is passed to the save
                    // dialog.
                    if (_bwc.Config.Config2.SystemSettings.EvidenceServer.sw == "UEMS2")
                    {
                        exportType = "UEMS2";
                    }
                    else if (_bwc.Config.Config2.SystemSettings.EvidenceServer.sw == "CloUDE")
                    {
                        exportType = "CloUDE";
                    }
                    else
                    {
                        exportType = "UEMS1";
                    }

                    // A null file means the user cancelled the save dialog, so nothing is written.
                    Windows.Storage.IStorageFile file = await _viewService.OpenSaveFile("SETTING_OUTPUT_OPENFILE".ToLocalized(), exportType);
                    if (file == null)
                        return;

                    // A ".cgz" target is written directly; any other file type needs the user to
                    // pick export items first, and cancelling that choice stops the export.
                    if (file.FileType != ".cgz"
                        && !await _viewService.ShowSelectExportItem())
                    {
                        return;
                    }

                    // The config version is updated just before writing, so every exported file
                    // carries a fresh version.
                    _bwc.Config.UpdateConfigVersion();

                    await _viewService.ExecuteWithProgressRing(async () =>
                    {
                        await _bwc.OutputConfig(file);
                    });
                }
                catch (Exception ex)
                {
                    AppLogger.Error("SettingView OutputCommand error.", ex);
                    await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                }
                finally
                {
                    _autoResetEvent.Set();
                }
            }).AddTo(_disposables);

            ApplyCommand.Subscribe(async () =>
            {
                if (!_autoResetEvent.WaitOne(0))
                {
                    return;
                }
                bool closed = false;
                try
                {
                    /// 再起動の通知を抽出
                    var restartFlag = _config.CheckBwcReboot();
                    // Both flags are read before ApplyChanged and before anything is sent, because
                    // they describe the pending edits. restartFlag lets the dialog warn about a
                    // reboot, and the two flags later decide whether to close instead of
                    // reconnecting.
                    var IPchangeFlag = _config.Check_IP_param_change();

                    if (!await ApplyChanged("SETTING_CHANGED_TITLE_EXECUTE".ToLocalized(), restartFlag))
                    {
                        return;
                    }

                    await _viewService.ExecuteWithProgressRing(async () =>
                    {
                        // If the device is not connected, only a message is shown: the pending
                        // edits stay, the gate is released and the screen stays open.
                        if (_bwc.IsConnected)
                        {
                            _bwc.Config.UpdateConfigVersion();
                            _bwc.Config.AutoUpdate();
                            // A default CancellationToken can never be cancelled, so neither the
                            // apply nor the disconnect can be interrupted from here.
                            var cancellationToken = new CancellationToken();
                            bool result = await _bwc.ApplyConfig(cancellationToken);
                            if (!result)
                            {
                                await _viewService.ShowMessageDialog("SETTING_APPLY_ERROR".ToLocalized());
                            }
                            else
                            {
                                // Selected is saved before the disconnect and restored only after
                                // a successful re-authentication.
                                bool selected = _bwc.Selected;
                                await _bwc.Disconnect(true, cancellationToken, BwcStatusError.None);

                                // Waits 3000 ms after disconnecting before any reconnect attempt.
                                await Task.Delay(3000);

                                // After a reboot or an IP change the old connection details cannot
                                // be reused, so the screen closes. Otherwise the stored
                                // credentials are used to authenticate again, and the page reloads
                                // on success.
                                if (restartFlag || IPchangeFlag)
                                {
                                    closed = true;
                                }
                                else if (await _bwcManager.BwcOperationNwAuthenticate(_bwc, _bwc.NwAuthId, _bwc.NwAuthPassword))
                                {
                                    _bwc.Selected = selected;
                                    ReloadPage?.Invoke();
                                }
                                else
                                {
                                    // Re-authentication failed: the user is told to reconnect, and
                                    // the screen closes.
                                    await _viewService.ShowMessageDialog(
                                        "SETTING_APPLY_RECONNECT".ToLocalized(),
                                        "COMMON_OK/Content".ToLocalized());
                                    closed = true;
                                }
                            }
                        }
                        else
                        {
                            await _viewService.ShowMessageDialog("SETTING_APPLY_DISCONNECT".ToLocalized());
                        }
                    });
                }
                catch (Exception ex)
                {
                    AppLogger.Error("SettingView ApplyCommand error.", ex);
                    await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                }
                finally
                {
                    _autoResetEvent.Set();
                }
                // Closed is raised only after the finally block has released the gate, so handlers
                // run with no action in progress.
                if (closed)
                {
                    Closed?.Invoke();
                }

            }).AddTo(_disposables);
        }


        /// <summary>
        /// The finalizer calls Dispose, which disposes the subscriptions and then suppresses
        /// finalization for the instance.
        /// </summary>
        ~SettingViewModel()
        {
            Dispose();
        }

        public void Dispose()
        {
            // Disposes every subscription and derived property added to _disposables, including
            // both command handlers.
            _disposables.Dispose();
            _autoResetEvent.Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// ナビゲーションチェック処理
        /// </summary>
        /// <returns>true:ページを移動可能。false：ページを移動しない。</returns>
        public async Task<bool> CanNavigate()
        {
            // A busy gate means another action is running, so navigation is refused without any
            // message.
            if (!_autoResetEvent.WaitOne(0))
            {
                return false;
            }

            try
            {
                // Leaving is blocked while the config has errors. The error message is shown, and
                // the method then falls through to return false.
                if (_hasError.Value)
                {
                    await _viewService.ShowMessageDialog("SETTING_NAVIGATE_ERROR".ToLocalized());
                }
                else
                {
                    // The finally block still runs on this return, so the gate is released before
                    // navigation goes ahead.
                    return true;
                }
            }
            catch (Exception ex)
            {
                AppLogger.Error("SettingView CanNavigate error.", ex);
                await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
            }
            finally
            {
                _autoResetEvent.Set();
            }

            return false;
        }

        /// <summary>
        /// 読み込みボタンの処理を行います。
        /// </summary>
        public async Task<bool> ReadCommand()
        {
            bool result = false;
            if (!_autoResetEvent.WaitOne(0))
            {
                return false;
            }

            try
            {
                // Only the extensions ".cloude_zip", ".zip" and ".cgz" can be picked; cancelling
                // the picker returns false.
                var file = await _viewService.OpenFile(null, new string[] { ".cloude_zip", ".zip", ".cgz" });
                if (file == null)
                {
                    return false;
                }

                //ZIPファイルから設定データを取得
                await _viewService.ExecuteWithProgressRing(async () =>
                {
                    // The file is turned into config data, which RegistConfig loads into the
                    // pending config. The method returns true only if RegistConfig reports
                    // success; an exception leaves result false and shows a common error message.
                    var configList = await file.ToConfigData();
                    result = await _bwc.Config.RegistConfig(configList, null);
                });
            }
            catch (Exception e)
            {
                AppLogger.Error("SettingView ReadCommand error.", e);
                await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
            }
            finally
            {
                _autoResetEvent.Set();
            }

            return result;
        }

        /// <summary>
        /// クリアボタンの処理を行います。
        /// </summary>
        public async Task<bool> ClearCommand()
        {
            if (!_autoResetEvent.WaitOne(0))
            {
                return false;
            }
            bool result = false;
            try
            {
                // Asks before throwing away edits; if nothing changed, ApplyChanged returns true
                // without asking, and the revert still runs.
                if (!await ApplyChanged("SETTING_CHANGED_TITLE_DISCORD".ToLocalized()))
                {
                    return false;
                }

                await _viewService.ExecuteWithProgressRing(async () =>
                {
                    await RevertConfigAsync();
                });

                result = true;
            }
            catch (Exception e)
            {
                AppLogger.Error("SettingView ClearCommand error.", e);
                await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
            }
            finally
            {
                _autoResetEvent.Set();
            }

            return result;
        }

        /// <summary>
        /// 戻るボタンの処理を行います。
        /// </summary>
        public async Task<bool> BackCommand()
        {
            bool result = false;
            if (!_autoResetEvent.WaitOne(0))
            {
                return result;
            }

            try
            {
                // A confirmed back (or no edits at all) reverts the pending config, so leaving
                // never carries unsaved changes forward. Returns false if the user cancels or an
                // exception occurs.
                result = await ApplyChanged("SETTING_CHANGED_TITLE_DISCORD".ToLocalized());
                if (result)
                {
                    await _bwc.Config.RevertConfig();
                }
            }
            catch (Exception e)
            {
                AppLogger.Error("SettingView BackCommand error.", e);
                await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
            }
            finally
            {
                _autoResetEvent.Set();
            }
            return result;
        }

        /// <summary>
        /// 変更状態を返します。
        /// </summary>
        /// <returns>true:変更状態</returns>
        public bool IsChanged()
        {
            // Throws ObjectDisposedException whenever _isDisposed is true; otherwise it defers to
            // the config's own change check.
            if (_isDisposed)
            {
                throw new ObjectDisposedException(this.ToString());
            }
            return _bwc.Config.IsChanged();
        }

        /// <summary>
        /// 変更をチェックし、変更があれば反映方法をユーザーに尋ねます。
        /// </summary>
        /// <param name="title">ダイアログ表示にに指定するタイトル文字列</param>
        /// <param name="restartFlag">true:機器の再起動を行う。false:機器の再起動を行わない。</param>
        /// <returns>true:続行する。false:設定ページに戻る。</returns>
        public async Task<bool> ApplyChanged(string title, bool restartFlag = false)
        {
            // Starts as true, so an unchanged config continues without a dialog. When there are
            // edits, the dialog's answer decides, for example false when the user stays on the
            // page. This method does not take the gate; every caller shown already holds it.
            bool result = true;
            if (IsChanged())
            {
                result = await _viewService.ShowSettingChangedDialog(title, restartFlag);
            }

            return result;
        }
    }
}
