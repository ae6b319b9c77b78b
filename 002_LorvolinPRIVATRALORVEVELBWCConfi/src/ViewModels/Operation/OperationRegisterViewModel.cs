/*
 * Drives the camera registration screen. It resolves view, database and camera services from the
 * app container and projects the database's server list into per-server view models. It derives a
 * registration error message from whether any camera is selected and any server is connected. That
 * message gates the register command, while the server count gates adding servers. All five
 * commands share one AutoResetEvent as a non-blocking gate, so a click during another action is
 * dropped rather than queued, and each command logs and shows a generic error on exceptions before
 * reopening the gate in finally.
 */
using System;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Windows.Storage;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Unity;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.CommonExtensions;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation
{
    /// <summary>
    /// Implements IDisposable because the constructor subscribes to collections and properties held
    /// by the resolved managers, and those subscriptions must be released.
    /// </summary>
    internal class OperationRegisterViewModel : BindableBase, IDisposable
    {
        /// <summary>
        /// Collects every subscription, projected collection and derived property created in the
        /// constructor so Dispose can release them together.
        /// </summary>
        private readonly CompositeDisposable _disposables = new();
        /// <summary>
        /// Starts signaled so the first action can enter; WaitOne(0) takes it and resets it, and
        /// each command's finally sets it again. Without that Set, every later command would
        /// silently do nothing.
        /// </summary>
        private readonly AutoResetEvent _autoResetEvent = new(true);

        private readonly IViewService _viewService;
        private readonly IDbManager _dbManager;
        private readonly IBwcManager _bwcManager;

        /// <summary>
        /// Mirrors _dbManager.ServerList, wrapping each server model in an
        /// OperationRegisterServerViewModel; adds and removes in the source flow through to it.
        /// </summary>
        public ReadOnlyReactiveCollection<OperationRegisterServerViewModel> ServerList;
        public ReadOnlyReactiveProperty<string> RegisterError { get; }
        public ReactiveProperty<bool> DisableCompact { get; } = new(false);
        public ReactiveCommand EnrollCommand { get; } = new();
        public ReactiveCommand ConnectCommand { get; } = new();
        public ReactiveCommand DisconnectCommand { get; } = new();
        public ReactiveCommand RegisterCommand { get; } = new();
        public ReactiveCommand AddCommand { get; }
        private ReadOnlyReactiveProperty<bool> _isSelectedBwc { get; }
        private ReadOnlyReactiveProperty<bool> _isAnyConnected { get; }

        public OperationRegisterViewModel()
        {
            _viewService = App.Container.Resolve<IViewService>();
            _dbManager = App.Container.Resolve<IDbManager>();
            _bwcManager = App.Container.Resolve<IBwcManager>();

            ServerList = _dbManager.ServerList.ToReadOnlyReactiveCollection(x => new OperationRegisterServerViewModel(x))
                .AddTo(_disposables);
            // Tracks selection in _bwcManager.BwcList through the
            // ToSelectedReadOnlyReactiveProperty helper.
            _isSelectedBwc = _bwcManager.BwcList.ToSelectedReadOnlyReactiveProperty().AddTo(_disposables);
            // Fires whenever any server's IsConnected changes or the list changes and rescans the
            // whole list, so one server going offline keeps the value true while another is still connected.
            _isAnyConnected = ServerList
                .ObserveElementObservableProperty(x => x.IsConnected).ToUnit()
                .Merge(ServerList.CollectionChangedAsObservable().ToUnit())
                .Select(_ => ServerList.Any(x => x.IsConnected.Value))
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            // An empty string means ready. Example: a camera selected but no server connected
            // yields the not-connected message; no camera selected yields the select message
            // whatever the connections; both true yields an empty string.
            RegisterError = _isSelectedBwc.CombineLatest(_isAnyConnected, (isSelectedBwc, isAnyConnected) =>
                    isSelectedBwc ? (isAnyConnected ? "" : "OPERATION_ERROR_NOTCONNECT_SERVER".ToLocalized()) :
                    "OPERATION_ERROR_SELECT".ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            // Enabled only while RegisterError is null or empty, so registration cannot start
            // without both a selection and a connection.
            RegisterCommand = RegisterError.Select(x => x.IsNullOrEmpty()).ToReactiveCommand().AddTo(_disposables);

            // Every assignment, including true, is reset to false at once; the inner write of
            // false raises no further notification because ReactiveProperty skips equal values by
            // default.
            DisableCompact.Subscribe(_ => { DisableCompact.Value = false; })
                .AddTo(_disposables);
            // Re-evaluated on each add or remove. With 24 servers the command is enabled; adding
            // the 25th disables it, and removing one enables it again.
            AddCommand = ServerList.CollectionChangedAsObservable()
                .Select(_ => ServerList.Count < Define.REGISTER_SERVER_MAX).ToReactiveCommand(ServerList.Count < Define.REGISTER_SERVER_MAX)
                .AddTo(_disposables);
            AddCommand.Subscribe(async () =>
                {
                    // Timeout zero makes this a try-take: if another command holds the gate, this
                    // click returns without doing anything.
                    if (_autoResetEvent.WaitOne(0))
                    {
                        try
                        {
                            // A null result stores nothing.
                            var server = await _viewService.ShowAddServerDialog(null);
                            if (server != null)
                                _dbManager.Add(server);
                        }
                        catch (Exception e)
                        {
                            AppLogger.Error("OperationRegister AddCommand error.", e);
                            await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                        }
                        finally
                        {
                            _autoResetEvent.Set();
                        }
                    }
                })
                .AddTo(_disposables);
            EnrollCommand.Subscribe(async () =>
                {
                    if (_autoResetEvent.WaitOne(0))
                    {
                        try
                        {
                            // Null when no file is chosen, in which case the gate is released
                            // without any work.
                            var file = await _viewService.OpenFile(null, ".csv");
                            if (file != null)
                                await _viewService.ExecuteWithProgressRing(async () =>
                                {
                                    // Only NoDevice and Failed produce a dialog; any other code
                                    // finishes silently.
                                    var result = await _dbManager.RegistBwc(file);
                                    if (result == RegistBwcErrorCode.NoDevice)
                                        await _viewService.ShowMessageDialog(
                                            "OPERATION_REGISTER_ERROR_NODEVICE".ToLocalized());
                                    else if (result == RegistBwcErrorCode.Failed)
                                        await _viewService.ShowMessageDialog(
                                            "OPERATION_REGISTER_ERROR_DISCONNECT".ToLocalized());
                                });
                        }
                        catch (Exception e)
                        {
                            AppLogger.Error("OperationRegister EnrollCommand error.", e);
                            await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                        }
                        finally
                        {
                            _autoResetEvent.Set();
                        }
                    }
                })
                .AddTo(_disposables);
            ConnectCommand.Subscribe(async () =>
                {
                    if (_autoResetEvent.WaitOne(0))
                    {
                        try
                        {
                            // Connects every stored server under a progress bar; a false result
                            // from ConnectAll shows the check-server message.
                            await _viewService.ExecuteWithProgressBar(
                                "OPERATION_REGISTER_PROGRESS".ToLocalized(),
                                async progress =>
                                {
                                    var result = await _dbManager.ConnectAll(progress);
                                    if (!result)
                                        await _viewService.ShowMessageDialog("ADDSERVER_ERROR_CHECK".ToLocalized());
                                },
                                true,
                                () =>
                                {
                                    // This callback only signals _dbManager through CanceledTask
                                    // and returns an already completed task, since it has no
                                    // asynchronous work.
                                    _dbManager.CanceledTask();
                                    return Task.CompletedTask;
                                });
                        }
                        catch (Exception e)
                        {
                            AppLogger.Error("OperationRegister ConnectCommand error.", e);
                            await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                        }
                        finally
                        {
                            _autoResetEvent.Set();
                        }
                    }
                })
                .AddTo(_disposables);
            DisconnectCommand.Subscribe(async () =>
                {
                    if (_autoResetEvent.WaitOne(0))
                    {
                        try
                        {
                            // Runs synchronously but still takes the gate, so it cannot start
                            // while a connect or register action holds it.
                            _dbManager.DisconnectAll(false);
                        }
                        catch (Exception e)
                        {
                            AppLogger.Error("OperationRegister DisconnectCommand error.", e);
                            await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                        }
                        finally
                        {
                            _autoResetEvent.Set();
                        }
                    }
                })
                .AddTo(_disposables);
            RegisterCommand.Subscribe(async () =>
                {
                    if (_autoResetEvent.WaitOne(0))
                    {
                        try
                        {
                            // Unlike ConnectCommand, this passes false and no callback to the
                            // progress view.
                            await _viewService.ExecuteWithProgressBar(
                                "OPERATION_REGISTER_PROGRESS".ToLocalized(),
                                async progress =>
                                {
                                    // Registration goes through _bwcManager rather than
                                    // _dbManager; a false result shows the disconnect message.
                                    var result = await _bwcManager.BwcOperationRegistToBes(progress);
                                    if (!result)
                                        await _viewService.ShowMessageDialog(
                                            "OPERATION_REGISTER_ERROR_DISCONNECT".ToLocalized());
                                },
                                false,
                                null);
                        }
                        catch (Exception e)
                        {
                            AppLogger.Error("OperationRegister RegisterCommand error.", e);
                            await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                        }
                        finally
                        {
                            _autoResetEvent.Set();
                        }
                    }
                })
                .AddTo(_disposables);
        }

        /// <summary>
        /// Routes to Dispose so the subscriptions are released even when no caller disposes the
        /// view model.
        /// </summary>
        ~OperationRegisterViewModel()
        {
            Dispose();
        }

        public void Dispose()
        {
            // Tears down every subscription and derived property, after which the commands no
            // longer run their handlers.
            _disposables.Dispose();
            // Keeps the finalizer from running Dispose a second time after an explicit call.
            GC.SuppressFinalize(this);
        }
    }
}
