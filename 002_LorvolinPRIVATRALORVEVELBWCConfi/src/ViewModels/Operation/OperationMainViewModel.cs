/*
 * Connects the export options and output folder held in the shared settings object to this screen,
 * and runs the export and SD-format operations on the selected cameras through the camera manager.
 * Most option toggles are kept in two-way sync with setting properties, so changing a toggle
 * writes the setting at once. The three config-format toggles work as one choice through a single
 * shared format string. Export is enabled only when at least one camera is selected and a folder
 * is set, while formatting needs only a selection. One AutoResetEvent lets only one of the browse,
 * export and format handlers run at a time, and every subscription is gathered into a
 * CompositeDisposable that Dispose releases.
 */
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Threading.Tasks;
using Unity;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using System.Reactive.Linq;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Windows.Storage;
using System.Reactive.Disposables;
using System.Threading;
using Windows.UI.Xaml;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using System.Linq;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation
{
    internal class OperationMainViewModel : BindableBase, IDisposable
    {
        private IViewService _viewService;
        private ISetting _setting;
        private IBwcManager _bwcManager;
        /// <summary>
        /// Starts signaled. Each handler takes it with WaitOne(0), which returns false at once
        /// instead of blocking while another handler holds it, and gives it back in finally. For
        /// example, clicking Export while the folder dialog is open does nothing.
        /// </summary>
        private AutoResetEvent _autoResetEvent = new AutoResetEvent(true);
        /// <summary>
        /// Owns the subscriptions and derived properties built in the constructor; disposing it
        /// stops all of them together.
        /// </summary>
        private CompositeDisposable _disposables = new CompositeDisposable();

        public ReactiveProperty<bool> IsConfigCzg { get; } = new ReactiveProperty<bool>(false);
        public ReactiveProperty<bool> IsConfigZip { get; } = new ReactiveProperty<bool>(true);
        public ReactiveProperty<bool> IsConfigCloudeZip { get; } = new ReactiveProperty<bool>(true);
        public ReactiveProperty<bool> IsLog { get; }
        public ReactiveProperty<bool> IsConfig { get; }
        public ReactiveProperty<bool> IsEvent { get; }
        public ReadOnlyReactiveProperty<Visibility> IsEventListVisible { get; }
        public ReactiveProperty<bool> IsEventList { get; }
        public ReactiveProperty<bool> IsCorrupt { get; }
        public ReactiveCommand OutputClearCommand { get; } = new ReactiveCommand();
        public ReactiveCommand OutputBrowseCommand { get; } = new ReactiveCommand();
        public ReactiveCommand ExportCommand { get; }
        public ReactiveCommand FormatSdCommand { get; }
        public ReadOnlyReactiveProperty<string> OutputPath { get; }
        public ReadOnlyReactiveProperty<string> ExportError { get; }
        public ReadOnlyReactiveProperty<string> FormatSdError { get; }

        /// <summary>
        /// True while at least one camera in BwcList is selected; it gates both commands and both
        /// error texts.
        /// </summary>
        private ReadOnlyReactiveProperty<bool> _isSelectedBwc { get; }
        private ReactiveProperty<string> _configFormat { get; }
        /// <summary>
        /// Mirrors the setting's ExportMainOutputFolder; null means no folder has been chosen.
        /// </summary>
        private ReactiveProperty<IStorageFolder> _outputFolder { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OperationMainViewModel()
        {
            // Services come from the app container when the view model is built, so their
            // registrations must already exist.
            _viewService = App.Container.Resolve<IViewService>();
            _setting = App.Container.Resolve<ISetting>();
            _bwcManager = App.Container.Resolve<IBwcManager>();

            // config保存形式の初期化
            IsConfigCzg.Value = _setting.ExportConfigFormat == "cgz";
            IsConfigZip.Value = _setting.ExportConfigFormat == "zip";
            IsConfigCloudeZip.Value = _setting.ExportConfigFormat == "cloude_zip";

            // 1つでも選択されているかどうか
            _isSelectedBwc = _bwcManager.BwcList
                .ToSelectedReadOnlyReactiveProperty()
                .AddTo(_disposables);

            // 選択されたConfig保存形式
            _configFormat = _setting.ToReactivePropertyAsSynchronized(x => x.ExportConfigFormat)
                .AddTo(_disposables);

            // Only ever sets a matching flag to true; this handler never resets the other two
            // flags.
            _configFormat.Subscribe(x =>
            {
                if (x == "cgz") IsConfigCzg.Value = true;
                if (x == "zip") IsConfigZip.Value = true;
                if (x == "cloude_zip") IsConfigCloudeZip.Value = true;
            }).AddTo(_disposables);

            // 出力フォルダ
            _outputFolder = _setting.ObserveProperty(x => x.ExportMainOutputFolder)
                .ToReactiveProperty()
                .AddTo(_disposables);

            // ログ
            IsLog = _setting.ToReactivePropertyAsSynchronized(x => x.ExportLog)
                .AddTo(_disposables);

            // Configuration Setting
            IsConfig = _setting.ToReactivePropertyAsSynchronized(x => x.ExportConfig)
                .AddTo(_disposables);

            // These run after _configFormat exists because they write into it. A false value is
            // ignored, so unchecking a toggle keeps the current format. ReactiveProperty replays
            // its current value on subscribe, so a toggle that is already true writes its format
            // once right away.
            IsConfigCzg.Subscribe(x => { if (x == true) { _configFormat.Value = "cgz"; } }).AddTo(_disposables);
            IsConfigZip.Subscribe(x => { if (x == true) { _configFormat.Value = "zip"; } }).AddTo(_disposables);
            IsConfigCloudeZip.Subscribe(x => { if (x == true) { _configFormat.Value = "cloude_zip"; } }).AddTo(_disposables);

            // イベントデータ
            IsEvent = _setting.ToReactivePropertyAsSynchronized(x => x.ExportEventData)
                .AddTo(_disposables);

            // The event-list option is shown only while event data export is on.
            IsEventListVisible = IsEvent.Select(x =>
            {
                return x ? Visibility.Visible : Visibility.Collapsed;
            }).ToReadOnlyReactiveProperty()
                .AddTo(_disposables);

            // イベントデータのリスト化
            IsEventList = _setting.ToReactivePropertyAsSynchronized(x => x.ExportEventList)
                .AddTo(_disposables);
            
            // 異常終了情報
            IsCorrupt = _setting.ToReactivePropertyAsSynchronized(x => x.ExportCorruptInfo)
                .AddTo(_disposables);

            // 出力フォルダ
            OutputPath = _outputFolder.Select(x => x?.Path ?? "")
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);

            // 出力フォルダのクリアボタン
            OutputClearCommand.Subscribe(() =>
            {
                // Clearing the setting pushes null into _outputFolder through its observer.
                // OutputPath then becomes "" and ExportCommand turns disabled.
                _setting.SetExportMainOutputFolder(null);
            }).AddTo(_disposables);

            // フォルダ参照ボタン
            OutputBrowseCommand.Subscribe(async () =>
            {
                // Returns at once if another command holds the gate.
                if (!_autoResetEvent.WaitOne(0)) return;
                try
                {
                    var folder = await _viewService.OpenDialog();
                    // A cancelled dialog yields null, and the previous folder is kept.
                    if (folder != null) _setting.SetExportMainOutputFolder(folder);

                }
                catch (Exception ex)
                {
                    // The failure is logged and a generic message shown; finally still releases
                    // the gate.
                    AppLogger.Error("OperationExport(Main) OutputBrowseCommand error.", ex);
                    await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                }
                finally
                {
                    _autoResetEvent.Set();
                }
            }).AddTo(_disposables);

            // エクスポートボタン
            ExportCommand = _isSelectedBwc.CombineLatest(_outputFolder, (isSelectedBwc, outputFolder) => isSelectedBwc && outputFolder != null)
                .ToReactiveCommand()
                .AddTo(_disposables);

            // The command is enabled from CombineLatest, which emits only after both the selection
            // and the folder have produced a value, and then on every change of either.
            ExportCommand.Subscribe(async () =>
            {
                if (!_autoResetEvent.WaitOne(0)) return;
                try
                {
                    await _viewService.ExecuteWithProgressBar("OPERATION_EXPORT_PROGRESS".ToLocalized(), async progress =>
                        {
                            // The manager receives a callback that asks the user a yes/no
                            // overwrite question; the manager decides when to call it and how to
                            // use the answer.
                            await _bwcManager.BwcOperationExport(async () =>
                            {
                                return await _viewService.ShowMessageDialog(
                                    "OPERATION_EXPORT_OVERWRITE".ToLocalized(),
                                    "COMMON_YES".ToLocalized(),
                                    "COMMON_NO".ToLocalized()
                                );
                            }, progress, false);
                        },
                        true,
                        () =>
                        {
                            // The progress bar's cancel hook calls BwcOperationCancel
                            // synchronously and hands back an already-completed task.
                            _bwcManager.BwcOperationCancel();
                            return Task.CompletedTask;
                        }
                    );
                }
                catch (Exception ex)
                {
                    AppLogger.Error("OperationExport ExportCommand error.", ex);
                    await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                }
                finally
                {
                    _autoResetEvent.Set();
                }
            }).AddTo(_disposables);

            // エラー表示
            ExportError = _isSelectedBwc.CombineLatest(_outputFolder, (isSelectedBwc, outputFolder) =>
            {
                // The selection check comes first, so with no selection and no folder only the
                // selection message is shown.
                if (!isSelectedBwc)
                {
                    return "OPERATION_ERROR_SELECT".ToLocalized();
                }
                if (outputFolder == null)
                {
                    return "OPERATION_ERROR_CONFIRM".ToLocalized();
                }
                // An empty string means export can proceed.
                return "";
            }).ToReadOnlyReactiveProperty()
            .AddTo(_disposables);

            // The folder value is ignored because formatting writes no files, so only the
            // selection check applies.
            FormatSdError = _isSelectedBwc.CombineLatest(_outputFolder, (isSelectedBwc, outputFolder) =>
            {
                if (!isSelectedBwc)
                {
                    return "OPERATION_ERROR_SELECT".ToLocalized();
                }
                return "";
            }).ToReadOnlyReactiveProperty()
            .AddTo(_disposables);

            // SdFormatボタン
            FormatSdCommand = _isSelectedBwc.ToReactiveCommand().AddTo(_disposables);

            // Formatting asks once for confirmation, and asks a second time if the selected
            // cameras still hold records.
            FormatSdCommand.Subscribe(async () =>
            {
                if (!_autoResetEvent.WaitOne(0)) return;
                try
                {
                    // 事前にチェック
                    var result = await _viewService.ShowMessageDialog(
                        "OPERATION_OPERATION_SD_CHECK".ToLocalized(),
                        "COMMON_OK/Content".ToLocalized(),
                        "COMMON_CANCEL".ToLocalized()
                    );

                    // Cancelling returns early, and finally still releases the gate. The next
                    // check adds Records over the selected cameras only. With counts 0 and 3 the
                    // total is 3, so the second warning appears; with all counts at zero it is
                    // skipped.
                    if (!result) return;

                    // すべてのBWCの容量が0でなかったら
                    if (_bwcManager.BwcList.Where(x => x.Selected).Sum(x => x.Records) > 0)
                    {
                        // 再度チェックする
                        result = await _viewService.ShowMessageDialog(
                            "OPERATION_OPERATION_SD_CONTENTEXIST".ToLocalized(),
                            "COMMON_OK/Content".ToLocalized(),
                            "COMMON_CANCEL".ToLocalized()
                        );

                        // Declining the second warning also skips formatting.
                        if (!result) return;
                    }

                    // フォーマット
                    await _viewService.ExecuteWithProgressBar("OPERATION_OPERATION_SD_PROGRESS".ToLocalized(), async progress =>
                        {
                            // The manager reports formatting progress through the progress bar's
                            // reporter.
                            await _bwcManager.BwcOperationSdFormat(progress);
                        },
                        true,
                        () =>
                        {
                            // The cancel hook is the same one export uses.
                            _bwcManager.BwcOperationCancel();
                            return Task.CompletedTask;
                        }
                    );
                }
                catch (Exception ex)
                {
                    AppLogger.Error("OperationOperation FormatSdCommand error.", ex);
                    await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                }
                finally
                {
                    _autoResetEvent.Set();
                }
            });
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~OperationMainViewModel()
        {
            // GCで回収された時に破棄する
            Dispose();
        }

        public void Dispose()
        {
            // Stops every subscription, including the two-way setting syncs, so the settings
            // object no longer refers back to this view model.
            _disposables.Dispose();
            // Stops the finalizer from calling Dispose a second time.
            GC.SuppressFinalize(this);
        }
    }
}
