/*
 * Runs the four camera operations of the operation screen (SD format, factory reset, clock sync
 * and reboot) for the cameras selected in the manager's BwcList. A boolean derived from that
 * list's selection drives two things: the error text, which is set only while that value is false,
 * and whether each command can run. Every command handler first takes the one AutoResetEvent
 * shared by all four commands without waiting, so only one operation runs at a time. It then asks
 * for confirmation where needed and runs the manager call under a progress bar or ring. Any
 * exception is logged and shown as a generic error, and the event is always released in finally.
 * Dispose releases the properties and commands through the composite.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Unity;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation
{
    /// <summary>
    /// BWC操作ViewModel.
    /// </summary>
    internal class OperationOperationViewModel : BindableBase, IDisposable
    {
        #region Private Member

        /// <summary>
        /// View操作サービス.
        /// </summary>
        private readonly IViewService _viewService;

        /// <summary>
        /// BWCマネージャ.
        /// </summary>
        private readonly IBwcManager _bwcManager;

        /// <summary>
        /// Disposableオブジェクトをまとめるやつ.
        /// </summary>
        private readonly CompositeDisposable _disposables = new CompositeDisposable();

        /// <summary>
        /// ボタン連打防止用.
        /// </summary>
        private readonly AutoResetEvent _autoResetEvent = new AutoResetEvent(true);
        #endregion

        #region Public Property

        /// <summary>
        /// 操作エラー.
        /// </summary>
        public ReadOnlyReactiveProperty<string> OperationError { get; }

        /// <summary>
        /// BWC選択.
        /// </summary>
        private ReadOnlyReactiveProperty<bool> _isSelectedBwc { get; }
        #endregion

        #region Public Command

        /// <summary>
        /// SD初期化ボタン押下.
        /// </summary>
        public ReactiveCommand FormatSdCommand { get; }

        /// <summary>
        /// 工場出荷時設定ボタン押下.
        /// </summary>
        public ReactiveCommand FactoryDefaultCommand { get; }

        /// <summary>
        /// 時刻設定ボタン押下.
        /// </summary>
        public ReactiveCommand SetClockCommand { get; }

        /// <summary>
        /// 再起動ボタン押下.
        /// </summary>
        public ReactiveCommand RebootCommand { get; }
        #endregion

        #region Constructor / Destructore

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public OperationOperationViewModel()
        {
            // Both services come from the app container here in the constructor, so the container
            // must be set up before this view model is created.
            this._viewService = App.Container.Resolve<IViewService>();
            this._bwcManager = App.Container.Resolve<IBwcManager>();

            // BWC選択状態
            this._isSelectedBwc = this._bwcManager.BwcList.ToSelectedReadOnlyReactiveProperty().AddTo(this._disposables);

            // 操作失敗表示
            this.OperationError = this._isSelectedBwc.Select(x => CommonExtensions.ToLocalized(x == false ?
                                                    "OPERATION_ERROR_SELECT" : ""))
                                                    .ToReadOnlyReactiveProperty()
                                                    .AddTo(this._disposables);

            #region SD初期化
            // The command can execute only while the latest selection value is true, so with
            // nothing selected the button stays disabled. AddTo ties its lifetime to the
            // composite.
            this.FormatSdCommand = this._isSelectedBwc
                                    .ToReactiveCommand()
                                    .AddTo(this._disposables);
            // The async lambda is passed to Subscribe as an Action, so it runs as async void and
            // its exceptions would not reach any caller; that is why the whole body sits in
            // try/catch.
            this.FormatSdCommand.Subscribe(async () =>
            {
                // WaitOne(0) tests the event without blocking. The event starts signaled, so the
                // first click passes and the event resets itself; any further click on any of the
                // four commands returns here until finally calls Set.
                if (this._autoResetEvent.WaitOne(0) == false)
                {
                    // This return sits outside the try, so it does not call Set and cannot release
                    // the event held by the operation already running.
                    return;
                }

                // Everything after taking the event is inside this try, so finally releases it
                // whether the user cancels, the operation completes or an exception is thrown.
                try
                {
                    // A false result from the dialog ends the command before any camera is
                    // touched.
                    if (await this._viewService.ShowMessageDialog(CommonExtensions.ToLocalized("OPERATION_OPERATION_SD_CHECK"),
                                                              CommonExtensions.ToLocalized("COMMON_OK/Content"),
                                                              CommonExtensions.ToLocalized("COMMON_CANCEL")) == false)
                    {
                        return;
                    }

                    // 選択中のBWC総録画データ数
                    var bwcRecordsSum = this._bwcManager.BwcList.Where(x => x.Selected).Sum(x => x.Records);

                    // The records of all selected cameras are summed. For example, selections with
                    // 3 and 0 records give 3, which triggers the second warning, while all-zero
                    // selections skip straight to formatting.
                    if (bwcRecordsSum > 0)
                    {
                        // 録画データが残っている場合
                        if (await this._viewService.ShowMessageDialog(CommonExtensions.ToLocalized("OPERATION_OPERATION_SD_CONTENTEXIST"),
                                                                  CommonExtensions.ToLocalized("COMMON_OK/Content"),
                                                                  CommonExtensions.ToLocalized("COMMON_CANCEL")) == false)
                        {
                            return;
                        }
                    }
                    
                    // Format is the only operation that passes true here together with a callback,
                    // and that callback asks the manager to cancel.
                    await this._viewService.ExecuteWithProgressBar(CommonExtensions.ToLocalized("OPERATION_OPERATION_SD_PROGRESS"),
                                                                async (progress) =>
                                                                {
                                                                    // The progress object supplied by the view service
                                                                    // is handed to the manager so the format can report
                                                                    // into the bar.
                                                                    await this._bwcManager.BwcOperationSdFormat(progress);
                                                                }, true, () =>
                                                                {
                                                                    this._bwcManager.BwcOperationCancel();
                                                                    // The cancel request itself is synchronous, so the
                                                                    // callback returns an already completed task.
                                                                    return Task.CompletedTask;
                                                                });
                }
                catch (Exception ex)
                {
                    // The exception is logged before the dialog is awaited, so it is recorded even
                    // if showing the dialog fails.
                    AppLogger.Error("OperationOperation FormatSdCommand error.", ex);
                    await this._viewService.ShowMessageDialog(CommonExtensions.ToLocalized("COMMON_ERROR"));
                }
                finally
                {
                    // Signaling the event lets the next click on any of the four commands through.
                    this._autoResetEvent.Set();
                }
            });
            #endregion

            #region 工場出荷時設定
            // This command uses the same selection gate as the format command.
            this.FactoryDefaultCommand = this._isSelectedBwc
                                        .ToReactiveCommand()
                                        .AddTo(this._disposables);
            this.FactoryDefaultCommand.Subscribe(async () =>
            {
                // The same shared event is used, so a factory reset cannot start while a format,
                // sync or reboot is in progress.
                if (this._autoResetEvent.WaitOne(0) == false)
                {
                    return;
                }

                try
                {
                    // Only one confirmation is shown here; recorded data is not checked before the
                    // reset.
                    if (await this._viewService.ShowMessageDialog(CommonExtensions.ToLocalized("OPERATION_OPERATION_FACTORY_CHECK"),
                                                              CommonExtensions.ToLocalized("COMMON_OK/Content"),
                                                              CommonExtensions.ToLocalized("COMMON_CANCEL")) == false)
                    {
                        return;
                    }

                    // False and null mean there is no cancel callback for this operation.
                    await this._viewService.ExecuteWithProgressBar(CommonExtensions.ToLocalized("OPERATION_OPERATION_FACTORY_PROGRESS"),
                                                                async (progress) =>
                                                                {
                                                                    await this._bwcManager.BwcOperationFactoryInitialize(progress);
                                                                }, false, null);
                }
                catch (Exception ex)
                {
                    AppLogger.Error("OperationOperation FactoryDefaultCommand error.", ex);
                    await this._viewService.ShowMessageDialog(CommonExtensions.ToLocalized("COMMON_ERROR"));
                }
                finally
                {
                    this._autoResetEvent.Set();
                }
            });
            #endregion

            #region 時刻設定
            // Clock sync has no confirmation step and runs directly once the event is taken.
            this.SetClockCommand = this._isSelectedBwc
                                    .ToReactiveCommand()
                                    .AddTo(this._disposables);
            this.SetClockCommand.Subscribe(async () =>
            {
                if (this._autoResetEvent.WaitOne(0) == false)
                {
                    return;
                }

                try
                {
                    // The progress ring takes no progress object, so the sync reports no progress.
                    await this._viewService.ExecuteWithProgressRing(async () =>
                    {
                        await this._bwcManager.BwcOperationSync();
                    });
                }
                catch (Exception ex)
                {
                    AppLogger.Error("OperationOperation SetClockCommand error.", ex);
                    await this._viewService.ShowMessageDialog(CommonExtensions.ToLocalized("COMMON_ERROR"));
                }
                finally
                {
                    // The event is released here as well, including when the sync throws.
                    this._autoResetEvent.Set();
                }
            });
            #endregion

            #region 再起動
            this.RebootCommand = this._isSelectedBwc
                                .ToReactiveCommand()
                                .AddTo(this._disposables);
            // The reboot handler follows the same pattern: guard, single confirmation, progress
            // bar and release.
            this.RebootCommand.Subscribe(async () =>
            {
                if (this._autoResetEvent.WaitOne(0) == false)
                {
                    return;
                }

                try
                {
                    if (await this._viewService.ShowMessageDialog(CommonExtensions.ToLocalized("OPERATION_OPERATION_REBOOT_CHECK"),
                                                              CommonExtensions.ToLocalized("COMMON_OK/Content"),
                                                              CommonExtensions.ToLocalized("COMMON_CANCEL")) == false)
                    {
                        return;
                    }

                    await this._viewService.ExecuteWithProgressBar(CommonExtensions.ToLocalized("OPERATION_OPERATION_REBOOT_PROGRESS"),
                                                                async (progress) =>
                                                                {
                                                                    // The reboot reports through the same progress
                                                                    // object that the bar supplies.
                                                                    await this._bwcManager.BwcOperationReboot(progress);
                                                                }, false, null);
                }
                catch (Exception ex)
                {
                    AppLogger.Error("OperationOperation RebootCommand error.", ex);
                    // Every operation shows the same generic error text; only the log message
                    // tells the failing command apart.
                    await this._viewService.ShowMessageDialog(CommonExtensions.ToLocalized("COMMON_ERROR"));
                }
                finally
                {
                    // The event is set in finally, so a failed reboot does not leave every command
                    // blocked.
                    this._autoResetEvent.Set();
                }
            });
            #endregion
        }

        /// <summary>
        /// デストラクタ.
        /// </summary>
        ~OperationOperationViewModel()
        {
            // The finalizer routes cleanup through Dispose, which also calls SuppressFinalize.
            this.Dispose();
        }
        #endregion

        #region IDisposable Support

        /// <summary>
        /// 破棄.
        /// </summary>
        public void Dispose()
        {
            // Disposing the composite disposes the selection property, the error text and the four
            // commands, which ends their subscriptions.
            this._disposables.Dispose();
            // An explicit Dispose stops the finalizer from running later and disposing a second
            // time.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
