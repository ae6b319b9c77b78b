/*
 * Binds the network settings of the shared configuration to editable reactive properties. Each
 * control value is synchronized in both directions with a field of `_config.Config2`. List-backed
 * choices are stored as strings but shown as list indexes, and address text is parsed to
 * `IPAddress` only after it passes validation. The recording and DNS choices are each split into a
 * pair of private properties whose changes feed back into each other, and the access point rows
 * are kept in step with the configuration's collection in both directions. All error texts fold
 * into one flag on the configuration, `RegisterChangedValue` runs last to log values, and every
 * subscription lives in one `CompositeDisposable`.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Unity;
using Unity.Lifetime;
using Windows.Storage;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting
{
    /// <summary>
    /// View model for the network page. It writes straight into the configuration objects it
    /// resolves, and it must be disposed to end those synchronizations.
    /// </summary>
    class SettingNetworkViewModel : BindableBase, IDisposable
    {
        #region プロパティ

        /// <summary>
        /// One row per access point entry, kept in the same order as
        /// `Config2.WirelessSettings.Station.APConf`. Rows added or removed here are copied into
        /// that collection by `ApConfUpdate`.
        /// </summary>
        public ReactiveCollection<SettingNetworkApViewModel> ApList { get; } = new ReactiveCollection<SettingNetworkApViewModel>();

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Builds the properties in dependency order: each interface mode property exists before
        /// the address validators that read it, and `RegisterChangedValue` runs only after
        /// everything else is in place.
        /// </summary>
        public SettingNetworkViewModel()
        {
            // The dialog service resolved here is used only by `ApAddCommand` to show the edit
            // dialog and error messages.
            _viewService = App.Container.Resolve<IViewService>();
            // The named "setting" registration supplies the configuration this page edits. Every
            // write below lands in its `Config2`, and the combined error state goes to its
            // `HasError`.
            _config = App.Container.Resolve<IBwc>("setting").Config;
            // `First` throws if the wired list has no entry whose id is 1, so that entry must
            // exist before this page is built. The FE entry (id 2) and both wireless entries below
            // carry the same precondition.
            var server = _config.Config2.NetworkSettings.WiredLAN.First(x => (x.id == 1));

            // サーバー
            ServerDhcp = server.ToReactivePropertyAsSynchronized(x => x.mode, m => Config2.NetworkSettingsElement.modeList.IndexOf(m),
                    i => Config2.NetworkSettingsElement.modeList.ElementAtOrDefault(i))
                .AddTo(_disposables);
            // The model keeps an `IPAddress` and the control a string: null shows as "", an empty
            // entry stores null, and any other text is parsed. Because
            // `ignoreValidationErrorValue` is set, text that fails either check is never written
            // back, so `Parse` only sees text that matched the address pattern. Example:
            // "192.168.1" has only two dots, fails the pattern and leaves the stored address
            // unchanged.
            ServerIp = server.Static.Addr.ToReactivePropertyAsSynchronized(x => x.IP, ip => ip?.ToString() ?? "", m => m.IsNullOrEmpty() ? null : IPAddress.Parse(m), ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => ServerIp)
                .SetValidateNotifyError(x => IpValidateNotifyError(Config2.NetworkSettingsElement.modeList.ElementAtOrDefault(ServerDhcp.Value), x))
                .AddTo(_disposables);
            // Exposes the first validation error as localized text, or null while the field is
            // valid. Every other *Error property follows this shape, and all of them feed
            // `HasError`.
            ServerIpError = ServerIp.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            // The mask is checked like the IP: the mask pattern attribute, plus the rule from
            // `IpValidateNotifyError` that STATIC mode needs a value.
            ServerMask = server.Static.Addr.ToReactivePropertyAsSynchronized(x => x.Mask, ip => ip?.ToString() ?? "", m => m.IsNullOrEmpty() ? null : IPAddress.Parse(m), ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => ServerMask)
                .SetValidateNotifyError(x => IpValidateNotifyError(Config2.NetworkSettingsElement.modeList.ElementAtOrDefault(ServerDhcp.Value), x))
                .AddTo(_disposables);
            ServerMaskError = ServerMask.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            // The gateway carries only the pattern check, whose pattern accepts an empty string.
            // An empty gateway is therefore valid even in STATIC mode, and the same holds for the
            // FE, UDE and VPU gateways.
            ServerGw = server.Static.Addr.ToReactivePropertyAsSynchronized(x => x.GW, ip => ip?.ToString() ?? "", m => m.IsNullOrEmpty() ? null : IPAddress.Parse(m), ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => ServerGw)
                .AddTo(_disposables);
            ServerGwError = ServerGw.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            // True only when the selected mode entry reads "STATIC". An index outside `modeList`
            // yields null from `ElementAtOrDefault` and so gives false.
            IsServerStatic = ServerDhcp.Select(x => Config2.NetworkSettingsElement.modeList.ElementAtOrDefault(x) == "STATIC").ToReadOnlyReactiveProperty().AddTo(_disposables);
            // The IP and mask validators read `ServerDhcp.Value` at the moment they run, so both
            // are re-run whenever the mode changes; this also happens once at construction.
            // Example: switching to STATIC with an empty IP raises SETTING_ERROR_EMPTY at once,
            // and switching away clears it.
            ServerDhcp.Subscribe(_ =>
            {
                ServerIp.ForceValidate();
                ServerMask.ForceValidate();
            }).AddTo(_disposables);

            // FE
            var fe = _config.Config2.NetworkSettings.WiredLAN.First(x => (x.id == 2));
            // The stored mode string is shown as its position in `modeList` and written back by
            // position. A string missing from the list reads as -1, and an out-of-range index
            // writes back null. The server mode above and the UDE and VPU modes below use the same
            // mapping.
            FeDhcp = fe.ToReactivePropertyAsSynchronized(x => x.mode, m => Config2.NetworkSettingsElement.modeList.IndexOf(m),
                    i => Config2.NetworkSettingsElement.modeList.ElementAtOrDefault(i))
                .AddTo(_disposables);
            // Same conversion and validation as `ServerIp`, except that the required-value rule
            // reads `FeDhcp`.
            FeIp = fe.Static.Addr.ToReactivePropertyAsSynchronized(x => x.IP, ip => ip?.ToString() ?? "", m => m.IsNullOrEmpty() ? null : IPAddress.Parse(m), ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => FeIp)
                .SetValidateNotifyError(x => IpValidateNotifyError(Config2.NetworkSettingsElement.modeList.ElementAtOrDefault(FeDhcp.Value), x))
                .AddTo(_disposables);
            FeIpError = FeIp.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            FeMask = fe.Static.Addr.ToReactivePropertyAsSynchronized(x => x.Mask, ip => ip?.ToString() ?? "", m => m.IsNullOrEmpty() ? null : IPAddress.Parse(m), ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => FeMask)
                .SetValidateNotifyError(x => IpValidateNotifyError(Config2.NetworkSettingsElement.modeList.ElementAtOrDefault(FeDhcp.Value), x))
                .AddTo(_disposables);
            FeMaskError = FeMask.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            FeGw = fe.Static.Addr.ToReactivePropertyAsSynchronized(x => x.GW, ip => ip?.ToString() ?? "", m => m.IsNullOrEmpty() ? null : IPAddress.Parse(m), ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => FeGw)
                .AddTo(_disposables);
            FeGwError = FeGw.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            IsFeStatic = FeDhcp.Select(x => Config2.NetworkSettingsElement.modeList.ElementAtOrDefault(x) == "STATIC").ToReadOnlyReactiveProperty().AddTo(_disposables);
            // As in the server block, a mode change re-runs the FE IP and mask validators so the
            // STATIC rule is applied again.
            FeDhcp.Subscribe(_ =>
            {
                FeIp.ForceValidate();
                FeMask.ForceValidate();
            }).AddTo(_disposables);

            // 無線 / グループ
            WlanPriority = _config.Config2.WirelessSettings.Station.ToReactivePropertyAsSynchronized(x => x.priority, p => Config2.WirelessSettingsElement.StationElement.priorityList.IndexOf(p),
                    i => Config2.WirelessSettingsElement.StationElement.priorityList.ElementAtOrDefault(i))
                .AddTo(_disposables);

            // 無線 / AP
            foreach (var apConf in _config.Config2.WirelessSettings.Station.APConf)
            {
                // The rows are filled before the sync subscriptions below exist, so this initial
                // fill is not echoed back into `APConf`.
                ApList.Add(new SettingNetworkApViewModel(apConf));
            }
            // Model-to-row direction: entries added to or removed from `APConf`, for example by
            // `ApAddCommand`, are mirrored into `ApList` by `ApListUpdate`.
            _config.Config2.WirelessSettings.Station.APConf.CollectionChangedAsObservable().Subscribe(x => ApListUpdate(x)).AddTo(_disposables);
            // Row-to-model direction. The existence checks in both handlers stop a change from
            // bouncing back: adding an entry to `APConf` inserts a row, and `ApConfUpdate` then
            // finds the entry already present and skips it.
            ApList.CollectionChangedAsObservable().Subscribe(x =>
            {
                ApConfUpdate(x);
            }).AddTo(_disposables);
            _config.Config2.WirelessSettings.Station.APConf.CollectionChangedAsObservable().Subscribe(_ =>
            {
                // After any change to `APConf`, the ids are rewritten as 1..Count in list order.
                // Example: removing the second of three entries leaves ids 1 and 2.
                for (int i = 0; i < _config.Config2.WirelessSettings.Station.APConf.Count; i++) _config.Config2.WirelessSettings.Station.APConf[i].id = i + 1;
            }).AddTo(_disposables);

            // UDE
            var ude = _config.Config2.NetworkSettings.WirelessLAN.First(x => (x.id == 2));
            // UDE is the wireless entry with id 2 and VPU the one with id 1. Both map their mode
            // through `NetworkSettingsElement.modeList`, as the wired entries do.
            UdeDhcp = ude.ToReactivePropertyAsSynchronized(x => x.mode, m => Config2.NetworkSettingsElement.modeList.IndexOf(m),
                    i => Config2.NetworkSettingsElement.modeList.ElementAtOrDefault(i))
                .AddTo(_disposables);

            // Same conversion and validation as `ServerIp`, except that the required-value rule
            // reads `UdeDhcp`.
            UdeIp = ude.Static.Addr.ToReactivePropertyAsSynchronized(x => x.IP, ip => ip?.ToString() ?? "", m => m.IsNullOrEmpty() ? null : IPAddress.Parse(m), ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => UdeIp)
                .SetValidateNotifyError(x => IpValidateNotifyError(Config2.NetworkSettingsElement.modeList.ElementAtOrDefault(UdeDhcp.Value), x))
                .AddTo(_disposables);
            UdeIpError = UdeIp.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            UdeMask = ude.Static.Addr.ToReactivePropertyAsSynchronized(x => x.Mask, ip => ip?.ToString() ?? "", m => m.IsNullOrEmpty() ? null : IPAddress.Parse(m), ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => UdeMask)
                .SetValidateNotifyError(x => IpValidateNotifyError(Config2.NetworkSettingsElement.modeList.ElementAtOrDefault(UdeDhcp.Value), x))
                .AddTo(_disposables);
            UdeMaskError = UdeMask.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            UdeGw = ude.Static.Addr.ToReactivePropertyAsSynchronized(x => x.GW, ip => ip?.ToString() ?? "", m => m.IsNullOrEmpty() ? null : IPAddress.Parse(m), ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => UdeGw)
                .AddTo(_disposables);
            UdeGwError = UdeGw.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            // The STATIC check here looks up `UdeDhcp`'s index in `NetworkSettingsElement.modeList`,
            // the same list the mode index and the validators use.
            IsUdeStatic = UdeDhcp.Select(x => Config2.NetworkSettingsElement.modeList.ElementAtOrDefault(x) == "STATIC").ToReadOnlyReactiveProperty().AddTo(_disposables);
            // Re-runs the UDE IP and mask validators on each mode change, for the same reason as
            // in the server block.
            UdeDhcp.Subscribe(_ =>
            {
                UdeIp.ForceValidate();
                UdeMask.ForceValidate();
            }).AddTo(_disposables);

            // VPU
            var vpu = _config.Config2.NetworkSettings.WirelessLAN.First(x => (x.id == 1));
            // The VPU block repeats the UDE pattern: the mode maps through
            // `NetworkSettingsElement.modeList`, the IP and mask are required only in STATIC mode,
            // and the gateway has only the pattern check.
            VpuDhcp = vpu.ToReactivePropertyAsSynchronized(x => x.mode, m => Config2.NetworkSettingsElement.modeList.IndexOf(m),
                    i => Config2.NetworkSettingsElement.modeList.ElementAtOrDefault(i))
                .AddTo(_disposables);
            VpuIp = vpu.Static.Addr.ToReactivePropertyAsSynchronized(x => x.IP, ip => ip?.ToString() ?? "", m => m.IsNullOrEmpty() ? null : IPAddress.Parse(m), ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => VpuIp)
                .SetValidateNotifyError(x => IpValidateNotifyError(Config2.NetworkSettingsElement.modeList.ElementAtOrDefault(VpuDhcp.Value), x))
                .AddTo(_disposables);
            VpuIpError = VpuIp.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            VpuMask = vpu.Static.Addr.ToReactivePropertyAsSynchronized(x => x.Mask, ip => ip?.ToString() ?? "", m => m.IsNullOrEmpty() ? null : IPAddress.Parse(m), ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => VpuMask)
                .SetValidateNotifyError(x => IpValidateNotifyError(Config2.NetworkSettingsElement.modeList.ElementAtOrDefault(VpuDhcp.Value), x))
                .AddTo(_disposables);
            VpuMaskError = VpuMask.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            VpuGw = vpu.Static.Addr.ToReactivePropertyAsSynchronized(x => x.GW, ip => ip?.ToString() ?? "", m => m.IsNullOrEmpty() ? null : IPAddress.Parse(m), ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => VpuGw)
                .AddTo(_disposables);
            VpuGwError = VpuGw.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            // As with UDE, the STATIC flag looks up the index in `NetworkSettingsElement.modeList`.
            IsVpuStatic = VpuDhcp.Select(x => Config2.NetworkSettingsElement.modeList.ElementAtOrDefault(x) == "STATIC").ToReadOnlyReactiveProperty().AddTo(_disposables);
            VpuDhcp.Subscribe(_ =>
            {
                VpuIp.ForceValidate();
                VpuMask.ForceValidate();
            }).AddTo(_disposables);

            // MDC I/F
            MdcInterface = _config.Config2.SystemSettings.MdcInterface.ToReactivePropertyAsSynchronized(x => x.sw, m => Config2.SystemSettingsElement.MdcInterfaceElement.swList.IndexOf(m),
                    i => Config2.SystemSettingsElement.MdcInterfaceElement.swList.ElementAtOrDefault(i))
                .AddTo(_disposables);

            // REC
            _rec = _config.Config2.RecordingSettings.StartRecording.SimulRec.ToReactivePropertyAsSynchronized(x => x.value)
                .AddTo(_disposables);
            // `_rec` mirrors the `SimulRec` string and `_recCtb` mirrors the `VPUIntegration`
            // Route number. The view works only through `Rec` (a `valueList` index) and `RecCtb`
            // (a flag), which are derived from this pair and written back into it.
            _recCtb = _config.Config2.SystemSettings.VPUIntegration.ToReactivePropertyAsSynchronized(x => x.Route)
                .AddTo(_disposables);
            // Maps the stored pair to a list index. "OFF" and "ON" map directly; any other string
            // picks the "CTB2" entry when Route is 0 and the "CTB" entry otherwise. Example:
            // SimulRec "CTB" with Route 0 selects the "CTB2" entry.
            Rec = _rec.CombineLatest(_recCtb,
                    (rec, recCtb) =>
                    {
                        if (rec == "OFF") return Config2.RecordingSettingsElement.StartRecordingElement.SimulRecElement.valueList.IndexOf("OFF");
                        if (rec == "ON") return Config2.RecordingSettingsElement.StartRecordingElement.SimulRecElement.valueList.IndexOf("ON");
                        return Config2.RecordingSettingsElement.StartRecordingElement.SimulRecElement.valueList.IndexOf(recCtb == 0 ? "CTB2" : "CTB");
                    })
                .ToReactiveProperty()
                .AddTo(_disposables);
            // The flag shows which of the two strings is stored: "CTB" gives true, "CTB2" gives
            // false, and "OFF" or "ON" keep the current flag.
            RecCtb = _rec.CombineLatest(_recCtb,
                    (rec, recCtb) =>
                    {
                        if (rec == "CTB") return true;
                        if (rec == "CTB2") return false;
                        // During the first evaluation inside `ToReactiveProperty`, `RecCtb` has
                        // not been assigned yet, so the initial fallback is true.
                        return RecCtb?.Value ?? true;
                    })
                .ToReactiveProperty()
                .AddTo(_disposables);
            // Writes the chosen entry and flag back to the two stored fields. These writes
            // re-trigger `Rec` and `RecCtb`, but the loop settles: `ReactiveProperty` raises only
            // on an actual change, and the written pair maps back to the same choice.
            Rec.CombineLatest(RecCtb,
                (rec, recCtb) => new Tuple<int, bool>(rec, recCtb)).Subscribe(x =>
            {
                // An index outside `valueList` gives null, which matches neither "OFF" nor "ON"
                // and so reaches the final branch.
                var rec = Config2.RecordingSettingsElement.StartRecordingElement.SimulRecElement.valueList.ElementAtOrDefault(x.Item1);
                // "OFF" stores Route 0 and "ON" stores Route 1. Both return before the flag is
                // consulted, so the flag keeps its value for later.
                if (rec == "OFF")
                {
                    _rec.Value = "OFF";
                    _recCtb.Value = 0;
                    return;
                }

                if (rec == "ON")
                {
                    _rec.Value = "ON";
                    _recCtb.Value = 1;
                    return;
                }

                // For the remaining entries, the flag picks the stored string and the selected
                // entry picks Route. Example: choosing the "CTB2" entry with the flag set stores
                // "CTB" with Route 0, which `Rec` maps back to the "CTB2" entry.
                _rec.Value = x.Item2 ? "CTB" : "CTB2";
                _recCtb.Value = rec == "CTB" ? 1 : 0;
            }).AddTo(_disposables);

            // DNS
            _dnsSw = _config.Config2.ServerSettings.DNS.ToReactivePropertyAsSynchronized(x => x.sw, x => x == "ON", x => x ? "ON" : "OFF")
                .AddTo(_disposables);
            // `_dnsSw` turns the stored `sw` string into a bool ("ON" is true, anything else
            // false, written back as "ON" or "OFF"). `_dnsMode` maps the stored mode to its
            // `modeList` index.
            _dnsMode = _config.Config2.ServerSettings.DNS.ToReactivePropertyAsSynchronized(x => x.mode, x => Config2.ServerSettingsElement.DNSElement.modeList.IndexOf(x),
                    i => Config2.ServerSettingsElement.DNSElement.modeList.ElementAtOrDefault(i))
                .AddTo(_disposables);
            // The visible DNS choice is index 0 whenever the switch is off, and otherwise the
            // stored mode's index. Example: switch off with mode index 2 shows 0; switch on shows
            // 2.
            Dns = _dnsSw.CombineLatest(_dnsMode, (sw, mode) => sw ? mode : 0).ToReactiveProperty().AddTo(_disposables);
            // Splits the choice back into switch and mode. An entry reading "OFF" only turns the
            // switch off and leaves the stored mode as it was; any other entry turns the switch on
            // and stores that index.
            Dns.Subscribe(x =>
            {
                // The index goes straight into the `modeList` indexer, so it must lie within the
                // list; `IsDns` has the same requirement.
                if (Config2.ServerSettingsElement.DNSElement.modeList[x] == "OFF")
                {
                    _dnsSw.Value = false;
                }
                else
                {
                    _dnsSw.Value = true;
                    _dnsMode.Value = x;
                }
            }).AddTo(_disposables);
            // The DNS addresses use the same string-to-`IPAddress` conversion as the interface
            // addresses but only the pattern check, so they may be left empty in any mode.
            DnsPreffered = _config.Config2.ServerSettings.DNS.ToReactivePropertyAsSynchronized(x => x.Primary, ip => ip?.ToString() ?? "", m => m.IsNullOrEmpty() ? null : IPAddress.Parse(m), ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => DnsPreffered)
                .AddTo(_disposables);
            DnsPrefferedError = DnsPreffered.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            DnsAlternate = _config.Config2.ServerSettings.DNS.ToReactivePropertyAsSynchronized(x => x.Secondary, ip => ip?.ToString() ?? "", m => m.IsNullOrEmpty() ? null : IPAddress.Parse(m), ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => DnsAlternate)
                .AddTo(_disposables);
            DnsAlternateError = DnsAlternate.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            // Enables the DNS address fields only while the chosen entry reads "MANUAL".
            IsDns = Dns.Select(x => Config2.ServerSettingsElement.DNSElement.modeList[x] == "MANUAL").ToReadOnlyReactiveProperty().AddTo(_disposables);

            // MTU
            MtuLan = _config.Config2.ProtocolSettings.MTU.ToReactivePropertyAsSynchronized(x => x.WiredLAN, m => Config2.ProtocolSettingsElement.MTUElement.MTUList.IndexOf(m),
                    i => Config2.ProtocolSettingsElement.MTUElement.MTUList.ElementAtOrDefault(i))
                .AddTo(_disposables);
            // The wired, UDE (Station2) and AP MTU values all store `MTUList` entries and show
            // them as indexes into that one list.
            MtuUde = _config.Config2.ProtocolSettings.MTU.ToReactivePropertyAsSynchronized(x => x.Station2, m => Config2.ProtocolSettingsElement.MTUElement.MTUList.IndexOf(m),
                    i => Config2.ProtocolSettingsElement.MTUElement.MTUList.ElementAtOrDefault(i))
                .AddTo(_disposables);
            MtuAp = _config.Config2.ProtocolSettings.MTU.ToReactivePropertyAsSynchronized(x => x.AP, m => Config2.ProtocolSettingsElement.MTUElement.MTUList.IndexOf(m),
                    i => Config2.ProtocolSettingsElement.MTUElement.MTUList.ElementAtOrDefault(i))
                .AddTo(_disposables);

            // AP 設定追加
            ApAddCommand = ApList.CollectionChangedAsObservable()
                .Select(_ => ApList.Count < 10)
                .ToReactiveCommand(ApList.Count < 10)
                .AddTo(_disposables);
            // Adds one access point through the edit dialog. The command can execute only while
            // `ApList` holds fewer than 10 rows; this is checked at construction and after every
            // list change.
            ApAddCommand.Subscribe(async _ =>
            {
                // `WaitOne(0)` does not block. It succeeds only when no other add is in progress,
                // so a second click while the dialog is open is dropped, not queued.
                if (_autoResetEvent.WaitOne(0))
                {
                    try
                    {
                        try
                        {
                            // A new, empty entry is handed to the dialog for editing. It is added
                            // only if the dialog returns true; otherwise it is discarded.
                            var apConf = new Config2.WirelessSettingsElement.APConfElement();
                            if (await _viewService.ShowSettingApEditDialog(apConf))
                            {
                                // Adding to the configuration collection makes `ApListUpdate`
                                // insert the matching row and the id handler renumber the entries.
                                // `sw` is set to "ON" only after that insertion.
                                _config.Config2.WirelessSettings.Station.APConf.Add(apConf);
                                apConf.sw = "ON";
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure in the dialog or the add is logged and shown to the user
                            // as a localized message rather than escaping the async handler.
                            AppLogger.Error($"{nameof(SettingNetworkViewModel)} ApAddCommand error.", ex);
                            await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                        }
                    }
                    finally
                    {
                        // Releases the guard on every path, including failures, so the command can
                        // run again.
                        _autoResetEvent.Set();
                    }
                }
            }).AddTo(_disposables);

            // エラー通知
            HasError = new ReadOnlyReactiveProperty<string>[]
                {
                    ServerIpError, ServerMaskError, ServerGwError,
                    FeIpError, FeMaskError, FeGwError,
                    UdeIpError, UdeMaskError, UdeGwError,
                    VpuIpError, VpuMaskError, VpuGwError,
                    DnsPrefferedError, DnsAlternateError,
                }.CombineLatest(x => x.Any(y => !y.IsNullOrEmpty()))
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            // `HasError` is true as soon as any of the fourteen error texts is non-empty. Each
            // value, the initial one included, is copied to `_config.HasError`.
            HasError.Subscribe(x =>
            {
                _config.HasError = x;
            }).AddTo(_disposables);

            // Must come after every property above exists, because it subscribes to them.
            RegisterChangedValue();
        }

        #endregion

        #region 機能

        /// <summary>
        /// Copies `ApList` changes into `APConf`. Added rows are inserted at the same index unless
        /// their entry is already in `APConf`, as happens when the change started there. Removed
        /// rows take out their entry, found by comparing `ApConf` with ==.
        /// </summary>
        private void ApConfUpdate(NotifyCollectionChangedEventArgs e)
        {
            var list = _config.Config2.WirelessSettings.Station.APConf;

            // Reset notifications carry neither `NewItems` nor `OldItems`, so they change nothing
            // here.
            if (e.NewItems != null)
            {
                for (var i = 0; i < e.NewItems.Count; i++)
                {
                    var item = e.NewItems[i] as SettingNetworkApViewModel;
                    if (list.FirstOrDefault(x => x == item.ApConf) == null)
                    {
                        // Each new item keeps its offset from the starting index. Example: two
                        // rows added at `NewStartingIndex` 3 go to positions 3 and 4.
                        list.Insert(e.NewStartingIndex + i, item.ApConf);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (var oldItem in e.OldItems)
                {
                    var item = oldItem as SettingNetworkApViewModel;
                    list.Remove(list.FirstOrDefault(x => x == item.ApConf));
                }
            }
        }

        /// <summary>
        /// The reverse of `ApConfUpdate`. Entries added to `APConf` get a new row at the same index
        /// unless a row whose `ApConf` equals them already exists, and rows whose `ApConf` was
        /// removed are dropped.
        /// </summary>
        private void ApListUpdate(NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                for (var i = 0; i < e.NewItems.Count; i++)
                {
                    var item = e.NewItems[i] as Config2.WirelessSettingsElement.APConfElement;
                    if (ApList.FirstOrDefault(x => x.ApConf == item) == null)
                    {
                        // This insertion raises `ApList`'s change event in turn. `ApConfUpdate`
                        // then skips the row when its entry is already in `APConf`.
                        ApList.Insert(e.NewStartingIndex + i, new SettingNetworkApViewModel(item));
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (var oldItem in e.OldItems)
                {
                    ApList.Remove(ApList.FirstOrDefault(x => x.ApConf == oldItem));
                }
            }
        }

        /// <summary>
        /// Disposing `_disposables` ends every subscription and synchronization made in the
        /// constructor, including the AP sync handlers and the `HasError` forwarding.
        /// </summary>
        public void Dispose()
        {
            _disposables.Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The finalizer also runs `Dispose`. The `SuppressFinalize` call inside `Dispose` keeps
        /// this from running again after an explicit `Dispose`.
        /// </summary>
        ~SettingNetworkViewModel() => Dispose();

        /// <summary>
        /// The extra rule for IP and mask fields: a value is required only when the interface mode
        /// is "STATIC". It returns the error's resource key, or null when valid; any other mode, or
        /// a null mode from an out-of-range index, returns null even for an empty value.
        /// </summary>
        private string IpValidateNotifyError(string mode, string ip)
        {
            if (mode == "STATIC")
            {
                return ip.IsNullOrEmpty() ? "SETTING_ERROR_EMPTY" : null;
            }

            return null;
        }

        #endregion

        #region メンバ変数

        /// <summary>
        /// Assigned once in the constructor and read by every handler; `RegisterChangedValue`
        /// records all values through it.
        /// </summary>
        private IConfigManager _config = null;
        private IViewService _viewService = null;

        /// <summary>
        /// Starts signalled so that the first `ApAddCommand` run can enter. It then acts as a
        /// non-blocking, one-at-a-time guard.
        /// </summary>
        private AutoResetEvent _autoResetEvent = new AutoResetEvent(true);
        /// <summary>
        /// Collects every reactive property and subscription this class creates so that `Dispose`
        /// can release them together.
        /// </summary>
        private CompositeDisposable _disposables = new CompositeDisposable();

        #endregion

        #region プロパティ

        /// <summary>
        /// エラー有無
        /// </summary>
        public ReadOnlyReactiveProperty<bool> HasError { get; }

        /// <summary>
        /// サーバー / DHCP
        /// </summary>
        public ReactiveProperty<int> ServerDhcp { get; }

        /// <summary>
        /// サーバー / IP
        /// </summary>
        [RegularExpression(@"^((([01]?\d{1,2}|2[0-4]\d|25[0-5])\.){3}([01]?\d{1,2}|2[0-4]\d|25[0-5]))?$", ErrorMessage = "SETTING_ERROR_IPADDRESS")]
        public ReactiveProperty<string> ServerIp { get; }

        /// <summary>
        /// サーバー / IP / エラー通知
        /// </summary>
        public ReadOnlyReactiveProperty<string> ServerIpError { get; }

        /// <summary>
        /// サーバー / サブネットマスク
        /// </summary>
        [RegularExpression(@"^(((255\.){3}(255|254|252|248|240|224|192|128|0+))|((255\.){2}(255|254|252|248|240|224|192|128|0+)\.0)|((255\.)(255|254|252|248|240|224|192|128|0+)(\.0+){2})|((255|254|252|248|240|224|192|128|0+)(\.0+){3}))$", ErrorMessage = "SETTING_ERROR_IPADDRESS")]
        public ReactiveProperty<string> ServerMask { get; }

        /// <summary>
        /// サーバー / サブネットマスク / エラー通知
        /// </summary>
        public ReadOnlyReactiveProperty<string> ServerMaskError { get; }

        /// <summary>
        /// サーバー / デフォルトゲートウェイ
        /// </summary>
        [RegularExpression(@"^((([01]?\d{1,2}|2[0-4]\d|25[0-5])\.){3}([01]?\d{1,2}|2[0-4]\d|25[0-5]))?$", ErrorMessage = "SETTING_ERROR_IPADDRESS")]
        public ReactiveProperty<string> ServerGw { get; }

        /// <summary>
        /// サーバー / デフォルトゲートウェイ / エラー通知
        /// </summary>
        public ReadOnlyReactiveProperty<string> ServerGwError { get; }

        /// <summary>
        /// FE / DHCP
        /// </summary>
        public ReactiveProperty<int> FeDhcp { get; }

        /// <summary>
        /// FE / IP
        /// </summary>
        [RegularExpression(@"^((([01]?\d{1,2}|2[0-4]\d|25[0-5])\.){3}([01]?\d{1,2}|2[0-4]\d|25[0-5]))?$", ErrorMessage = "SETTING_ERROR_IPADDRESS")]
        public ReactiveProperty<string> FeIp { get; }

        /// <summary>
        /// FE / IP / エラー通知
        /// </summary>
        public ReadOnlyReactiveProperty<string> FeIpError { get; }

        /// <summary>
        /// FE / サブネットマスク
        /// </summary>
        [RegularExpression(@"^(((255\.){3}(255|254|252|248|240|224|192|128|0+))|((255\.){2}(255|254|252|248|240|224|192|128|0+)\.0)|((255\.)(255|254|252|248|240|224|192|128|0+)(\.0+){2})|((255|254|252|248|240|224|192|128|0+)(\.0+){3}))$", ErrorMessage = "SETTING_ERROR_IPADDRESS")]
        public ReactiveProperty<string> FeMask { get; }

        /// <summary>
        /// FE / サブネットマスク / エラー通知
        /// </summary>
        public ReadOnlyReactiveProperty<string> FeMaskError { get; }

        /// <summary>
        /// FE / デフォルトゲートウェイ
        /// </summary>
        [RegularExpression(@"^((([01]?\d{1,2}|2[0-4]\d|25[0-5])\.){3}([01]?\d{1,2}|2[0-4]\d|25[0-5]))?$", ErrorMessage = "SETTING_ERROR_IPADDRESS")]
        public ReactiveProperty<string> FeGw { get; }

        /// <summary>
        /// FE / デフォルトゲートウェイ / エラー通知
        /// </summary>
        public ReadOnlyReactiveProperty<string> FeGwError { get; }

        /// <summary>
        /// 無線 / 優先アクセスポイント
        /// </summary>
        public ReactiveProperty<int> WlanPriority { get; }

        /// <summary>
        /// UDE / DHCP
        /// </summary>
        public ReactiveProperty<int> UdeDhcp { get; }

        /// <summary>
        /// UDE / IP
        /// </summary>
        [RegularExpression(@"^((([01]?\d{1,2}|2[0-4]\d|25[0-5])\.){3}([01]?\d{1,2}|2[0-4]\d|25[0-5]))?$", ErrorMessage = "SETTING_ERROR_IPADDRESS")]
        public ReactiveProperty<string> UdeIp { get; }

        /// <summary>
        /// UDE / IP / エラー通知
        /// </summary>
        public ReadOnlyReactiveProperty<string> UdeIpError { get; }

        /// <summary>
        /// UDE / サブネットマスク
        /// </summary>
        [RegularExpression(@"^(((255\.){3}(255|254|252|248|240|224|192|128|0+))|((255\.){2}(255|254|252|248|240|224|192|128|0+)\.0)|((255\.)(255|254|252|248|240|224|192|128|0+)(\.0+){2})|((255|254|252|248|240|224|192|128|0+)(\.0+){3}))$", ErrorMessage = "SETTING_ERROR_IPADDRESS")]
        public ReactiveProperty<string> UdeMask { get; }

        /// <summary>
        /// UDE / サブネットマスク / エラー通知
        /// </summary>
        public ReadOnlyReactiveProperty<string> UdeMaskError { get; }

        /// <summary>
        /// UDE / デフォルトゲートウェイ
        /// </summary>
        [RegularExpression(@"^((([01]?\d{1,2}|2[0-4]\d|25[0-5])\.){3}([01]?\d{1,2}|2[0-4]\d|25[0-5]))?$", ErrorMessage = "SETTING_ERROR_IPADDRESS")]
        public ReactiveProperty<string> UdeGw { get; }

        /// <summary>
        /// UDE / デフォルトゲートウェイ / エラー通知
        /// </summary>
        public ReadOnlyReactiveProperty<string> UdeGwError { get; }

        /// <summary>
        /// VPU / DHCP
        /// </summary>
        public ReactiveProperty<int> VpuDhcp { get; }

        /// <summary>
        /// VPU / IP
        /// </summary>
        [RegularExpression(@"^((([01]?\d{1,2}|2[0-4]\d|25[0-5])\.){3}([01]?\d{1,2}|2[0-4]\d|25[0-5]))?$", ErrorMessage = "SETTING_ERROR_IPADDRESS")]
        public ReactiveProperty<string> VpuIp { get; }

        /// <summary>
        /// VPU / IP / エラー通知
        /// </summary>
        public ReadOnlyReactiveProperty<string> VpuIpError { get; }

        /// <summary>
        /// VPU / サブネットマスク
        /// </summary>
        [RegularExpression(@"^(((255\.){3}(255|254|252|248|240|224|192|128|0+))|((255\.){2}(255|254|252|248|240|224|192|128|0+)\.0)|((255\.)(255|254|252|248|240|224|192|128|0+)(\.0+){2})|((255|254|252|248|240|224|192|128|0+)(\.0+){3}))$", ErrorMessage = "SETTING_ERROR_IPADDRESS")]
        public ReactiveProperty<string> VpuMask { get; }

        /// <summary>
        /// VPU / サブネットマスク / エラー通知
        /// </summary>
        public ReadOnlyReactiveProperty<string> VpuMaskError { get; }

        /// <summary>
        /// VPU / デフォルトゲートウェイ
        /// </summary>
        [RegularExpression(@"^((([01]?\d{1,2}|2[0-4]\d|25[0-5])\.){3}([01]?\d{1,2}|2[0-4]\d|25[0-5]))?$", ErrorMessage = "SETTING_ERROR_IPADDRESS")]
        public ReactiveProperty<string> VpuGw { get; }

        /// <summary>
        /// VPU / デフォルトゲートウェイ / エラー通知
        /// </summary>
        public ReadOnlyReactiveProperty<string> VpuGwError { get; }

        /// <summary>
        /// MDC（I/F） / MDCのI/F性能の向上
        /// </summary>
        public ReactiveProperty<int> MdcInterface { get; }

        /// <summary>
        /// 共通録画
        /// </summary>
        public ReactiveProperty<int> Rec { get; }

        /// <summary>
        /// 共通録画 / 共通録画を全車内容CTBにする
        /// </summary>
        public ReactiveProperty<bool> RecCtb { get; }

        /// <summary>
        /// DNS
        /// </summary>
        public ReactiveProperty<int> Dns { get; }

        /// <summary>
        /// DNS / 優先
        /// </summary>
        [RegularExpression(@"^((([01]?\d{1,2}|2[0-4]\d|25[0-5])\.){3}([01]?\d{1,2}|2[0-4]\d|25[0-5]))?$", ErrorMessage = "SETTING_ERROR_IPADDRESS")]
        public ReactiveProperty<string> DnsPreffered { get; }

        /// <summary>
        /// DNS / 優先 / エラー通知
        /// </summary>
        public ReadOnlyReactiveProperty<string> DnsPrefferedError { get; }

        /// <summary>
        /// DNS / 代替
        /// </summary>
        [RegularExpression(@"^((([01]?\d{1,2}|2[0-4]\d|25[0-5])\.){3}([01]?\d{1,2}|2[0-4]\d|25[0-5]))?$", ErrorMessage = "SETTING_ERROR_IPADDRESS")]
        public ReactiveProperty<string> DnsAlternate { get; }

        /// <summary>
        /// DNS / 代替 / エラー通知
        /// </summary>
        public ReadOnlyReactiveProperty<string> DnsAlternateError { get; }

        /// <summary>
        /// MTU値 / 有線
        /// </summary>
        public ReactiveProperty<int> MtuLan { get; }

        /// <summary>
        /// MTU値 / UDE
        /// </summary>
        public ReactiveProperty<int> MtuUde { get; }

        /// <summary>
        /// MTU値 / AP
        /// </summary>
        public ReactiveProperty<int> MtuAp { get; }

        /// <summary>
        /// AP設定追加コマンド
        /// </summary>
        public ReactiveCommand ApAddCommand { get; }

        /// <summary>
        /// サーバー IP / サブネットマスク / デフォルトゲートウェイ / 入力許可
        /// </summary>
        public ReadOnlyReactiveProperty<bool> IsServerStatic { get; }

        /// <summary>
        /// FE IP / サブネットマスク / デフォルトゲートウェイ / 入力許可
        /// </summary>
        public ReadOnlyReactiveProperty<bool> IsFeStatic { get; }

        /// <summary>
        /// UDE IP / サブネットマスク / デフォルトゲートウェイ / 入力許可
        /// </summary>
        public ReadOnlyReactiveProperty<bool> IsUdeStatic { get; }

        /// <summary>
        /// VPU IP / サブネットマスク / デフォルトゲートウェイ / 入力許可
        /// </summary>
        public ReadOnlyReactiveProperty<bool> IsVpuStatic { get; }

        /// <summary>
        /// DNS IP / 入力許可
        /// </summary>
        public ReadOnlyReactiveProperty<bool> IsDns { get; }

        /// <summary>
        /// Private raw recording values behind the public `Rec` and `RecCtb`: `_rec` holds the
        /// `SimulRec` string and `_recCtb` holds the Route number.
        /// </summary>
        private ReactiveProperty<string> _rec { get; }
        private ReactiveProperty<int> _recCtb { get; }

        /// <summary>
        /// Private raw DNS values combined into `Dns`: `_dnsSw` is the on/off switch and `_dnsMode`
        /// is the `modeList` index.
        /// </summary>
        private ReactiveProperty<bool> _dnsSw { get; }
        private ReactiveProperty<int> _dnsMode { get; }

        #endregion

        /// <summary>
        /// Logs values to `_config` under chains of string keys naming page, group and field.
        /// Because a `ReactiveProperty` raises its current value on subscribe, each property is
        /// recorded once at construction and again on every change.
        /// </summary>
        private void RegisterChangedValue()
        {
            // サーバー
            ServerDhcp
                .Subscribe(x =>
                {
                    // Choice properties pass their list index, not the stored string.
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_SERVER/Text", "SETTING_NETWORK_DHCP/Text");
                })
                .AddTo(_disposables);
            // Address properties pass their raw text, so entries that failed validation and never
            // reached the model are still recorded.
            ServerIp
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_SERVER/Text", "SETTING_NETWORK_IP/Text");
                })
                .AddTo(_disposables);
            ServerMask
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_SERVER/Text", "SETTING_NETWORK_MASK/Text");
                })
                .AddTo(_disposables);
            ServerGw
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_SERVER/Text", "SETTING_NETWORK_GW/Text");
                })
                .AddTo(_disposables);

            // FE
            FeDhcp
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_FE/Text", "SETTING_NETWORK_DHCP/Text");
                })
                .AddTo(_disposables);
            FeIp
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_FE/Text", "SETTING_NETWORK_IP/Text");
                })
                .AddTo(_disposables);
            FeMask
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_FE/Text", "SETTING_NETWORK_MASK/Text");
                })
                .AddTo(_disposables);
            FeGw
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_FE/Text", "SETTING_NETWORK_GW/Text");
                })
                .AddTo(_disposables);

            // 無線 / グループ
            WlanPriority
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_WIRELESS/Text", "SETTING_NETWORK_WIRELESS_PRIORITY/Text");
                })
                .AddTo(_disposables);

            // 無線 / AP
            _config.AddChangedValue(_config.Config2.GetApConfString(), "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_AP/Text");
            // The AP list is recorded as one string built from the whole configuration: once right
            // away, then again after each `ApList` change.
            ApList.CollectionChangedAsObservable()
                .Subscribe(x =>
                {
                    _config.AddChangedValue(_config.Config2.GetApConfString(), "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_AP/Text");
                })
                .AddTo(_disposables);

            // UDE
            UdeDhcp
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_UDE/Text", "SETTING_NETWORK_DHCP/Text");
                })
                .AddTo(_disposables);
            UdeIp
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_UDE/Text", "SETTING_NETWORK_IP/Text");
                })
                .AddTo(_disposables);
            UdeMask
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_UDE/Text", "SETTING_NETWORK_MASK/Text");
                })
                .AddTo(_disposables);
            UdeGw
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_UDE/Text", "SETTING_NETWORK_GW/Text");
                })
                .AddTo(_disposables);

            // VPU
            VpuDhcp
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_VPU/Text", "SETTING_NETWORK_DHCP/Text");
                })
                .AddTo(_disposables);
            VpuIp
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_VPU/Text", "SETTING_NETWORK_IP/Text");
                })
                .AddTo(_disposables);
            VpuMask
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_VPU/Text", "SETTING_NETWORK_MASK/Text");
                })
                .AddTo(_disposables);
            VpuGw
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_VPU/Text", "SETTING_NETWORK_GW/Text");
                })
                .AddTo(_disposables);

            // MDC(IF)
            MdcInterface
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_MDC/Text", "SETTING_NETWORK_MDCIF/Text");
                })
                .AddTo(_disposables);

            // REC
            Rec
                .Subscribe(x =>
                {
                    // `Rec` is recorded as its `valueList` index, not as the stored `SimulRec`
                    // string.
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_REC/Text", "SETTING_NETWORK_REC/Text");
                })
                .AddTo(_disposables);
            RecCtb
                .Subscribe(x =>
                {
                    // `RecCtb` records a bool, and its field key ends in /Content rather than
                    // /Text.
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_REC/Text", "SETTING_NETWORK_RECCTB/Content");
                })
                .AddTo(_disposables);

            // DNS
            Dns
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_DNS/Text", "SETTING_NETWORK_DNS/Text");
                })
                .AddTo(_disposables);
            DnsPreffered
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_DNS/Text", "SETTING_NETWORK_DNS_PREFERRED/Text");
                })
                .AddTo(_disposables);
            DnsAlternate
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_DNS/Text", "SETTING_NETWORK_DNS_ALTERNATE/Text");
                })
                .AddTo(_disposables);

            // MTU
            MtuLan
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_MTU/Text", "SETTING_NETWORK_MTU_LAN/Text");
                })
                .AddTo(_disposables);
            MtuUde
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_MTU/Text", "SETTING_NETWORK_MTU_UDE/Text");
                })
                .AddTo(_disposables);
            MtuAp
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_MTU/Text", "SETTING_NETWORK_MTU_AP/Text");
                })
                .AddTo(_disposables);

            // Recorded only once, with no subscription: the wireless AP switch string, under the
            // smartphone page keys.
            _config.AddChangedValue(_config.Config2.WirelessSettings.AP.sw, "SETTING_SMARTPHONE_TITLE/Text", "SETTING_SMARTPHONE_SP/Text", "SETTING_SMARTPHONE_SP_MODE/Text"); // AP / AP動作
        }
    }
}
