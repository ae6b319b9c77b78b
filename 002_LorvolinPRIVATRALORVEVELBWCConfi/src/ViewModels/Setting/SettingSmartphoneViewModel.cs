/*
 * Presents the camera's smartphone access-point and Wi-Fi band settings as two-way bound reactive
 * properties that read from and write to the shared configuration model. The constructor resolves
 * the configuration, binds each field with its converter and validation, and derives the error
 * texts, the static-IP flag, the shown SSID and the masked key. It then combines every error text
 * into one flag that it pushes back to the configuration. RegisterChangedValue runs last because
 * it subscribes to properties that must already exist. Dispose releases every binding through one
 * CompositeDisposable.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net;
using System.Reactive.Disposables;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Validation;
using Prism.Mvvm;
using Reactive.Bindings.Notifiers;
using Unity;
using System.Reactive.Linq;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting
{
    /// <summary>
    /// SettingSmartphoneハンドラー
    /// </summary>
    internal class SettingSmartphoneViewModel : BindableBase, IDisposable
    {
        /// <summary>
        /// Set once in the constructor from the container's "setting" registration; every binding
        /// and change record in this class reads or writes through it.
        /// </summary>
        private Models.Bwc.IConfigManager _config;
        /// <summary>
        /// Gathers every binding and subscription made here, so a single Dispose detaches this
        /// screen from the configuration model.
        /// </summary>
        private CompositeDisposable _disposables = new();

        /// <summary>
        /// エラー状態
        /// </summary>
        public ReadOnlyReactiveProperty<bool> HasError { get; }

        /// <summary>
        /// スマートフォンモード
        /// </summary>
        public ReactiveProperty<bool> SpMode { get; }

        /// <summary>
        /// スマートフォン名
        /// </summary>
        [StringLength(10, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> SpName { get; }

        /// <summary>
        /// スマートフォン名エラーメッセージ
        /// </summary>
        public ReadOnlyReactiveProperty<string> SpNameError { get; }

        /// <summary>
        /// スマートフォン接続SSID
        /// </summary>
        [StringLength(32, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> SpSsid { get; }

        /// <summary>
        /// スマートフォン接続SSIDエラーメッセージ
        /// </summary>
        public ReadOnlyReactiveProperty<string> SpSsidError { get; }

        /// <summary>
        /// スマートフォン接続SSID(実際の値)
        /// </summary>
        public ReadOnlyReactiveProperty<string> SpSsidActual { get; }

        /// <summary>
        /// スマートフォン接続SSIDセキュリティ設定
        /// </summary>
        public ReadOnlyReactiveProperty<string> SpSecurity { get; }

        /// <summary>
        /// スマートフォン接続SSIDブロードキャスト
        /// </summary>
        public ReactiveProperty<bool> SpBroadcast { get; }

        /// <summary>
        /// スマートフォン接続SSIDセキュリティキー
        /// </summary>
        [Validation.StringLengthWitoutEmpty(MaxLength = 63, MinLength = 8, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> SpKey { get; }
        
        /// <summary>
        /// スマートフォン接続SSIDセキュリティキーエラーメッセージ
        /// </summary>
        public ReadOnlyReactiveProperty<string> SpKeyError { get; }

        /// <summary>
        /// スマートフォン接続SSIDセキュリティキー(実際の値)
        /// </summary>
        public ReactiveProperty<string> SpKeyActual { get; } = new();

        /// <summary>
        /// スマートフォン接続SSIDセキュリティキー表示フラグ
        /// </summary>
        public ReactiveProperty<bool> SpKeyCleared { get; } = new(false);

        /// <summary>
        /// スマートフォン接続SSIDセキュリティキー表示状態
        /// </summary>
        public ReactiveProperty<bool> SpKeyShown { get; } = new();

        /// <summary>
        /// スマートフォンIP設定
        /// </summary>
        public ReactiveProperty<int> SpDhcp { get; }

        /// <summary>
        /// スマートフォンIP設定-IP
        /// </summary>
        [RegularExpression(@"^((([01]?\d{1,2}|2[0-4]\d|25[0-5])\.){3}([01]?\d{1,2}|2[0-4]\d|25[0-5]))?$", ErrorMessage = "SETTING_ERROR_IPADDRESS")]
        public ReactiveProperty<string> SpIp { get; }

        /// <summary>
        /// スマートフォンIP設定-IPエラーメッセージ
        /// </summary>
        public ReadOnlyReactiveProperty<string> SpIpError { get; }

        /// <summary>
        /// スマートフォンIP設定-サブネットマスク
        /// </summary>
        [RegularExpression(@"^(((255\.){3}(255|254|252|248|240|224|192|128|0+))|((255\.){2}(255|254|252|248|240|224|192|128|0+)\.0)|((255\.)(255|254|252|248|240|224|192|128|0+)(\.0+){2})|((255|254|252|248|240|224|192|128|0+)(\.0+){3}))$", ErrorMessage = "SETTING_ERROR_IPADDRESS")]
        public ReactiveProperty<string> SpMask { get; }

        /// <summary>
        /// スマートフォンIP設定-サブネットマスクエラーメッセージ
        /// </summary>
        public ReadOnlyReactiveProperty<string> SpMaskError { get; }

        /// <summary>
        /// スマートフォンIP設定-デフォルトゲートウェイ
        /// </summary>
        [RegularExpression(@"^((([01]?\d{1,2}|2[0-4]\d|25[0-5])\.){3}([01]?\d{1,2}|2[0-4]\d|25[0-5]))?$", ErrorMessage = "SETTING_ERROR_IPADDRESS")]
        public ReactiveProperty<string> SpGw { get; }

        /// <summary>
        /// スマートフォンIP設定-デフォルトゲートウェイエラーメッセージ
        /// </summary>
        public ReadOnlyReactiveProperty<string> SpGwError { get; }

        /// <summary>
        /// スマートフォンIP設定が固定IPかどうか
        /// </summary>
        public ReadOnlyReactiveProperty<bool> IsSpStatic { get; }

        /// <summary>
        /// 無線LAN使用 / 2.4GHz
        /// </summary>
        public ReactiveProperty<bool> WlanBand24 { get; } = new();

        /// <summary>
        /// 無線LAN使用 / 5GHz
        /// </summary>
        public ReactiveProperty<bool> WlanBand5 { get; } = new();

        /// <summary>
        /// 無線LAN使用
        /// </summary>
        public ReactiveProperty<int> WlanBand { get; }

        /// <summary>
        /// 無線LAN使用 / 2.4GHz / 1
        /// </summary>
        public ReactiveProperty<bool> WlanCh1 { get; }

        /// <summary>
        /// 無線LAN使用 / 2.4GHz / 2
        /// </summary>
        public ReactiveProperty<bool> WlanCh2 { get; }

        /// <summary>
        /// 無線LAN使用 / 2.4GHz / 3
        /// </summary>
        public ReactiveProperty<bool> WlanCh3 { get; }

        /// <summary>
        /// 無線LAN使用 / 2.4GHz / 4
        /// </summary>
        public ReactiveProperty<bool> WlanCh4 { get; }

        /// <summary>
        /// 無線LAN使用 / 2.4GHz / 5
        /// </summary>
        public ReactiveProperty<bool> WlanCh5 { get; }

        /// <summary>
        /// 無線LAN使用 / 2.4GHz / 6
        /// </summary>
        public ReactiveProperty<bool> WlanCh6 { get; }

        /// <summary>
        /// 無線LAN使用 / 2.4GHz / 7
        /// </summary>
        public ReactiveProperty<bool> WlanCh7 { get; }

        /// <summary>
        /// 無線LAN使用 / 2.4GHz / 8
        /// </summary>
        public ReactiveProperty<bool> WlanCh8 { get; }

        /// <summary>
        /// 無線LAN使用 / 2.4GHz / 9
        /// </summary>
        public ReactiveProperty<bool> WlanCh9 { get; }

        /// <summary>
        /// 無線LAN使用 / 2.4GHz / 10
        /// </summary>
        public ReactiveProperty<bool> WlanCh10 { get; }

        /// <summary>
        /// 無線LAN使用 / 2.4GHz / 11
        /// </summary>
        public ReactiveProperty<bool> WlanCh11 { get; }

        /// <summary>
        /// 無線LAN使用 / 5GHz / 149ch
        /// </summary>
        public ReactiveProperty<bool> WlanCh149 { get; }

        /// <summary>
        /// 無線LAN使用 / 5GHz / 153ch
        /// </summary>
        public ReactiveProperty<bool> WlanCh153 { get; }

        /// <summary>
        /// 無線LAN使用 / 5GHz / 157ch
        /// </summary>
        public ReactiveProperty<bool> WlanCh157 { get; }

        /// <summary>
        /// 無線LAN使用 / 5GHz / 161ch
        /// </summary>
        public ReactiveProperty<bool> WlanCh161 { get; }

        /// <summary>
        /// 無線LAN使用 / 5GHz / 165ch
        /// </summary>
        public ReactiveProperty<bool> WlanCh165 { get; }

        /// <summary>
        /// 無線LAN使用 / 5GHz / 151ch
        /// </summary>
        public ReactiveProperty<bool> WlanCh151 { get; }

        /// <summary>
        /// 無線LAN使用 / 5GHz / 159ch
        /// </summary>
        public ReactiveProperty<bool> WlanCh159 { get; }

        /// <summary>
        /// 無線LAN使用 / 5GHz / 155ch
        /// </summary>
        public ReactiveProperty<bool> WlanCh155 { get; }

        /// <summary>
        /// 設定変更管理のリストに変更点を登録する
        /// </summary>
        private void RegisterChangedValue()
        {
            // Each subscription fires at once with the loaded value and then on every edit,
            // passing the value together with a path of localization keys to AddChangedValue.
            SpMode.Subscribe(x => _config.AddChangedValue(x ? "ON" : "OFF", "SETTING_SMARTPHONE_TITLE/Text", "SETTING_SMARTPHONE_SP/Text", "SETTING_SMARTPHONE_SP_MODE/Text")).AddTo(_disposables);
            SpName.Subscribe(x => _config.AddChangedValue(x, "SETTING_SMARTPHONE_TITLE/Text", "SETTING_SMARTPHONE_SP/Text", "SETTING_SMARTPHONE_SP_NAME/Text")).AddTo(_disposables);
            SpSsid.Subscribe(x => _config.AddChangedValue(x, "SETTING_SMARTPHONE_TITLE/Text", "SETTING_SMARTPHONE_SP/Text", "SETTING_SMARTPHONE_SP_SSID/Text")).AddTo(_disposables);
            SpSecurity.Subscribe(x => _config.AddChangedValue(x, "SETTING_SMARTPHONE_TITLE/Text", "SETTING_SMARTPHONE_SP/Text", "SETTING_SMARTPHONE_SP_SECURITY/Text")).AddTo(_disposables);
            SpBroadcast.Subscribe(x => _config.AddChangedValue(x, "SETTING_SMARTPHONE_TITLE/Text", "SETTING_SMARTPHONE_SP/Text", "SETTING_SMARTPHONE_SP_BROADCAST/Text")).AddTo(_disposables);
            // Subscribes to the raw key, not the masked SpKeyActual, so the value passed along is
            // the one the user entered.
            SpKey.Subscribe(x => _config.AddChangedValue(x, "SETTING_SMARTPHONE_TITLE/Text", "SETTING_SMARTPHONE_SP/Text", "SETTING_SMARTPHONE_SP_KEY/Text")).AddTo(_disposables);
            SpDhcp.Subscribe(x => _config.AddChangedValue(x, "SETTING_SMARTPHONE_TITLE/Text", "SETTING_SMARTPHONE_SP/Text", "SETTING_SMARTPHONE_SP_DHCP/Text")).AddTo(_disposables);
            SpIp.Subscribe(x => _config.AddChangedValue(x, "SETTING_SMARTPHONE_TITLE/Text", "SETTING_SMARTPHONE_SP/Text", "SETTING_SMARTPHONE_SP_IP/Text")).AddTo(_disposables);
            SpMask.Subscribe(x => _config.AddChangedValue(x, "SETTING_SMARTPHONE_TITLE/Text", "SETTING_SMARTPHONE_SP/Text", "SETTING_SMARTPHONE_SP_MASK/Text")).AddTo(_disposables);
            SpGw.Subscribe(x => _config.AddChangedValue(x, "SETTING_SMARTPHONE_TITLE/Text", "SETTING_SMARTPHONE_SP/Text", "SETTING_SMARTPHONE_SP_GW/Text")).AddTo(_disposables);
            WlanBand.Subscribe(x => _config.AddChangedValue(x, "SETTING_SMARTPHONE_TITLE/Text", "SETTING_SMARTPHONE_WLAN/Text", "SETTING_SMARTPHONE_WLAN_BAND/Text")).AddTo(_disposables);
            // Folds the eleven 2.4 GHz flags into one string built from bool.ToString, so that one
            // entry covers the whole channel list. For example, only ch1 on gives
            // "TrueFalseFalse…False", and toggling any single channel changes the string.
            WlanCh1.CombineLatest(WlanCh2, WlanCh3, WlanCh4, WlanCh5, WlanCh6, WlanCh7, WlanCh8, WlanCh9, WlanCh10, WlanCh11, (ch1, ch2, ch3, ch4, ch5, ch6, ch7, ch8, ch9, ch10, ch11) => $"{ch1}{ch2}{ch3}{ch4}{ch5}{ch6}{ch7}{ch8}{ch9}{ch10}{ch11}")
                .Subscribe(x => _config.AddChangedValue(x, "SETTING_SMARTPHONE_TITLE/Text", "SETTING_SMARTPHONE_WLAN/Text", "SETTING_SMARTPHONE_WLAN_CH_24/Text"))
                .AddTo(_disposables);
            // Same folding for the 5 GHz flags; the string follows the order the lambda lists them
            // (149, 153, 157, 161, 165, 151, 159, 155), not numeric order.
            WlanCh149.CombineLatest(WlanCh153, WlanCh157, WlanCh161, WlanCh165, WlanCh151, WlanCh159, WlanCh155, (ch149, ch153, ch157, ch161, ch165, ch151, ch159, ch155) => $"{ch149}{ch153}{ch157}{ch161}{ch165}{ch151}{ch159}{ch155}")
                .Subscribe(x => _config.AddChangedValue(x, "SETTING_SMARTPHONE_TITLE/Text", "SETTING_SMARTPHONE_WLAN/Text", "SETTING_SMARTPHONE_WLAN_CH_5/Text"))
                .AddTo(_disposables);

            // Unlike the subscriptions above, this loop runs once at construction. It passes each
            // station AP entry's sw with true and the entry id as an extra key segment, so later
            // changes to those entries are not picked up here.
            foreach (var item in _config.Config2.WirelessSettings.Station.APConf)
            {
                _config.AddChangedValue(item.sw, true, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_AP/Text", "SETTING_NETWORK_AP_ENABLE", item.id.ToString());
            }
        }

        /// <summary>
        /// Falls back to Dispose if the owner never calls it; Dispose suppresses this finalizer, so
        /// the release happens only once through that path.
        /// </summary>
        ~SettingSmartphoneViewModel()
        {
            Dispose();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingSmartphoneViewModel()
        {
            // Uses the named "setting" registration, so this screen edits the same configuration
            // object that other code resolving that name sees.
            _config = App.Container.Resolve<Models.Bwc.IBwc>("setting").Config;

            // The model stores "ON"/"OFF"; any other stored text reads as false, and writing back
            // always produces "ON" or "OFF".
            SpMode = _config.Config2.WirelessSettings.AP.ToReactivePropertyAsSynchronized(x => x.sw, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);

            // ネットワーク設定と関連付け
            SpName = _config.Config2.WirelessSettings.AP.ToReactivePropertyAsSynchronized(x => x.Name, ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => SpName).AddTo(_disposables);
            // ObserveErrorChanged emits the current error collection, or null when there are none;
            // the first message key is localized, so the result is null when the name is valid and
            // the localized text of the first error otherwise.
            SpNameError = SpName.ObserveErrorChanged.Select(x => (x as System.Collections.IEnumerable)?.Cast<string>()?.FirstOrDefault()?.ToLocalized()).ToReadOnlyReactiveProperty().AddTo(_disposables);

            SpSsid = _config.Config2.WirelessSettings.AP.ToReactivePropertyAsSynchronized(x => x.SSID, ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => SpSsid).AddTo(_disposables);
            SpSsidError = SpSsid.ObserveErrorChanged.Select(x => (x as System.Collections.IEnumerable)?.Cast<string>()?.FirstOrDefault()?.ToLocalized()).ToReadOnlyReactiveProperty().AddTo(_disposables);

            // Read-only: a Protocol value X is shown as the localized text of the key
            // SETTING_SMARTPHONE_SP_SECURITY_X, and nothing is written back.
            SpSecurity = _config.Config2.WirelessSettings.AP.ObserveProperty(x => x.Protocol).Select(x => $"SETTING_SMARTPHONE_SP_SECURITY_{x}".ToLocalized()).ToReadOnlyReactiveProperty().AddTo(_disposables);
            // Stored as an integer: only 1 reads as true, and writing back gives 1 or 0.
            SpBroadcast = _config.Config2.WirelessSettings.AP.ToReactivePropertyAsSynchronized(x => x.BroadcastSSID, x => x == 1, x => x ? 1 : 0).AddTo(_disposables);

            // With ignoreValidationErrorValue set, a key that breaks the 8–63 printable-ASCII
            // rules stays in the property and produces an error, but it is not written to the
            // model.
            SpKey = _config.Config2.WirelessSettings.AP.ToReactivePropertyAsSynchronized(x => x.PSK, ignoreValidationErrorValue: true)
                .SetValidateAttribute(() => SpKey).AddTo(_disposables);
            SpKeyError = SpKey.ObserveErrorChanged.Select(x => (x as System.Collections.IEnumerable)?.Cast<string>()?.FirstOrDefault()?.ToLocalized()).ToReadOnlyReactiveProperty().AddTo(_disposables);

            // Maps the stored mode string to its position in modeList. A mode not in the list
            // gives -1, and writing -1 or any other out-of-range index back stores null, because
            // ElementAtOrDefault returns the default there.
            SpDhcp = _config.Config2.NetworkSettings.APLAN.ToReactivePropertyAsSynchronized(x => x.mode, x => Models.Bwc.Config2.NetworkSettingsElement.APLANElement.modeList.IndexOf(x), x => Models.Bwc.Config2.NetworkSettingsElement.APLANElement.modeList.ElementAtOrDefault(x)).AddTo(_disposables);

            // Binds only the first DHCP address entry. A null address shows as "", and "" writes
            // back as null. Text that fails the pattern is not written back, so IPAddress.Parse
            // only sees matching text. A second check, fed by the current SpDhcp value, rejects an
            // empty address when the mode is STATIC.
            SpIp = _config.Config2.NetworkSettings.APLAN.DHCP.Addr[0].ToReactivePropertyAsSynchronized(x => x.IP, x => x?.ToString() ?? "", x => x.IsNullOrEmpty() ? null : IPAddress.Parse(x), ignoreValidationErrorValue: true).SetValidateAttribute(() => SpIp).SetValidateNotifyError(x => IpValidateNotifyError(Models.Bwc.Config2.NetworkSettingsElement.APLANElement.modeList.ElementAtOrDefault(SpDhcp.Value), x)).AddTo(_disposables);
            SpIpError = SpIp.ObserveErrorChanged.Select(x => (x as System.Collections.IEnumerable)?.Cast<string>()?.FirstOrDefault()?.ToLocalized()).ToReadOnlyReactiveProperty().AddTo(_disposables);
            SpMask = _config.Config2.NetworkSettings.APLAN.DHCP.Addr[0].ToReactivePropertyAsSynchronized(x => x.Mask, x => x?.ToString() ?? "", x => x.IsNullOrEmpty() ? null : IPAddress.Parse(x), ignoreValidationErrorValue: true).SetValidateAttribute(() => SpMask).SetValidateNotifyError(x => IpValidateNotifyError(Models.Bwc.Config2.NetworkSettingsElement.APLANElement.modeList.ElementAtOrDefault(SpDhcp.Value), x)).AddTo(_disposables);
            SpMaskError = SpMask.ObserveErrorChanged.Select(x => (x as System.Collections.IEnumerable)?.Cast<string>()?.FirstOrDefault()?.ToLocalized()).ToReadOnlyReactiveProperty().AddTo(_disposables);
            // Has no empty check, so an empty gateway passes in both DHCP and STATIC mode; the
            // optional group in its pattern also lets "" match.
            SpGw = _config.Config2.NetworkSettings.APLAN.DHCP.Addr[0].ToReactivePropertyAsSynchronized(x => x.GW, x => x?.ToString() ?? "", x => x.IsNullOrEmpty() ? null : IPAddress.Parse(x), ignoreValidationErrorValue: true).SetValidateAttribute(() => SpGw).AddTo(_disposables);
            SpGwError = SpGw.ObserveErrorChanged.Select(x => (x as System.Collections.IEnumerable)?.Cast<string>()?.FirstOrDefault()?.ToLocalized()).ToReadOnlyReactiveProperty().AddTo(_disposables);

            // True only when smartphone mode is on and the selected mode string is exactly
            // "STATIC"; an unknown mode index reads as not static.
            IsSpStatic = SpDhcp.CombineLatest(SpMode, (dhcp, mode) => mode && Models.Bwc.Config2.NetworkSettingsElement.APLANElement.modeList.ElementAtOrDefault(dhcp) == "STATIC").ToReadOnlyReactiveProperty().AddTo(_disposables);

            // The empty-address check reads SpDhcp only when it runs. Re-validating here makes a
            // switch to STATIC flag an empty IP or mask at once, and a switch back to DHCP clears
            // that error, without the user editing those fields.
            SpDhcp.Subscribe(_ =>
            {
                SpIp.ForceValidate();
                SpMask.ForceValidate();
            }).AddTo(_disposables);

            // Runs before WlanBand is assigned on the lines below. It is only reached without
            // error because the initial false value skips the branch; a true initial value here
            // would touch WlanBand while it is still null.
            WlanBand24.Subscribe(x =>
            {
                if (x)
                {
                    WlanBand.Value = 0;
                }
            }).AddTo(_disposables);
            WlanBand5.Subscribe(x =>
            {
                if (x)
                {
                    WlanBand.Value = 1;
                }
            }).AddTo(_disposables);

            // The band is stored as 0 for 2.4 GHz and 1 for 5 GHz; the two checkbox properties
            // mirror it.
            WlanBand = _config.Config2.WirelessSettings.AP.ToReactivePropertyAsSynchronized(x => x.Band).AddTo(_disposables);
            // Keeps the two band checkboxes mutually exclusive: a stored 1 sets WlanBand24 false
            // and WlanBand5 true. Any other number clears both. The write-back through the
            // checkbox subscriptions stops because ReactiveProperty ignores assigning the same
            // value again.
            WlanBand.Subscribe(x =>
            {
                WlanBand24.Value = x == 0;
                WlanBand5.Value = x == 1;
            }).AddTo(_disposables);

            // Each channel is stored as "ON"/"OFF" text; only "ON" reads as enabled, and writing
            // back always produces "ON" or "OFF".
            WlanCh1 = _config.Config2.WirelessSettings.AP.ChanList24.ToReactivePropertyAsSynchronized(x => x.ch1, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);
            WlanCh2 = _config.Config2.WirelessSettings.AP.ChanList24.ToReactivePropertyAsSynchronized(x => x.ch2, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);
            WlanCh3 = _config.Config2.WirelessSettings.AP.ChanList24.ToReactivePropertyAsSynchronized(x => x.ch3, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);
            WlanCh4 = _config.Config2.WirelessSettings.AP.ChanList24.ToReactivePropertyAsSynchronized(x => x.ch4, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);
            WlanCh5 = _config.Config2.WirelessSettings.AP.ChanList24.ToReactivePropertyAsSynchronized(x => x.ch5, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);
            WlanCh6 = _config.Config2.WirelessSettings.AP.ChanList24.ToReactivePropertyAsSynchronized(x => x.ch6, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);
            WlanCh7 = _config.Config2.WirelessSettings.AP.ChanList24.ToReactivePropertyAsSynchronized(x => x.ch7, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);
            WlanCh8 = _config.Config2.WirelessSettings.AP.ChanList24.ToReactivePropertyAsSynchronized(x => x.ch8, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);
            WlanCh9 = _config.Config2.WirelessSettings.AP.ChanList24.ToReactivePropertyAsSynchronized(x => x.ch9, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);
            WlanCh10 = _config.Config2.WirelessSettings.AP.ChanList24.ToReactivePropertyAsSynchronized(x => x.ch10, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);
            WlanCh11 = _config.Config2.WirelessSettings.AP.ChanList24.ToReactivePropertyAsSynchronized(x => x.ch11, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);
            WlanCh149 = _config.Config2.WirelessSettings.AP.ChanList50.ToReactivePropertyAsSynchronized(x => x.ch149, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);
            WlanCh153 = _config.Config2.WirelessSettings.AP.ChanList50.ToReactivePropertyAsSynchronized(x => x.ch153, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);
            WlanCh157 = _config.Config2.WirelessSettings.AP.ChanList50.ToReactivePropertyAsSynchronized(x => x.ch157, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);
            WlanCh161 = _config.Config2.WirelessSettings.AP.ChanList50.ToReactivePropertyAsSynchronized(x => x.ch161, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);
            WlanCh165 = _config.Config2.WirelessSettings.AP.ChanList50.ToReactivePropertyAsSynchronized(x => x.ch165, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);
            WlanCh151 = _config.Config2.WirelessSettings.AP.ChanList50.ToReactivePropertyAsSynchronized(x => x.ch151, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);
            WlanCh159 = _config.Config2.WirelessSettings.AP.ChanList50.ToReactivePropertyAsSynchronized(x => x.ch159, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);
            WlanCh155 = _config.Config2.WirelessSettings.AP.ChanList50.ToReactivePropertyAsSynchronized(x => x.ch155, x => x == "ON", x => x ? "ON" : "OFF").AddTo(_disposables);

            // Read once and captured by the closures below, so a later change to the camera ID or
            // serial number in the configuration does not refresh the shown SSID or key.
            string cameraId = _config.Config2.SystemSettings.CameraID;
            string serial = _config.Config1.BasicInformation.SerialNumber;

            // スマートフォン接続SSID
            SpSsidActual = SpSsid.CombineLatest(WlanBand24, WlanBand5, (ssid, band24, band5) =>
            {
                // The band letter is "G" for 2.4 GHz, "A" for 5 GHz and empty when neither
                // checkbox is set; it is recomputed whenever the SSID or either band flag changes.
                var band = band24 ? "G" : band5 ? "A" : "";
                return ssid.ConvertToActual(cameraId, serial, "", band);
            }).ToReadOnlyReactiveProperty().AddTo(_disposables);

            // スマートフォンセキュリティキー
            SpKey.CombineLatest(SpKeyShown, SpKeyCleared, (key, shown, cleared) => new Tuple<string, bool, bool>(key, shown, cleared)).Subscribe(x =>
            {
                // The converted key is computed on every change, but it is shown only when
                // SpKeyShown is true; otherwise only its length can matter.
                var actualKey = x.Item1.ConvertToActual(cameraId, serial, "", "");
                if (x.Item2)
                {
                    SpKeyActual.Value = actualKey;
                }
                else
                {
                    // When hidden and SpKeyCleared is set, the mask length follows the converted
                    // key: an 8-character result shows 8 bullets, and an empty SpKey shows an
                    // empty box.
                    if (x.Item3)
                    {
                        // The emptiness test is on the entered key, while the bullet count comes
                        // from the converted key, so the two can differ in length.
                        SpKeyActual.Value = x.Item1.IsNullOrEmpty() ? "" : string.Concat(Enumerable.Repeat("●", actualKey.Length));
                    }
                    else
                    {
                        SpKeyActual.Value = "●●●●●●●●●●";  // 設定値に依らず、マスクしたときは10桁固定で表示する
                    }
                }
            }).AddTo(_disposables);

            // CombineLatest emits once every source has a value. Read-only reactive properties
            // deliver their current value on subscribe, so the flag is computed at once and is
            // true when any of the six texts is non-empty.
            HasError = new ReadOnlyReactiveProperty<string>[] {
                SpNameError,
                SpSsidError,
                SpKeyError,
                SpIpError,
                SpMaskError,
                SpGwError
            }.CombineLatest((x) => x.Any(y => !y.IsNullOrEmpty())).ToReadOnlyReactiveProperty().AddTo(_disposables);
            // Pushes the combined error state into the shared configuration on every change,
            // including the initial value.
            HasError.Subscribe(x => _config.HasError = x).AddTo(_disposables);

            // Must run after every property above is created, since it subscribes to all of them.
            RegisterChangedValue();
        }

        /// <summary>
        /// Disposing the CompositeDisposable ends all bindings and subscriptions; calling Dispose
        /// again does nothing more, because CompositeDisposable ignores repeated disposal.
        /// </summary>
        public void Dispose()
        {
            _disposables.Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// IPアドレスの必要性チェック
        /// </summary>
        /// <param name="mode">IP設定</param>
        /// <param name="ip">IPアドレス</param>
        /// <returns>エラーメッセージ</returns>
        private string IpValidateNotifyError(string mode, string ip)
        {
            // Returns a message key that the matching error property localizes. It only rejects an
            // empty value in STATIC mode, so an unknown mode (null) or DHCP never reports an error
            // here.
            if (mode == "STATIC" && ip.IsNullOrEmpty())
            {
                return "SETTING_ERROR_EMPTY";
            }
            else
            {
                return null;
            }
        }
    }
}
