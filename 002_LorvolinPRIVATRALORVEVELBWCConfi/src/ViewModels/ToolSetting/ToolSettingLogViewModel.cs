/*
 * Exports the tool's log to a folder the user picks: the command opens a folder dialog and writes
 * the log while a progress ring shows. On failure it logs the error and shows a localized message,
 * and an event gate stops a second export from starting while one is running.
 */
using System;
using System.Reactive.Disposables;
using System.Threading;
using Unity;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.ToolSetting
{
    internal class ToolSettingLogViewModel : BindableBase, IDisposable
    {
        private IViewService _viewService;
        private ISetting _setting;

        /// <summary>破棄時にバインドを全て破棄する<see cref="CompositeDisposable" /></summary>
        private CompositeDisposable _disposables = new CompositeDisposable();
        /// <summary>
        /// Starts signalled so the first export can run; each export that passes the gate resets
        /// it.
        /// </summary>
        private AutoResetEvent _autoResetEvent = new AutoResetEvent(true);
        ~ToolSettingLogViewModel()
        {
            Dispose();
        }
        public ReactiveCommand ExportCommand { get; } = new ReactiveCommand();

        public ToolSettingLogViewModel()
        {
            _viewService = App.Container.Resolve<IViewService>();
            _setting = App.Container.Resolve<ISetting>();
            
            ExportCommand.Subscribe(Onboard).AddTo(_disposables);
            
            async void Onboard()
            {
                // A zero timeout makes this check non-blocking, so a command issued during a
                // running export is dropped, not queued.
                if (_autoResetEvent.WaitOne(0) is false) return;
                try
                {
                    var folder = await _viewService.OpenDialog();
                    // A null folder means the dialog was cancelled, so nothing is exported.
                    if (folder is not null)
                    {
                        await _viewService.ExecuteWithProgressRing(
                            async () =>
                        {
                            // フォルダにログ出力
                            await AppLogger.OutputLog(folder);
                        });
                    }
                }
                catch (Exception ex)
                {
                    // An exception escaping this async void handler would reach no caller, so it
                    // is handled here.
                    Helpers.AppLogger.Error("ToolSettingLogView ExportCommand error.", ex);
                    await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                }
                finally
                {
                    // Runs after success, cancel or failure, so the gate always reopens for the
                    // next export.
                    _autoResetEvent.Set();
                }
            }
        }
        
        public void Dispose()
        {
            _disposables.Dispose();
            _autoResetEvent.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
