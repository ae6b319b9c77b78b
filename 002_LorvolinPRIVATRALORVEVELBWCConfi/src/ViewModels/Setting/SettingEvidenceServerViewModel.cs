/*
 * Binds the evidence-server settings page to the shared configuration model. It does this through
 * two-way synchronized reactive properties, so every edit is written straight into
 * `_config.Config2`. Three radio flags and a `Mode` string stay mirrored, and they drive which
 * sections are visible. The on-premise server list is kept in step with the model's BESIP
 * collection by a pair of change handlers. Each handler ignores items that already exist on the
 * other side, so a change never bounces back and forth. Validation errors on the cloud fields are
 * combined into `_config.HasError`. Every value is reported through `AddChangedValue`, first with
 * its starting value and then on each change.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Windows.UI.Xaml;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc.Config2.UEMS2SettingsElement;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Unity;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting
{
    /// <summary>
    /// Owns every subscription it creates in `_disposables`, so the page must be disposed to detach
    /// it from the shared configuration model.
    /// </summary>
    internal class SettingEvidenceServerViewModel : BindableBase, IDisposable
    {
        /// <summary>
        /// Starts signalled and serves as a non-blocking gate: `WaitOne(0)` takes it or fails at
        /// once, so a second click while the add dialog is open does nothing.
        /// </summary>
        private readonly AutoResetEvent _autoResetEvent = new(true);
        /// <summary>
        /// Collects all subscriptions and reactive properties so that one `Dispose` call releases
        /// them together.
        /// </summary>
        private readonly CompositeDisposable _disposables = new();
        private IConfigManager _config;
        private IViewService _viewService;

        /// <summary>
        /// Radio-button flags mirrored from `Mode`; setting one to true selects that mode, but
        /// setting one to false never clears `Mode`.
        /// </summary>
        public ReactiveProperty<bool> ModeUems { get; } = new();
        public ReactiveProperty<bool> ModeUde { get; } = new();
        public ReactiveProperty<bool> ModeCloUDE { get; } = new();

        public ReactiveCollection<SettingEvidenceServerUemsViewModel> UemsList { get; } = new();

        public SettingEvidenceServerViewModel()
        {
            _viewService = App.Container.Resolve<IViewService>();

            _config = App.Container.Resolve<IBwc>("setting").Config;

            // These run before `Mode` exists; the immediate first emission of each flag is false,
            // so `Mode` is not touched until it has been created below.
            ModeUems.Subscribe(x =>
            {
                if (x)
                {
                    Mode.Value = "UEMS1";
                }
            }).AddTo(_disposables);
            ModeCloUDE.Subscribe(x =>
            {
                if (x)
                {
                    Mode.Value = "CloUDE";
                }
            }).AddTo(_disposables);
            ModeUde.Subscribe(x =>
            {
                if (x)
                {
                    Mode.Value = "UEMS2";
                }
            }).AddTo(_disposables);

            // Any stored value other than UEMS2 or CloUDE reads as UEMS1, and the chosen string is
            // written back unchanged; the reader ignores its argument and reads the model field
            // directly.
            Mode = _config.Config2.SystemSettings.EvidenceServer
                .ToReactivePropertyAsSynchronized(x=>x.sw,
                    m => _config.Config2.SystemSettings.EvidenceServer.sw == "UEMS2" ? "UEMS2" : 
                        _config.Config2.SystemSettings.EvidenceServer.sw == "CloUDE" ? "CloUDE" : "UEMS1",
                    s => s).AddTo(_disposables);

            // Pushing the flags feeds back into `Mode` through the subscriptions above. For
            // example, "CloUDE" sets `ModeCloUDE` true, which sets `Mode` to "CloUDE" again;
            // ReactiveProperty drops the repeated value by default, which ends the loop.
            Mode.Subscribe(x =>
            {
                ModeUems.Value = x == "UEMS1";
                ModeUde.Value = x == "UEMS2";
                ModeCloUDE.Value = x == "CloUDE";
            }).AddTo(_disposables);

            // The model stores a string and the view binds an index. `IndexOf` yields -1 for a
            // string not in `Define.SettingStrZeroOne`, and `ElementAtOrDefault` yields null for
            // an out-of-range index.
            OthersUploadTiming = _config.Config2.UEMS2Settings.ConnectSettings.upload
                .ToReactivePropertyAsSynchronized(
                    x => x.Timing,
                    m => Define.SettingStrZeroOne.IndexOf(m),
                    s => Define.SettingStrZeroOne.ElementAtOrDefault(s)).AddTo(_disposables);

            UemsVisibility = ModeUems.Select(x => x ? Visibility.Visible : Visibility.Collapsed)
                .ToReadOnlyReactiveProperty().AddTo(_disposables);

            // Reads as the stored `UploadLAN` divided by 1000 when scanning is ON, and as 0 when
            // it is OFF. Writing 30 stores `UploadLAN` 30000, switches scanning ON and sets
            // `PeriodInSec` to 30. Writing 0 or less switches it OFF and leaves `PeriodInSec` as
            // it was.
            UemsPolling = _config.Config2.ProtocolSettings.BEScan.BEScanPeriod
                .ToReactivePropertyAsSynchronized(x => x.PeriodInSec,
                    u => _config.Config2.ServerSettings.BES.BEScanEnable.sw == "ON"
                        ? (int)(_config.Config2.ProtocolSettings.BEScan.BEScanPeriod.UploadLAN / 1000)
                        : 0,
                    s =>
                    {
                        if (s > 0)
                        {
                            _config.Config2.ProtocolSettings.BEScan.BEScanPeriod.UploadLAN = (uint)s * 1000;
                            _config.Config2.ServerSettings.BES.BEScanEnable.sw = "ON";
                            return s;
                        }

                        _config.Config2.ServerSettings.BES.BEScanEnable.sw = "OFF";
                        return _config.Config2.ProtocolSettings.BEScan.BEScanPeriod.PeriodInSec;
                    }).AddTo(_disposables);

            // Keeps `WirelessLAN` at the same value times 1000 as `UploadLAN` for any positive
            // period. A period of 0 leaves it untouched, and this also runs once at subscription
            // with the starting value.
            UemsPolling.Subscribe(x =>
            {
                _config.Config2.ProtocolSettings.BEScan.BEScanPeriod.WirelessLAN = (x > 0 ? (uint)(x * 1000) : _config.Config2.ProtocolSettings.BEScan.BEScanPeriod.WirelessLAN);
            }).AddTo(_disposables);

            // Fills the view list before the sync handlers are attached, so these initial adds are
            // not copied back into BESIP.
            foreach (var v in _config.Config2.ServerSettings.BES.BESIP)
            {
                UemsList.Add(new SettingEvidenceServerUemsViewModel(v));
            }

            // Sync from model to view. `UemsListUpdate` runs before the renumbering subscriber
            // below because it was attached first.
            _config.Config2.ServerSettings.BES.BESIP.CollectionChangedAsObservable()
                .Subscribe(UemsListUpdate).AddTo(_disposables);

            // Sync from view to model. `BesIpUpdate` skips elements already present, so a change
            // that began in the model ends here.
            UemsList.CollectionChangedAsObservable()
                .Subscribe(BesIpUpdate).AddTo(_disposables);

            // Renumbers `id` as 1-based positions after every change to the model list. For
            // example, removing the second of three entries leaves ids 1 and 2. Changing an id
            // does not raise another collection event.
            _config.Config2.ServerSettings.BES.BESIP.CollectionChangedAsObservable()
                .Subscribe(_ =>
                {
                    for (var i = 0; i < _config.Config2.ServerSettings.BES.BESIP.Count; i++)
                    {
                        _config.Config2.ServerSettings.BES.BESIP[i].id = (i + 1);
                    }
                }).AddTo(_disposables);


            // The cloud section is shared by UEMS2 and CloUDE modes, so it is visible when either
            // flag is true.
            UdeVisibility = ModeCloUDE.CombineLatest(ModeUde, (cloude, ude) => cloude || ude ? Visibility.Visible : Visibility.Collapsed)
                .ToReadOnlyReactiveProperty().AddTo(_disposables);


            // Same index-to-string mapping as the upload timing, but against
            // `NotifySettingsElement.NotifyFrequencyList`.
            UdeNotify = _config.Config2.UEMS2Settings.NotifySettings.ToReactivePropertyAsSynchronized(
                    x => x.NotifyFrequency,
                    m => NotifySettingsElement.NotifyFrequencyList.IndexOf(m),
                    s => NotifySettingsElement.NotifyFrequencyList.ElementAtOrDefault(s)).AddTo(_disposables);

            // With `ignoreValidationErrorValue`, input that fails the attributes on `UdeDmIp`
            // stays in the view and is not written to the model until it becomes valid.
            UdeDmIp = _config.Config2.UEMS2Settings.DMInfo.ToReactivePropertyAsSynchronized(x => x.Domain, ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => UdeDmIp).AddTo(_disposables);
            // Turns the error set into the first error key, localized, or null when there is no
            // error; `HasError` reads these strings.
            UdeDmIpError = UdeDmIp.ObserveErrorChanged.Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty().AddTo(_disposables);

            UdeDmPort = _config.Config2.UEMS2Settings.DMInfo.ToReactivePropertyAsSynchronized(x => x.Port, ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => UdeDmPort).AddTo(_disposables);
            UdeDmPortError = UdeDmPort.ObserveErrorChanged.Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty().AddTo(_disposables);

            // Has no validation attributes, so every value is written straight to `KeepAlive`.
            UdeDmHeartbeat = _config.Config2.UEMS2Settings.DMInfo.ToReactivePropertyAsSynchronized(x => x.KeepAlive)
                .AddTo(_disposables);

            UdeDmCustomer = _config.Config2.UEMS2Settings.DMInfo.ToReactivePropertyAsSynchronized(x => x.CustomerID, ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => UdeDmCustomer).AddTo(_disposables);
            UdeDmCustomerError = UdeDmCustomer.ObserveErrorChanged.Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty().AddTo(_disposables);

            UdeDmAuth = _config.Config2.UEMS2Settings.DMInfo.ToReactivePropertyAsSynchronized(x => x.UserName, ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => UdeDmAuth).AddTo(_disposables);
            UdeDmAuthError = UdeDmAuth.ObserveErrorChanged.Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty().AddTo(_disposables);

            UdeDmPassword = _config.Config2.UEMS2Settings.DMInfo.ToReactivePropertyAsSynchronized(x => x.Password, ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => UdeDmPassword).AddTo(_disposables);
            UdeDmPasswordError = UdeDmPassword.ObserveErrorChanged.Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty().AddTo(_disposables);

            UdeCmIp = _config.Config2.UEMS2Settings.CMInfo.ToReactivePropertyAsSynchronized(x => x.Domain, ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => UdeCmIp).AddTo(_disposables);
            UdeCmIpError = UdeCmIp.ObserveErrorChanged.Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty().AddTo(_disposables);

            UdeCmPort = _config.Config2.UEMS2Settings.CMInfo.ToReactivePropertyAsSynchronized(x => x.Port, ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => UdeCmPort).AddTo(_disposables);
            UdeCmPortError = UdeCmPort.ObserveErrorChanged.Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty().AddTo(_disposables);

            UdeCmUrl = _config.Config2.UEMS2Settings.CMInfo.ToReactivePropertyAsSynchronized(x => x.UrlPath, ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => UdeCmUrl).AddTo(_disposables);
            UdeCmUrlError = UdeCmUrl.ObserveErrorChanged.Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty().AddTo(_disposables);

            // Only the exact string "ON" reads as true; false is written back as "OFF".
            UdeProxyUse = _config.Config2.UEMS2Settings.Proxy.ToReactivePropertyAsSynchronized(x => x.UseProxy,
                u => u == "ON",
                s => s ? "ON" : "OFF").AddTo(_disposables);

            UdeProxyIp = _config.Config2.UEMS2Settings.Proxy.ToReactivePropertyAsSynchronized(x => x.proxy_url, ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => UdeProxyIp).AddTo(_disposables);
            UdeProxyIpError = UdeProxyIp.ObserveErrorChanged.Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty().AddTo(_disposables);

            UdeProxyPort = _config.Config2.UEMS2Settings.Proxy.ToReactivePropertyAsSynchronized(x => x.proxy_port, ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => UdeProxyPort).AddTo(_disposables);
            UdeProxyPortError = UdeProxyPort.ObserveErrorChanged.Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty().AddTo(_disposables);

            // Uses the same ON/OFF mapping as the proxy switch, applied to the certificate-check
            // switch.
            ValidateCertification = _config.Config2.ProtocolSettings.SSL.CertificateVerificationEnable.ToReactivePropertyAsSynchronized(
                x => x.sw,
                m => m == "ON",
                s => s ? "ON" : "OFF").AddTo(_disposables);

            // The FQDN switch is a child element of the certificate-verification element in the
            // model, but it is bound here as its own independent boolean.
            EnableFQDN = _config.Config2.ProtocolSettings.SSL.CertificateVerificationEnable.FqdnVerificationEnable
                .ToReactivePropertyAsSynchronized(
                    x => x.sw,
                    m => m == "ON",
                    s => s ? "ON" : "OFF").AddTo(_disposables);

            // Enabled while fewer than 10 servers are listed. The starting state is computed once
            // here, then re-evaluated on each view-list change, so with 10 entries the command
            // turns off until one is removed.
            UemsAddCommand = UemsList.CollectionChangedAsObservable().Select(_ => UemsList.Count < 10)
                .ToReactiveCommand(UemsList.Count < 10).AddTo(_disposables);
            // The handler is async, so the gate is what stops a second dialog from opening while
            // the first is still awaited.
            UemsAddCommand.Subscribe(async _ =>
            {
                if (!_autoResetEvent.WaitOne(0))
                {
                    return;
                }

                try
                {
                    // A fresh element is edited by the dialog. It is added only on confirmation,
                    // and the model list is the target, so the view list follows through
                    // `UemsListUpdate`.
                    var item = new Models.Bwc.Config2.ServerSettingsElement.BESElement.BESIPElement();
                    var result = await _viewService.ShowSettingServerUemsEditDialog(item);
                    if (result)
                    {
                        _config.Config2.ServerSettings.BES.BESIP.Add(item);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the dialog or the add is logged and shown as a generic
                    // localized message; the `finally` block still reopens the gate.
                    AppLogger.Error("SettingEvidenceServerViewModel UemsAddCommand error.", ex);
                    await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                }
                finally
                {
                    _autoResetEvent.Set();
                }
            }).AddTo(_disposables);

            // True when any cloud field's error text is non-empty. Every source emits its current
            // value on subscription, so `CombineLatest` produces a result at once without waiting
            // for an edit.
            HasError = new[]
                {
                    UdeDmIpError,
                    UdeDmPortError,
                    UdeDmCustomerError,
                    UdeDmAuthError,
                    UdeDmPasswordError,
                    UdeCmIpError,
                    UdeCmPortError,
                    UdeCmUrlError,
                    UdeProxyIpError,
                    UdeProxyPortError
                }
                .CombineLatest(x => x.Any(y => !y.IsNullOrEmpty())).ToReadOnlyReactiveProperty().AddTo(_disposables);

            // Copies the combined flag into the shared configuration, where it can be read outside
            // this page.
            HasError.Subscribe(x =>
            {
                _config.HasError = x;
            }).AddTo(_disposables);

            // Must run last because it subscribes to properties that are created above.
            RegisterChangedValue();
        }


        /// <summary>
        /// Releases the subscriptions if the page was never disposed explicitly.
        /// </summary>
        ~SettingEvidenceServerViewModel()
        {
            this.Dispose();
        }

        /// <summary>
        /// Disposing detaches every binding from the shared model; later edits to these properties
        /// no longer reach the configuration.
        /// </summary>
        public void Dispose()
        {
            _disposables.Dispose();
            _autoResetEvent.Dispose();
            GC.SuppressFinalize(this);
        }

        public ReadOnlyReactiveProperty<bool> HasError { get; }

        public ReactiveProperty<string> Mode { get; }

        public ReactiveProperty<int> OthersUploadTiming { get; }

        public ReadOnlyReactiveProperty<Visibility> UemsVisibility { get; }

        public ReactiveProperty<int> UemsPolling { get; }

        public ReadOnlyReactiveProperty<Visibility> UdeVisibility { get; }

        /// <summary>
        /// The regex range space through tilde accepts only printable ASCII characters; the length
        /// limit is 255.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> UdeDmIp { get; }

        public ReadOnlyReactiveProperty<string> UdeDmIpError { get; }

        /// <summary>
        /// Ports are bound as strings and checked against 1 to 65535 by the attribute.
        /// </summary>
        [Validation.NumericRange(MinValue = 1, MaxValue = 65535, ErrorMessage = "SETTING_ERROR_RANGE")]
        public ReactiveProperty<string> UdeDmPort { get; }

        public ReadOnlyReactiveProperty<string> UdeDmPortError { get; }

        public ReactiveProperty<int> UdeDmHeartbeat { get; }

        /// <summary>
        /// Customer ID is limited to 8 printable ASCII characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(8, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> UdeDmCustomer { get; }

        public ReadOnlyReactiveProperty<string> UdeDmCustomerError { get; }

        /// <summary>
        /// User name is limited to 50 printable ASCII characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> UdeDmAuth { get; }

        public ReadOnlyReactiveProperty<string> UdeDmAuthError { get; }

        /// <summary>
        /// Password is limited to 127 printable ASCII characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(127, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> UdeDmPassword { get; }

        public ReadOnlyReactiveProperty<string> UdeDmPasswordError { get; }

        [System.ComponentModel.DataAnnotations.StringLength(255, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> UdeCmIp { get; }

        public ReadOnlyReactiveProperty<string> UdeCmIpError { get; }

        /// <summary>
        /// Uses the same 1 to 65535 range as the device-manager port.
        /// </summary>
        [Validation.NumericRange(MinValue = 1, MaxValue = 65535, ErrorMessage = "SETTING_ERROR_RANGE")]
        public ReactiveProperty<string> UdeCmPort { get; }

        public ReadOnlyReactiveProperty<string> UdeCmPortError { get; }

        [System.ComponentModel.DataAnnotations.StringLength(255, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> UdeCmUrl { get; }

        public ReadOnlyReactiveProperty<string> UdeCmUrlError { get; }

        public ReactiveProperty<bool> UdeProxyUse { get; }

        [System.ComponentModel.DataAnnotations.StringLength(255, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> UdeProxyIp { get; }

        public ReadOnlyReactiveProperty<string> UdeProxyIpError { get; }

        /// <summary>
        /// Uses the same 1 to 65535 range as the other two ports.
        /// </summary>
        [Validation.NumericRange(MinValue = 1, MaxValue = 65535, ErrorMessage = "SETTING_ERROR_RANGE")]
        public ReactiveProperty<string> UdeProxyPort { get; }

        public ReadOnlyReactiveProperty<string> UdeProxyPortError { get; }

        public ReactiveProperty<int> UdeNotify { get; }

        public ReactiveProperty<bool> ValidateCertification { get; }

        public ReactiveProperty<bool> EnableFQDN { get; }

        /// <summary>
        /// The server count limit is enforced only through this command's enabled state.
        /// </summary>
        public ReactiveCommand UemsAddCommand { get; }

        /// <summary>
        /// Each subscription fires once right away with the current value and again on every
        /// change. The string array is the chain of resource keys naming the setting, from section
        /// title down to field label.
        /// </summary>
        private void RegisterChangedValue()
        {
            Mode.Subscribe(x =>
            {
                _config.AddChangedValue(x, new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_SERVER/Text", "SETTING_SERVER_SERVER_MODE/Text" });
            }).AddTo(_disposables);

            OthersUploadTiming.Subscribe(x =>
            {
                _config.AddChangedValue(x, new string[] { "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_OTHERS/Text", "SETTING_DEVICE_OTHERS_UPLOADTIMING/Text" });
            }).AddTo(_disposables);

            UemsPolling.Subscribe(x =>
            {
                _config.AddChangedValue(x, new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_UEMS/Text", "SETTING_SERVER_UEMS_POLLING/Text" });
            }).AddTo(_disposables);

            // The server list is reported as a whole string, once here and again after each
            // view-list change. That subscriber is attached after `BesIpUpdate`, so the model
            // already holds the change when the string is built.
            _config.AddChangedValue(_config.Config2.GetBesIpString(), new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_UEMS_SERVER/Text" });
            UemsList.CollectionChangedAsObservable().Subscribe(_ =>
            {
                _config.AddChangedValue(_config.Config2.GetBesIpString(), new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_UEMS_SERVER/Text" });
            }).AddTo(_disposables);

            // Invalid input for these validated fields is still reported here, because the
            // subscription sees the view value and not the model value.
            UdeDmIp.Subscribe(x =>
            {
                _config.AddChangedValue(x, new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_CLOUDE_UDE/Text", "SETTING_SERVER_UDE_DM/Text", "SETTING_SERVER_UDE_IP/Text" });
            }).AddTo(_disposables);

            UdeDmPort.Subscribe(x =>
            {
                _config.AddChangedValue(x, new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_CLOUDE_UDE/Text", "SETTING_SERVER_UDE_DM/Text", "SETTING_SERVER_UDE_PORT/Text" });
            }).AddTo(_disposables);

            UdeDmHeartbeat.Subscribe(x =>
            {
                _config.AddChangedValue(x, new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_CLOUDE_UDE/Text", "SETTING_SERVER_UDE_DM/Text", "SETTING_SERVER_UDE_DM_HEARTBEAT/Text" });
            }).AddTo(_disposables);

            UdeDmCustomer.Subscribe(x =>
            {
                _config.AddChangedValue(x, new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_CLOUDE_UDE/Text", "SETTING_SERVER_UDE_DM/Text", "SETTING_SERVER_UDE_DM_CUSTOMER/Text" });
            }).AddTo(_disposables);

            UdeDmAuth.Subscribe(x =>
            {
                _config.AddChangedValue(x, new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_CLOUDE_UDE/Text", "SETTING_SERVER_UDE_DM/Text", "SETTING_SERVER_UDE_DM_AUTH_USRNM/Text" });
            }).AddTo(_disposables);

            UdeDmPassword.Subscribe(x =>
            {
                _config.AddChangedValue(x, new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_CLOUDE_UDE/Text", "SETTING_SERVER_UDE_DM/Text", "SETTING_SERVER_UDE_DM_PASS/Text" });
            }).AddTo(_disposables);

            UdeCmIp.Subscribe(x =>
            {
                _config.AddChangedValue(x, new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_CLOUDE_UDE/Text", "SETTING_SERVER_UDE_CM/Text", "SETTING_SERVER_UDE_IP/Text" });
            }).AddTo(_disposables);

            UdeCmPort.Subscribe(x =>
            {
                _config.AddChangedValue(x, new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_CLOUDE_UDE/Text", "SETTING_SERVER_UDE_CM/Text", "SETTING_SERVER_UDE_PORT/Text" });
            }).AddTo(_disposables);

            UdeCmUrl.Subscribe(x =>
            {
                _config.AddChangedValue(x, new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_CLOUDE_UDE/Text", "SETTING_SERVER_UDE_CM/Text", "SETTING_SERVER_UDE_CM_URL/Text" });
            }).AddTo(_disposables);

            UdeProxyUse.Subscribe(x =>
            {
                _config.AddChangedValue(x, new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_CLOUDE_UDE/Text", "SETTING_SERVER_UDE_PROXY/Text", "SETTING_SERVER_UDE_PROXY_USE/Text" });
            }).AddTo(_disposables);

            UdeProxyIp.Subscribe(x =>
            {
                _config.AddChangedValue(x, new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_CLOUDE_UDE/Text", "SETTING_SERVER_UDE_PROXY/Text", "SETTING_SERVER_UDE_IP/Text" });
            }).AddTo(_disposables);

            UdeProxyPort.Subscribe(x =>
            {
                _config.AddChangedValue(x, new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_CLOUDE_UDE/Text", "SETTING_SERVER_UDE_PROXY/Text", "SETTING_SERVER_UDE_PORT/Text" });
            }).AddTo(_disposables);

            UdeNotify.Subscribe(x =>
            {
                _config.AddChangedValue(x, new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_CLOUDE_UDE/Text", "SETTING_SERVER_NOTIFY/Text" });
            }).AddTo(_disposables);

            ValidateCertification.Subscribe(x =>
            {
                _config.AddChangedValue(x, new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_CLOUDE_UDE/Text", "SETTING_SERVER_VALIDATE_CERTIFICATION/Text" });
            }).AddTo(_disposables);

            EnableFQDN.Subscribe(x =>
            {
                _config.AddChangedValue(x, new string[] { "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_CLOUDE_UDE/Text", "SETTING_SERVER_CERTIFICATION_FQDN/Text" });
            }).AddTo(_disposables);
        }

        /// <summary>
        /// Copies view-list changes into the model list and matches entries by reference to their
        /// `BesIp` element. For example, adding a wrapper at index 2 inserts its element at model
        /// index 2, unless that element is already there because the change came from the model.
        /// </summary>
        private void BesIpUpdate(NotifyCollectionChangedEventArgs e)
        {
            var besIpList = _config.Config2.ServerSettings.BES.BESIP;

            if (e.NewItems != null)
            {
                for (var i = 0; i < e.NewItems.Count; i++)
                {
                    if (e.NewItems[i] is SettingEvidenceServerUemsViewModel addItem &&
                        besIpList.FirstOrDefault(x => x == addItem.BesIp) == null)
                    {
                        // `NewStartingIndex + i` keeps each inserted element at the same position
                        // in both lists when several items arrive in one event.
                        besIpList.Insert(e.NewStartingIndex + i, addItem.BesIp);
                    }
                }
            }

            // A removed wrapper's element is looked up by reference. If it is already gone from
            // the model, `Remove(null)` finds nothing and the list is unchanged.
            if (e.OldItems != null)
            {
                foreach (var oldItem in e.OldItems)
                {
                    if (oldItem is SettingEvidenceServerUemsViewModel removeItem)
                        besIpList.Remove(besIpList.FirstOrDefault(x => x == removeItem.BesIp));
                }
            }
        }

        /// <summary>
        /// Copies model-list changes into the view list, wrapping each new element; it is the
        /// mirror of `BesIpUpdate`. A Reset notification carries neither item list, so nothing is
        /// mirrored for it.
        /// </summary>
        private void UemsListUpdate(NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                for (var i = 0; i < e.NewItems.Count; i++)
                {
                    if (e.NewItems[i] is Models.Bwc.Config2.ServerSettingsElement.BESElement.BESIPElement addItem &&
                        UemsList.FirstOrDefault(x => x.BesIp == addItem) == null)
                    {
                        // A new wrapper is created only when no existing wrapper holds this
                        // element, which stops the view's own additions from being duplicated.
                        UemsList.Insert(e.NewStartingIndex + i, new SettingEvidenceServerUemsViewModel(addItem));
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (var oldItem in e.OldItems)
                {
                    // Compares each wrapper's element with the removed object by reference. A
                    // wrapper already removed from the view yields null, and removing null changes
                    // nothing.
                    UemsList.Remove(UemsList.FirstOrDefault(x => x.BesIp == oldItem));
                }
            }
        }
    }
}
