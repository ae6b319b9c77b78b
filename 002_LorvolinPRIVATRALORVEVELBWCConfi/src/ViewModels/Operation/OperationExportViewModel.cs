/*
 * Backs the export screen: it binds the export options and the output folder to the shared
 * settings and decides when export may run. It also runs the export itself. Most check boxes are
 * two-way copies of setting values, so ticking one writes it straight into the settings. The three
 * format flags are kept in step with a single format string in the settings. Combined streams of
 * the selection state drive both the export command's enabled state and the error text. Browsing
 * and exporting share one non-blocking gate, so only one of them runs at a time.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Prism.Commands;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Unity;
using Windows.Storage;
using Windows.UI.Xaml;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation
{
  /// <summary>
  /// エクスポートビューモデル
  /// </summary>
  internal class OperationExportViewModel : BindableBase, IDisposable
  {
    #region インタフェース

    /// <summary>
    /// Filled from the application container in the constructor and used by the command handlers.
    /// </summary>
    private IViewService _viewService;
    private ISetting _setting;
    private IBwcManager _bwcManager;

    #endregion

    #region 変更通知プロパティ

    /// <summary>
    /// ログにチェックするか
    /// </summary>
    public ReactiveProperty<bool> IsLog { get; }

    /// <summary>
    /// 設定にチェックするか
    /// </summary>
    public ReactiveProperty<bool> IsConfig { get; }

    /// <summary>
    /// Czgに設定するか
    /// </summary>
    public ReactiveProperty<bool> IsConfigCzg { get; } = new ReactiveProperty<bool>(false);

    /// <summary>
    /// Zipに設定するか
    /// </summary>
    public ReactiveProperty<bool> IsConfigZip { get; } = new ReactiveProperty<bool>(true);

    /// <summary>
    /// クラウドZipに設定するか
    /// </summary>
    public ReactiveProperty<bool> IsConfigCloudeZip { get; } = new ReactiveProperty<bool>(true);

    /// <summary>
    /// イベントデータにチェックするか
    /// </summary>
    public ReactiveProperty<bool> IsEvent { get; }

    /// <summary>
    /// イベントリスト欄に表示するか
    /// </summary>
    public ReadOnlyReactiveProperty<Visibility> IsEventListVisible { get; }

    /// <summary>
    /// イベントリストにチェックするか
    /// </summary>
    public ReactiveProperty<bool> IsEventList { get; }

    /// <summary>
    /// 異常データ情報にチェックするか
    /// </summary>
    public ReactiveProperty<bool> IsCorrupt { get; }

    /// <summary>
    /// 出力フォルダ
    /// </summary>
    public ReadOnlyReactiveProperty<string> OutputPath { get; }

    #endregion

    #region コマンド

    /// <summary>
    /// 出力フォルダをクリアする
    /// </summary>
    public ReactiveCommand OutputClearCommand { get; } = new ReactiveCommand();

    /// <summary>
    /// 出力フォルダを選択する
    /// </summary>
    public ReactiveCommand OutputBrowseCommand { get; } = new ReactiveCommand();

    /// <summary>
    /// エクスポートする
    /// </summary>
    public ReactiveCommand ExportCommand { get; }

    /// <summary>
    /// エラーメッセージ
    /// </summary>
    public ReadOnlyReactiveProperty<string> ExportError { get; }

    #endregion

    #region 非公開プロパティ

    /// <summary>
    /// BWCが選択されているか
    /// </summary>
    private ReadOnlyReactiveProperty<bool> _isSelectedBwc { get; }

    /// <summary>
    /// データにチェックが入っているか
    /// </summary>
    private ReadOnlyReactiveProperty<bool> _isSelectedData { get; }

    /// <summary>
    /// 設定フォーマット
    /// </summary>
    private ReactiveProperty<string> _configFormat { get; }

    /// <summary>
    /// 出力フォルダ
    /// </summary>
    private ReactiveProperty<IStorageFolder> _outputFolder { get; }

    #endregion

    #region 非同期実行排他フィールド
    /// <summary>
    /// 非同期実行排他
    /// </summary>
    private AutoResetEvent _autoResetEvent = new AutoResetEvent(true);
    #endregion

    /// <summary>
    /// Finalizer
    /// </summary>
    ~OperationExportViewModel()
    {
      // Runs Dispose only if it was not already called, since Dispose suppresses finalization.
      Dispose();
    }
    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public OperationExportViewModel()
    {
      _viewService = App.Container.Resolve<IViewService>();
      _setting = App.Container.Resolve<ISetting>();
      _bwcManager = App.Container.Resolve<IBwcManager>();

      // Sets the starting state of the three format flags from the stored format string. If the
      // stored value matches none of the three strings, all three flags end up false, even though
      // two of them start out true.
      IsConfigCzg.Value = this._setting.ExportConfigFormat == "cgz";
      IsConfigZip.Value = this._setting.ExportConfigFormat == "zip";
      IsConfigCloudeZip.Value = this._setting.ExportConfigFormat == "cloude_zip";

      // AddTo works here because the field initializer for _disposables runs before the
      // constructor body, even though the field is declared further down.
      this._isSelectedBwc = _bwcManager.BwcList.ToSelectedReadOnlyReactiveProperty().AddTo(this._disposables);
      this._configFormat = this._setting.ToReactivePropertyAsSynchronized(x => x.ExportConfigFormat).AddTo(this._disposables);
      // A ReactiveProperty pushes its current value when subscribed, so this handler runs once at
      // once and again on every change. It only sets the matching flag to true and never sets the
      // others to false.
      this._configFormat.Subscribe(x =>
      {
        if (x == "cgz")
        {
          IsConfigCzg.Value = true;
        }
        if (x == "zip")
        {
          IsConfigZip.Value = true;
        }
        if (x == "cloude_zip")
        {
          IsConfigCloudeZip.Value = true;
        }
      }).AddTo(this._disposables);
      // Pushes the current folder at once, so the export command and the error text start with a
      // real value rather than waiting for a change.
      this._outputFolder = this._setting.ObserveProperty(x => x.ExportOutputFolder, isPushCurrentValueAtFirst: true).ToReactiveProperty().AddTo(this._disposables);
      this.IsLog = this._setting.ToReactivePropertyAsSynchronized(x => x.ExportLog).AddTo(this._disposables);
      this.IsConfig = this._setting.ToReactivePropertyAsSynchronized(x => x.ExportConfig).AddTo(this._disposables);

      // Only a true value writes the format. When a flag is cleared while another is being set,
      // the format is not overwritten with anything.
      this.IsConfigCzg.Subscribe(x =>
      {
        if (x)
        {
          this._configFormat.Value = "cgz";
        }
      }).AddTo(this._disposables);
      this.IsConfigZip.Subscribe(x => 
      {
        if (x)
        {
          this._configFormat.Value = "zip";
        }
      }).AddTo(this._disposables);
      this.IsConfigCloudeZip.Subscribe(x =>
      {
        if (x)
        {
          this._configFormat.Value = "cloude_zip";
        }
      }).AddTo(this._disposables);

      this.IsEvent = this._setting.ToReactivePropertyAsSynchronized(x => x.ExportEventData).AddTo(this._disposables);
      // Hides the event-list option whenever event data is unticked.
      this.IsEventListVisible = this.IsEvent.Select(x => x == true ? Visibility.Visible : Visibility.Collapsed).ToReadOnlyReactiveProperty().AddTo(this._disposables);
      this.IsEventList = this._setting.ToReactivePropertyAsSynchronized(x => x.ExportEventList).AddTo(this._disposables);
      this.IsCorrupt = this._setting.ToReactivePropertyAsSynchronized(x => x.ExportCorruptInfo).AddTo(this._disposables);
      // Shows an empty path when no folder is set.
      this.OutputPath = this._outputFolder.Select(x => x?.Path ?? "").ToReadOnlyReactiveProperty().AddTo(this._disposables);
      // CombineLatest over the five flags yields their latest values as a list. The result is true
      // if any of them is set. For example, IsEventList true with IsEvent false still counts as
      // selected data, even while that option is hidden.
      this._isSelectedData = (new[] { this.IsLog, this.IsConfig, this.IsEvent, this.IsEventList, this.IsCorrupt })
          .CombineLatest(x => x.Any(y => y == true))
          .ToReadOnlyReactiveProperty().AddTo(this._disposables);

      this.OutputClearCommand.Subscribe(() =>
      {
        // Setting the folder to null flows back through the folder observer above, which disables
        // export and shows the confirm message.
        this._setting.SetExportOutputFolder(null);
      }).AddTo(this._disposables);

      this.OutputBrowseCommand.Subscribe(async () =>
      {
        // WaitOne(0) tests the gate without blocking. If an export or another browse holds it, the
        // click is simply ignored. The event starts signalled, so the first call gets through.
        if (!this._autoResetEvent.WaitOne(0))
        {
          return;
        }

        try
        {
          var outputFolder = await this._viewService.OpenDialog();
          // A null result leaves the current folder unchanged.
          if (outputFolder != null)
          {
            this._setting.SetExportOutputFolder(outputFolder);
          }
        }
        catch (Exception ex)
        {
          AppLogger.Error("OperationExport OutputBrowseCommand error.", ex);
          await this._viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
        }
        finally
        {
          // Reopens the gate on every path, including errors. Without this, both commands would
          // stay blocked for good.
          this._autoResetEvent.Set();
        }
      }).AddTo(this._disposables);

      // Export is enabled only when a BWC is selected, at least one data option is ticked and a
      // folder is set.
      this.ExportCommand = this._isSelectedBwc.CombineLatest(this._isSelectedData, this._outputFolder, (isSelectedBwc, isSelectedData, outputFolder) => isSelectedBwc && isSelectedData && outputFolder != null).ToReactiveCommand().AddTo(this._disposables);

      this.ExportCommand.Subscribe(async () =>
      {
        if (!this._autoResetEvent.WaitOne(0))
        {
          return;
        }

        try
        {
          // The progress callback from the bar is handed to the manager. The manager receives a
          // callback that shows the yes/no overwrite dialog and returns its answer.
          await this._viewService.ExecuteWithProgressBar("OPERATION_EXPORT_PROGRESS".ToLocalized(), async (progress) => {
            await this._bwcManager.BwcOperationExport(async () => 
            {
              return await this._viewService.ShowMessageDialog("OPERATION_EXPORT_OVERWRITE".ToLocalized(), "COMMON_YES".ToLocalized(), "COMMON_NO".ToLocalized());
            }, progress, true);
          }, cancelEvent: () => {
            // Cancel only signals the manager and returns at once. The running export is expected
            // to end from within BwcOperationExport.
            this._bwcManager.BwcOperationCancel();
            return Task.CompletedTask;
          });
        }
        catch (Exception ex)
        {
          AppLogger.Error("OperationExport ExportCommand error.", ex);
          await this._viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
        }
        finally 
        {
          this._autoResetEvent.Set();
        }
      }).AddTo(this._disposables);

      // The messages are checked in order. With no BWC selected, the select message wins whatever
      // else is set. With a BWC selected but no data or no folder, the confirm message is shown.
      // When all three are present, the text is empty, which matches the export command being
      // enabled.
      this.ExportError = this._isSelectedBwc.CombineLatest(this._isSelectedData, this._outputFolder, (isSelectedBwc, isSelectedData, outputFolder) =>
      {
        if (isSelectedBwc)
        {
          if (isSelectedData && outputFolder != null)
          {
            return "";
          }
          else
          {
            return "OPERATION_ERROR_CONFIRM".ToLocalized();
          }
        }
        else
        {
          return "OPERATION_ERROR_SELECT".ToLocalized();
        }
      }).ToReadOnlyReactiveProperty().AddTo(this._disposables);
    }
    #endregion

    #region IDisposableサポート
    /// <summary>
    /// CompositeDisposable
    /// </summary>
    private CompositeDisposable _disposables = new CompositeDisposable();

    /// <summary>
    /// Dispose
    /// </summary>
    public void Dispose()
    {
      // Ends every subscription and every property binding to the settings, so this view model
      // stops reading and writing them.
      this._disposables.Dispose();

      // Releases the wait handle that guards browsing and exporting.
      this._autoResetEvent.Dispose();

      // Keeps the finalizer from calling Dispose a second time.
      GC.SuppressFinalize(this);
    }
    #endregion
  }
}
