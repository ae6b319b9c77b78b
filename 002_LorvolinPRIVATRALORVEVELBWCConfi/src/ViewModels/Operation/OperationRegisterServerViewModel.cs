/*
 * Turns one registered server into bindable display values and three commands. Its name, icon and
 * connection tracking all follow the server's Interface property, so when an edit swaps the
 * interface, every derived value switches to the new one. IsConnected is copied from whichever
 * interface is current, and the connected text and button label are derived from it. Edit, delete
 * and connect share one gate, so only one of them runs at a time. Every pipeline and command
 * subscription goes into a single composite that Dispose releases.
 */
using Prism.Mvvm;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.UemsDbInterfaceLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.UdeApiInterfaceLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Unity;
using Windows.UI.Xaml;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation
{
  internal class OperationRegisterServerViewModel : BindableBase, IDisposable
  {
    private bool IsDisposed;

    public bool IsSelected
    {
      get
      {
        if (IsDisposed)
          throw new ObjectDisposedException(ToString());
        return _isSelected;
      }
      set
      {
        if (IsDisposed)
          throw new ObjectDisposedException(ToString());
        // Selecting an entry shows its panel and deselecting collapses it; Visibility is kept in
        // step on every set.
        SetProperty(ref _isSelected, value);
        Visibility.Value = value ? Windows.UI.Xaml.Visibility.Visible : Windows.UI.Xaml.Visibility.Collapsed;
      }
    }

    /// <summary>
    /// The event starts signaled. Each command takes it with WaitOne(0), which returns at once, so
    /// a click made while another command is still running is dropped rather than queued.
    /// </summary>
    private AutoResetEvent _autoResetEvent = new AutoResetEvent(true);
    private CompositeDisposable _disposables = new CompositeDisposable();

    private IViewService _viewService;
    private IDbManager _dbManager;
    private ReadOnlyReactiveProperty<IServerInterface> _serverInterface;
    /// <summary>
    /// This subscription belongs to the current interface only. It is kept outside _disposables
    /// because it is replaced whenever Interface changes.
    /// </summary>
    private IDisposable _serverInterfaceSubscribe;
    private bool _isSelected;
    private IServer _server;

    public ReadOnlyReactiveProperty<string> ConnectedText { get; }
    public ReadOnlyReactiveProperty<string> Connect { get; }
    public ReactiveProperty<bool> IsConnected { get; } = new ReactiveProperty<bool>();
    public ReadOnlyReactiveProperty<string> ServerIcon;
    public ReadOnlyReactiveProperty<string> Name;
    public ReactiveProperty<Visibility> Visibility = new ReactiveProperty<Visibility>(Windows.UI.Xaml.Visibility.Collapsed);

    public ReactiveCommand EditCommand = new ReactiveCommand();
    public ReactiveCommand DeleteCommand = new ReactiveCommand();
    public ReactiveCommand ConnectCommand = new ReactiveCommand();

    public OperationRegisterServerViewModel(IServer server)
    {
      _viewService = App.Container.Resolve<IViewService>();
      _dbManager = App.Container.Resolve<IDbManager>();
      _server = server;

      ServerIcon = _server
        .ObserveProperty(x => x.Interface)
        .Select(x => x is IUemsDb ? "\xE977" : "\xEBC3")
        .ToReadOnlyReactiveProperty()
        .AddTo(_disposables);

      Name = _server
        .ObserveProperty(x => x.Interface)
        .Select(x => x is IUemsDb ? (x as IUemsDb) is var n ? $"{n.Instance} ({n.Db})" : null : (x as IUdeApi) is var a ? $"{a.Address} ({a.BoArea})" : null)
        .ToReadOnlyReactiveProperty()
        .AddTo(_disposables);

      // server changed by edit, assign event to new server
      _serverInterface = _server
        .ObserveProperty(x => x.Interface)
        .ToReadOnlyReactiveProperty()
        .AddTo(_disposables);

      _serverInterface
        .Subscribe(serverInterface =>
        {
        // The old subscription is dropped first, so the previous interface can no longer write
        // IsConnected. A null interface leaves IsConnected at its last value.
        _serverInterfaceSubscribe?.Dispose();
        _serverInterfaceSubscribe = serverInterface?.ObserveProperty(x => x.IsConnected).Subscribe(x => IsConnected.Value = x);
        })
        .AddTo(_disposables);

      ConnectedText = IsConnected.Select(x => (x ? "OPERATION_REGISTER_SERVER_CONNECTED" : "OPERATION_REGISTER_SERVER_DISCONNECTED").ToLocalized())
        .ToReadOnlyReactiveProperty()
        .AddTo(_disposables);

      // This label names the action, which is the opposite of the state: while connected it offers
      // disconnect.
      Connect = IsConnected.Select(x => (x ? "OPERATION_REGISTER_SERVER_DISCONNECT" : "OPERATION_REGISTER_SERVER_CONNECT").ToLocalized())
        .ToReadOnlyReactiveProperty()
        .AddTo(_disposables);

      EditCommand.Subscribe(async () =>
      {
        if (_autoResetEvent.WaitOne(0))
        {
          try
          {
            // A null result from the dialog leaves the server untouched. SetInterface updates
            // Interface, which the pipelines above follow to refresh the name, the icon and the
            // connection tracking.
            if (await _viewService.ShowAddServerDialog(_server) is var serverInterface && serverInterface != null)
              _server.SetInterface(serverInterface);
          }
          catch (Exception exception)
          {
            AppLogger.Error("OperationRegisterServer EditCommand error.", exception);

            await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
          }
          finally
          {
            // The gate is released in finally so that a failed dialog or save cannot lock out all
            // three commands.
            _autoResetEvent.Set();
          }
        }
      })
      .AddTo(_disposables);

      DeleteCommand.Subscribe(async () =>
      {
        if (_autoResetEvent.WaitOne(0))
        {
          try
          {
            // The server is deleted only when the confirmation dialog returns true.
            if (await _viewService.ShowMessageDialog("OPERATION_REGISTER_DELETE_CONFIRM".ToLocalized(), "COMMON_YES".ToLocalized(), "COMMON_NO".ToLocalized()))
              _dbManager.Delete(_server);
          }
          catch (Exception exception)
          {
            AppLogger.Error("OperationRegisterServer DeleteCommand error.", exception);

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
            await _viewService.ExecuteWithProgressRing(async () =>
            {
              // The command toggles the connection: if connected it disconnects, otherwise it
              // connects, and a false result from Connect shows a message asking the user to check
              // the settings.
              if (_server.Interface.IsConnected)
                _server.Interface.Disconnect();
              else if (!await _server.Interface.Connect(true, CancellationToken.None))
                await _viewService.ShowMessageDialog("ADDSERVER_ERROR_CHECK".ToLocalized());
            });
          }
          catch (Exception exception)
          {
            AppLogger.Error("OperationRegisterServer ConnectCommand error.", exception);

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

    public void Dispose()
    {
      // The per-interface subscription is disposed separately before the composite, which ends the
      // property pipelines and all three command subscriptions.
      _serverInterfaceSubscribe?.Dispose();
      _disposables.Dispose();
      IsDisposed = true;

      GC.SuppressFinalize(this);
    }

    ~OperationRegisterServerViewModel()
    {
      Dispose();
    }
  }
}
