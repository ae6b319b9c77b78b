/*
 * A view model for one row in the list of wireless access points. It turns the fields of a shared
 * APConfElement into display text through reactive properties, so the row updates whenever that
 * element raises a change. Its edit, delete and enable commands write back to the element or to
 * the station's AP list, and they record changes in the "setting" device's config. All
 * subscriptions live in one CompositeDisposable, which Dispose releases.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Windows.UI.Xaml;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc.Config2.WirelessSettingsElement;
using Prism.Mvvm;
using Unity;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting
{
    /// <summary>
    /// "AP設定"用ビューモデル
    /// メインページに表示する項目一式（１行分）
    /// </summary>
    internal class SettingNetworkApViewModel : BindableBase, IDisposable
    {
        private bool IsDisposed;
        private readonly IViewService _viewService;
        private readonly IConfigManager _config;
        /// <summary>
        /// The one model object that every displayed property is derived from and that the commands
        /// modify.
        /// </summary>
        public APConfElement ApConf;

        public ReadOnlyReactiveProperty<string> Icon { get; }
        public ReadOnlyReactiveProperty<string> Name { get; }
        public ReadOnlyReactiveProperty<string> Enable { get; }
        public ReadOnlyReactiveProperty<string> EnableButton { get; }
        /// <summary>
        /// True only when sw is exactly "ON". Any other value, including null, counts as disabled.
        /// </summary>
        public ReadOnlyReactiveProperty<bool> IsEnabled { get; }

        private bool _isSelected;
        public bool IsSelected
        {
            get
            {
                if (IsDisposed) throw new ObjectDisposedException(this.ToString());

                return _isSelected;
            }
            set
            {
                if (IsDisposed) throw new ObjectDisposedException(this.ToString());

                this.SetProperty(ref _isSelected, value);
                // The row's Visibility follows selection: selecting the row makes it Visible, and
                // deselecting collapses it.
                Visibility.Value = value ? Windows.UI.Xaml.Visibility.Visible : Windows.UI.Xaml.Visibility.Collapsed;
            }
        }

        private ReadOnlyReactiveProperty<string> _ssid { get; }
        private ReadOnlyReactiveProperty<string> _name { get; }
        private ReadOnlyReactiveProperty<string> _apType { get; }

        ~SettingNetworkApViewModel()
        {
            Dispose();
        }

        /// <summary>
        /// Starts signaled so the first edit can get in. It works as a one-at-a-time gate for the
        /// edit dialog and is not used to block a thread.
        /// </summary>
        private readonly AutoResetEvent _autoResetEvent = new AutoResetEvent(true);
        private readonly CompositeDisposable _disposables = new CompositeDisposable();

        public ReactiveCommand EditCommand { get; } = new ReactiveCommand();
        public ReactiveCommand DeleteCommand { get; } = new ReactiveCommand();
        public ReactiveCommand EnableCommand { get; } = new ReactiveCommand();

        public ReactiveProperty<Visibility> Visibility = new ReactiveProperty<Visibility>(Windows.UI.Xaml.Visibility.Collapsed);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="apConf"></param>
        public SettingNetworkApViewModel(APConfElement apConf)
        {
            _viewService = App.Container.Resolve<IViewService>();
            var bwc = App.Container.Resolve<IBwc>("setting");
            _config = bwc.Config;
            ApConf = apConf;

            IsEnabled = ApConf.ObserveProperty(x => x.sw)
                .Select(x => x == "ON")
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);

            _ssid = ApConf.ObserveProperty(x => x.SSID)
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            _name = ApConf.ObserveProperty(x => x.Name)
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            // A TYPE equal to "ST1" gets the VPU text. Any other TYPE gets the UDE text. Icon
            // below uses the same split.
            _apType = ApConf.ObserveProperty(x => x.TYPE)
                .Select(x => x == "ST1" ? "SETTING_NETWORK_AP_TYPE_VPU".ToLocalized() : "SETTING_NETWORK_AP_TYPE_UDE".ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);

            Icon = ApConf.ObserveProperty(x => x.TYPE)
                .Select(x => x == "ST1" ? "\ue804" : "\uebc3")
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);

            // Emits once all three sources have a value and again whenever one changes. For
            // example, a name of "Office" and an SSID of "Net1" give "<localized
            // type>/Office/Net1".
            Name = Observable.CombineLatest(_ssid, _name, _apType, (ssid, name, apType) => $"{apType}/{name}/{ssid}")
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);

            // Enable shows the current state, while EnableButton offers the opposite action. With
            // sw set to "ON", Enable reads the enable text and the button reads the disable text.
            Enable = IsEnabled.Select(x => x ? "SETTING_NETWORK_AP_ENABLE".ToLocalized() : "SETTING_NETWORK_AP_DISABLE".ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);

            EnableButton = IsEnabled.Select(x => x ? "SETTING_NETWORK_AP_DISABLE".ToLocalized() : "SETTING_NETWORK_AP_ENABLE".ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);

            // "編集"ボタン（ダイアログ表示）
            EditCommand.Subscribe(async _ =>
            {
                // WaitOne(0) returns at once. If an earlier edit dialog is still open, this click
                // is dropped rather than queued.
                if (!_autoResetEvent.WaitOne(0))
                    return;
                try
                {
                    try
                    {
                        await _viewService.ShowSettingApEditDialog(ApConf);
                        // Runs only if the dialog returns without throwing. It records the whole
                        // AP configuration string under the network and AP titles.
                        _config.AddChangedValue(_config.Config2.GetApConfString(), "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_AP/Text");
                    }
                    catch (Exception ex)
                    {
                        AppLogger.Error("SettingNetworkApView EditCommand error.", ex);
                        await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                    }
                }
                finally
                {
                    // Reopens the gate even after an error, so later edit clicks still work.
                    _autoResetEvent.Set();
                }
            })
                .AddTo(_disposables);

            // "削除"ボタン
            DeleteCommand.Subscribe(_ =>
            {
                // Removes the same object that was passed in as ApConf from the station's APConf
                // list. No change is recorded here.
                _config.Config2.WirelessSettings.Station.APConf.Remove(apConf);
            })
                .AddTo(_disposables);

            // "有効/無効"ボタン
            EnableCommand.Subscribe(_ =>
            {
                // Flips the value, so "ON" becomes "OFF" and anything else becomes "ON". The new
                // sw then flows through IsEnabled and also fires the subscription below.
                ApConf.sw = (IsEnabled.Value ? "OFF" : "ON");
                _config.AddChangedValue(_config.Config2.GetApConfString(), "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_AP/Text");
            })
                .AddTo(_disposables);

            // IsEnabledプロパティの変化を監視
            IsEnabled
                .Subscribe(x =>
                {
                    // Runs once at construction with the current state and again on every change.
                    // It records the raw sw value together with this AP's id.
                    _config.AddChangedValue(ApConf.sw, true, "SETTING_NETWORK_TITLE/Text", "SETTING_NETWORK_AP/Text", "SETTING_NETWORK_AP_ENABLE", ApConf.id.ToString());
                })
                .AddTo(_disposables);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Ends every subscription above, so the row stops following ApConf and the commands
            // stop acting.
            _disposables.Dispose();
            _autoResetEvent.Dispose();
            IsDisposed = true;
            GC.SuppressFinalize(this);
        }
    }
}
