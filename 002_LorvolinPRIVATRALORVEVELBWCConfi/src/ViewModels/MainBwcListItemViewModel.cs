/*
 * Presents one body-worn camera model as a list row, turning the model's property changes into
 * bindable reactive properties and localized text. The constructor subscribes to the model, works
 * out the status text and the problem-banner visibilities from a prioritized chain of checks, and
 * formats the address, record counts and dates. Six commands share one auto-reset gate, so only
 * one dialog or operation per row runs at a time and further clicks are ignored rather than
 * queued. Every subscription goes into one CompositeDisposable, which Dispose releases so the row
 * stops tracking the model.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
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

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels
{
    class MainBwcListItemViewModel : BindableBase, IDisposable
    {
        /// <summary>
        /// The camera model that every property below is derived from; it is assigned once in the
        /// constructor and passed on to the dialogs and operations.
        /// </summary>
        public IBwc Bwc;
        private readonly ISetting _setting;
        private readonly IBwcManager _bwcManager;
        private readonly IViewService _viewService;
        public ReactiveProperty<bool> Selected { get; }
        public ReactiveProperty<bool> SelectedEnable { get; }
        public ReactiveProperty<string> SerialNumber { get; }
        public ReactiveProperty<string> Version { get; }
        public ReadOnlyReactiveProperty<string> IpAddress { get; }
        public ReadOnlyReactiveProperty<Windows.UI.Text.FontWeight> IsBold { get; }
        public ReactiveProperty<string> CameraId { get; }
        public ReactiveProperty<string> OfficerId { get; }
        public ReactiveProperty<string> VehicleId { get; }
        public ReadOnlyReactiveProperty<string> Records { get; }
        /// <summary>
        /// Private because it only feeds Records, together with CorruptedEvents.
        /// </summary>
        private ReadOnlyReactiveProperty<int> Events { get; }
        private ReadOnlyReactiveProperty<int> CorruptedEvents { get; }
        public ReadOnlyReactiveProperty<string> Connected { get; }
        public ReadOnlyReactiveProperty<string> ConfigVersion { get; }
        public ReadOnlyReactiveProperty<string> ConfigApplied { get; }
        public ReactiveProperty<string> Mode { get; }
        public ReadOnlyReactiveProperty<string> Status { get; }
        /// <summary>
        /// Private inputs to the Status calculation; the status key is built from their enum names.
        /// </summary>
        private IReadOnlyReactiveProperty<Define.BwcStatusDetail> _statusDetail { get; }
        private IReadOnlyReactiveProperty<Define.BwcStatusError> _statusError { get; }
        public ReadOnlyReactiveProperty<bool> HasNwid { get; }
        public ReadOnlyReactiveProperty<bool> HasPassword { get; }
        public ReadOnlyReactiveProperty<bool> IsDetected { get; }
        public ReadOnlyReactiveProperty<bool> IsConnected { get; }
        public ReadOnlyReactiveProperty<bool> IsNwAuthenticated { get; }
        public ReadOnlyReactiveProperty<bool> IsAuthenticated { get; }
        public ReadOnlyReactiveProperty<bool> IsDhcp { get; }
        public ReadOnlyReactiveProperty<bool> IsSameSubnet { get; }
        private ReadOnlyReactiveProperty<bool> _isNotWaitingUpdate { get; }
        private ReadOnlyReactiveProperty<bool> _isNotWaitingReboot { get; }
        /// <summary>
        /// True while the camera holds a temporary address; it suppresses the DHCP suffix in
        /// IpAddress and makes IsBold bold.
        /// </summary>
        private ReadOnlyReactiveProperty<bool> _isTemporaryIp { get; }
        public ReadOnlyReactiveProperty<bool> IsReadConfig { get; }
        public ReactiveCommand SettingCommand { get; }

        /// <summary>
        /// Shared gate for all six commands. It starts signaled, so the first WaitOne(0) succeeds
        /// and resets it, and any other command that arrives before the finally block calls Set
        /// gets false at once and does nothing.
        /// </summary>
        private AutoResetEvent _autoResetEvent = new AutoResetEvent(true);
        /// <summary>
        /// Holds every subscription and derived property made in the constructor, so one Dispose
        /// call detaches the row from the model.
        /// </summary>
        private CompositeDisposable _disposables = new CompositeDisposable();
        /// <summary>
        /// These banner visibilities are written only as a side effect of computing Status. At most
        /// one is Visible at a time, because each computation first collapses them all.
        /// </summary>
        public ReactiveProperty<Windows.UI.Xaml.Visibility> NotNwIdVisilibity { get; private set; }= new ReactiveProperty<Windows.UI.Xaml.Visibility>(Windows.UI.Xaml.Visibility.Collapsed);
        public ReactiveProperty<Windows.UI.Xaml.Visibility> NotIdVisilibity { get; private set; }= new ReactiveProperty<Windows.UI.Xaml.Visibility>(Windows.UI.Xaml.Visibility.Collapsed);
        public ReactiveProperty<Windows.UI.Xaml.Visibility> NotIpVisilibity { get; private set; }= new ReactiveProperty<Windows.UI.Xaml.Visibility>(Windows.UI.Xaml.Visibility.Collapsed);
        public ReactiveProperty<Windows.UI.Xaml.Visibility> NwAuthFailVisilibity { get; private set; }= new ReactiveProperty<Windows.UI.Xaml.Visibility>(Windows.UI.Xaml.Visibility.Collapsed);
        public ReactiveProperty<Windows.UI.Xaml.Visibility> AuthFailVisilibity { get; private set; }= new ReactiveProperty<Windows.UI.Xaml.Visibility>(Windows.UI.Xaml.Visibility.Collapsed);
        public ReactiveProperty<Windows.UI.Xaml.Visibility> FeVisilibity { get; private set; } = new ReactiveProperty<Windows.UI.Xaml.Visibility>(Windows.UI.Xaml.Visibility.Collapsed);
        public ReactiveCommand SetNwIDPassCommand { get; } = new ReactiveCommand();
        public ReactiveCommand SetIDPassCommand { get; } = new ReactiveCommand();
        public ReactiveCommand NwAuthenticationCommand { get; } = new ReactiveCommand();
        public ReactiveCommand AuthenticationCommand { get; } = new ReactiveCommand();
        public ReactiveCommand SetIpCommand { get; } = new ReactiveCommand();
        /// <summary>
        /// The services come from the static container, so the constructor needs only the model.
        /// Each property is built with ObserveProperty, which emits the current value on subscribe,
        /// so everything is populated before the constructor returns.
        /// </summary>
        public MainBwcListItemViewModel(IBwc bwc)
        {
            _viewService = App.Container.Resolve<IViewService>();
            _bwcManager = App.Container.Resolve<IBwcManager>();
            _setting = App.Container.Resolve<ISetting>();
            Bwc = bwc;
            HasNwid = Bwc.ObserveProperty(b => b.HasNwId).ToReadOnlyReactiveProperty().AddTo(_disposables);
            HasPassword = Bwc.ObserveProperty(b => b.HasPassword).ToReadOnlyReactiveProperty().AddTo(_disposables);
            IsDetected = Bwc.ObserveProperty(b => b.IsDetected).ToReadOnlyReactiveProperty().AddTo(_disposables);
            IsConnected = Bwc.ObserveProperty(b => b.IsConnected).ToReadOnlyReactiveProperty().AddTo(_disposables);
            IsNwAuthenticated = Bwc.ObserveProperty(b => b.IsNwAuthenticated).ToReadOnlyReactiveProperty().AddTo(_disposables);
            IsAuthenticated = Bwc.ObserveProperty(b => b.IsAuthenticated).ToReadOnlyReactiveProperty().AddTo(_disposables);
            IsDhcp = Bwc.ObserveProperty(b => b.IsDhcp).ToReadOnlyReactiveProperty().AddTo(_disposables);
            IsSameSubnet = Bwc.ObserveProperty(b => b.IsSameSubnet).ToReadOnlyReactiveProperty().AddTo(_disposables);
            _isNotWaitingUpdate = Bwc.ObserveProperty(b => b.IsNotWaitingUpdate).ToReadOnlyReactiveProperty().AddTo(_disposables);
            _isNotWaitingReboot = Bwc.ObserveProperty(b => b.IsNotWaitingReboot).ToReadOnlyReactiveProperty().AddTo(_disposables);
            _isTemporaryIp = Bwc.ObserveProperty(b => b.IsTempIp).ToReadOnlyReactiveProperty().AddTo(_disposables);
            IsReadConfig = Bwc.ObserveProperty(x => x.IsUpdatedConfig).ToReadOnlyReactiveProperty().AddTo(_disposables);
            _statusDetail = Bwc.ObserveProperty(b => b.StatusDetail).ToReactiveProperty().AddTo(_disposables);
            _statusError = Bwc.ObserveProperty(b => b.StatusError).ToReactiveProperty().AddTo(_disposables);
            // CombineLatest waits until all ten sources have a value and then runs again on any
            // change. Because each source already holds a value, Status is computed at once.
            Status = Observable.CombineLatest(IsDetected, IsConnected, HasNwid, HasPassword, IsNwAuthenticated, IsAuthenticated, IsSameSubnet, _isNotWaitingReboot, _statusDetail, _statusError,
                (isDetected, isConnected, hasNwId, hasPassword, isNwAuthenticated, isAuthenticated, isSameSubnet, isNotWaitingReboot, detail, error) =>
                {
                    // -- initialize
                    NotNwIdVisilibity.Value = Windows.UI.Xaml.Visibility.Collapsed;
                    NotIdVisilibity.Value = Windows.UI.Xaml.Visibility.Collapsed;
                    NotIpVisilibity.Value = Windows.UI.Xaml.Visibility.Collapsed;
                    NwAuthFailVisilibity.Value = Windows.UI.Xaml.Visibility.Collapsed;
                    AuthFailVisilibity.Value = Windows.UI.Xaml.Visibility.Collapsed;
                    // The checks run in priority order and the first match wins. Every check
                    // except the last needs isNotWaitingReboot, so while a reboot is pending they
                    // are all skipped and only the status detail is considered.
                    if (!isDetected && isNotWaitingReboot)
                    {
                        AppLogger.Debug($"Matched to !isDetected && isNotWaitingReboot");
                        return "BWC_STATUS_DISCONNECT_None".ToLocalized();
                    }
                    // For example, a detected camera on another subnet shows the no-IP text and
                    // banner, even if it also lacks a network ID or credentials.
                    if (!isSameSubnet && isNotWaitingReboot)
                    {
                        AppLogger.Debug($"Matched to !isSameSubnet && isNotWaitingReboot");
                        NotIpVisilibity.Value = Windows.UI.Xaml.Visibility.Visible;
                        return "BWC_STATUS_NOTIP/Content".ToLocalized();
                    }
                    if (!hasNwId && isNotWaitingReboot)
                    {
                        AppLogger.Debug($"Matched to !hasNwId && isNotWaitingReboot");
                        NotNwIdVisilibity.Value = Windows.UI.Xaml.Visibility.Visible;
                        return "BWC_STATUS_NOTNWID/Content".ToLocalized();
                    }
                    if (!isNwAuthenticated && isNotWaitingReboot)
                    {
                        AppLogger.Debug($"Matched to !isNwAuthenticated && isNotWaitingReboot");
                        NwAuthFailVisilibity.Value = Windows.UI.Xaml.Visibility.Visible;
                        return "BWC_STATUS_NWAUTHFAIL/Content".ToLocalized();
                    }
                    // A detected camera that passes the subnet, network-ID and network-auth checks
                    // but is not connected falls back to the same disconnect text as an undetected
                    // one, with no banner.
                    if (!isConnected && isNotWaitingReboot)
                    {
                        AppLogger.Debug($"Matched to !isConnected && isNotWaitingReboot");
                        return "BWC_STATUS_DISCONNECT_None".ToLocalized();
                    }
                    if (!hasPassword && isNotWaitingReboot)
                    {
                        AppLogger.Debug($"Matched to !hasPassword && isNotWaitingReboot");
                        NotIdVisilibity.Value = Windows.UI.Xaml.Visibility.Visible;
                        return "BWC_STATUS_NOTID/Content".ToLocalized();
                    }
                    if (!isAuthenticated && isNotWaitingReboot)
                    {
                        AppLogger.Debug($"Matched to !isAuthenticated && isNotWaitingReboot");
                        AuthFailVisilibity.Value = Windows.UI.Xaml.Visibility.Visible;
                        return "BWC_STATUS_AUTHFAIL/Content".ToLocalized();
                    }
                    // Reached only when every earlier check passed or a reboot is pending.
                    if (detail != Define.BwcStatusDetail.None)
                    {
                        AppLogger.Debug($"Matched to detail != Define.BwcStatusDetail.None");
                        // The key suffix is the error's enum name when StatusError is not None,
                        // and otherwise the detail's name. So a non-None error always overrides
                        // the detail in the text.
                        return $"BWC_STATUS_DETAIL_{(error == Define.BwcStatusError.None ? $"{detail}" : $"{error}")}".ToLocalized();
                    }
                    AppLogger.Debug($"Didn't match to any IF conditions.");
                    // An empty status means nothing needs attention.
                    return "";
                }).ToReadOnlyReactiveProperty().AddTo(_disposables);
            // Two-way binding with the model's Selected. Reading passes the value through, but
            // writing back stores true only if the model is, at that moment, not waiting for an
            // update, authenticated and holding the updated config. Otherwise false is written, so
            // a row cannot become selected while it is not ready.
            Selected = Bwc.ToReactivePropertyAsSynchronized(b => b.Selected, x => x, x => x && Bwc.IsNotWaitingUpdate && Bwc.IsAuthenticated && Bwc.IsUpdatedConfig).AddTo(_disposables);
            // True only while all three flags are true; false as soon as any one of them is false.
            SelectedEnable = new[] { IsAuthenticated, _isNotWaitingUpdate, IsReadConfig }.CombineLatestValuesAreAllTrue().ToReactiveProperty().AddTo(_disposables);
            // Logs the starting values that decide SelectedEnable.
            AppLogger.Debug($" IsAuthenticated: " + IsAuthenticated.Value.ToString());
            AppLogger.Debug($" _isNotWaitingUpdate: " + _isNotWaitingUpdate.Value.ToString());
            AppLogger.Debug($" IsReadConfig: " + IsReadConfig.Value.ToString());
            SerialNumber = Bwc.ObserveProperty(b => b.SerialNumber).ToReactiveProperty().AddTo(_disposables);
            Version = Bwc.ObserveProperty(b => b.Version).ToReactiveProperty().AddTo(_disposables);
            IpAddress = Bwc.ObserveProperty(b => b.IpAddress).CombineLatest(IsDhcp, _isTemporaryIp, (ipAddress, isDhcp, isTemp) =>
            {
                var address = ipAddress != null ? ipAddress.ToString() : "";
                var dhcp = isDhcp && !isTemp ? "(DHCP)" : "";
                return $"{address}{dhcp}";
            }).ToReadOnlyReactiveProperty().AddTo(_disposables);
            IsBold = _isTemporaryIp.Select(x => x ? Windows.UI.Text.FontWeights.Bold : Windows.UI.Text.FontWeights.Normal).ToReadOnlyReactiveProperty().AddTo(_disposables);
            CameraId = Bwc.ObserveProperty(b => b.CameraId).ToReactiveProperty().AddTo(_disposables);
            OfficerId = Bwc.ObserveProperty(b => b.OfficerId).ToReactiveProperty().AddTo(_disposables);
            VehicleId = Bwc.ObserveProperty(b => b.VehicleId).ToReactiveProperty().AddTo(_disposables);
            Events = Bwc.ObserveProperty(b => b.Records).ToReadOnlyReactiveProperty().AddTo(_disposables);
            CorruptedEvents = Bwc.ObserveProperty(b => b.Corrupteds).ToReadOnlyReactiveProperty().AddTo(_disposables);
            // With 12 events and 2 corrupted, the count 2 follows 12 in parentheses with a label.
            // With 0 corrupted, only "12" is shown.
            Records = Events.CombineLatest(CorruptedEvents, (events, corrupteds) => corrupteds > 0 ? $"{events}(破損 {corrupteds})" : $"{events}")
                .ToReadOnlyReactiveProperty().AddTo(_disposables);
            // DateTime.MinValue is shown as empty text. The fixed en-US culture keeps the
            // month/day order and the AM/PM marker the same whatever the system locale is.
            Connected = Bwc.ObserveProperty(b => b.ConnectedDate).Select(x => x == DateTime.MinValue ? "" : x.ToString("M/d/yyyy h:mm:ss tt", new System.Globalization.CultureInfo("en-US"))).ToReadOnlyReactiveProperty().AddTo(_disposables);
            // Shows only the element at index 3 of the model's ConfigVersions.
            ConfigVersion = Bwc.ObserveProperty(b => b.ConfigVersions).Select(x => x[3]).ToReadOnlyReactiveProperty().AddTo(_disposables);
            ConfigApplied = Bwc.ObserveProperty(b => b.ApplyedConfigDate).Select(x => x == DateTime.MinValue ? "" : x.ToString("M/d/yyyy h:mm:ss tt", new System.Globalization.CultureInfo("en-US"))).ToReadOnlyReactiveProperty().AddTo(_disposables);
            // The mode's string form picks the localized resource key.
            Mode = Bwc.ObserveProperty(b => b.Mode).Select(x => $"BWCLIST_MODE_{x}".ToLocalized()).ToReactiveProperty().AddTo(_disposables);

            // The command can run only while the model is not waiting for an update, is
            // authenticated and has read its config; the button is disabled otherwise.
            SettingCommand = new[] { _isNotWaitingUpdate, IsAuthenticated, IsReadConfig }.CombineLatestValuesAreAllTrue().ToReactiveCommand().AddTo(_disposables);
            SettingCommand.Subscribe(async _ =>
            {
                // WaitOne(0) does not block. If another command of this row is still running, this
                // click is dropped.
                if (_autoResetEvent.WaitOne(0))
                {
                    try
                    {
                        var result = false;
                        // Refreshes the list data under a progress ring before opening settings,
                        // so the dialog works on current data. A false result shows the settings
                        // error message instead of the dialog.
                        await _viewService.ExecuteWithProgressRing(async () =>
                        {
                            result = await Bwc.UpdateListData(CancellationToken.None, false).ConfigureAwait(false);
                        }).ConfigureAwait(false);
                        if (result)
                        {
                            await _viewService.ShowSetting(Bwc).ConfigureAwait(false);
                        }
                        else
                        {
                            await _viewService.ShowMessageDialog("BWCLIST_SETTING_ERROR".ToLocalized()).ConfigureAwait(false);
                        }
                    }
                    catch (Exception ex)
                    {
                        AppLogger.Error($"BwcListItem SettingCommand error.", ex);
                        await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized()).ConfigureAwait(false);
                    }
                    finally
                    {
                        // Reopens the gate on every path, including after an exception, so later
                        // commands can run.
                        _ = _autoResetEvent.Set();
                    }
                }
            }).AddTo(_disposables);
            // The next four commands follow the same pattern: take the gate, open one dialog for
            // this camera, log and report any exception, and release the gate in finally.
            SetNwIDPassCommand.Subscribe(async _ =>
            {
                if (_autoResetEvent.WaitOne(0))
                {
                    try
                    {
                        await _viewService.ShowBwcIdPassNwDialog(Bwc).ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        AppLogger.Error($"BwcListItem SetNwIDPassCommand error.", ex);
                        await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized()).ConfigureAwait(false);
                    }
                    finally
                    {
                        _ = _autoResetEvent.Set();
                    }
                }
            }).AddTo(_disposables);
            SetIDPassCommand.Subscribe(async _ =>
            {
                if (_autoResetEvent.WaitOne(0))
                {
                    try
                    {
                        await _viewService.ShowBwcIdPassDialog(Bwc).ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        AppLogger.Error($"BwcListItem SetIDPassCommand error.", ex);
                        await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized()).ConfigureAwait(false);
                    }
                    finally
                    {
                        _ = _autoResetEvent.Set();
                    }
                }
            }).AddTo(_disposables);
            NwAuthenticationCommand.Subscribe(async _ =>
            {
                if (_autoResetEvent.WaitOne(0))
                {
                    try
                    {
                        // Opens the network authentication dialog, the step behind the
                        // network-auth-failure banner.
                        await _viewService.ShowBwcAuthenticateNwDialog(Bwc).ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        AppLogger.Error($"BwcListItem NwAuthenticationCommand error.", ex);
                        await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized()).ConfigureAwait(false);
                    }
                    finally
                    {
                        _ = _autoResetEvent.Set();
                    }
                }
            }).AddTo(_disposables);
            AuthenticationCommand.Subscribe(async _ =>
            {
                if (_autoResetEvent.WaitOne(0))
                {
                    try
                    {
                        await _viewService.ShowBwcAuthenticateDialog(Bwc).ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        AppLogger.Error($"BwcListItem AuthenticationCommand error.", ex);
                        await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized()).ConfigureAwait(false);
                    }
                    finally
                    {
                        _ = _autoResetEvent.Set();
                    }
                }
            }).AddTo(_disposables);
            // Unlike the dialog commands, this one runs an operation through the manager rather
            // than only opening a dialog.
            SetIpCommand.Subscribe(async _ =>
            {
                if (_autoResetEvent.WaitOne(0))
                {
                    try
                    {
                        // When the setting asks for an alert, the user must confirm first. A
                        // declined confirmation returns early, and the finally block still
                        // releases the gate.
                        if (_setting.IsShowIpAlert)
                        {
                            if (!await _viewService.ShowCheckMessageDialog().ConfigureAwait(false))
                            {
                                return;
                            }
                        }
                        // The address change runs under a progress ring. The manager's result is
                        // not examined; only exceptions reach the error dialog.
                        await _viewService.ExecuteWithProgressRing(async () =>
                        {
                            await _bwcManager.BwcOperationSetIp(Bwc).ConfigureAwait(false);
                        }).ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        AppLogger.Error($"BwcListItem SetIpCommand error.", ex);
                        await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized()).ConfigureAwait(false);
                    }
                    finally
                    {
                        _ = _autoResetEvent.Set();
                    }
                }
            }).AddTo(_disposables);
        }

        /// <summary>
        /// The finalizer also calls Dispose, so the subscriptions are released even if no one
        /// disposes the row explicitly.
        /// </summary>
        ~MainBwcListItemViewModel()
        {
            Dispose();
        }

        /// <summary>
        /// Disposing the CompositeDisposable ends every subscription and derived property made in
        /// the constructor.
        /// </summary>
        public void Dispose()
        {
            _disposables.Dispose();
            // After an explicit Dispose, SuppressFinalize keeps the finalizer from running again.
            GC.SuppressFinalize(this);
        }
    }
}
