/*
 * Binds the settings page's options two-way to the stored settings object. Time sync and IP alert
 * map directly. Theme and camera model each drive a pair of mutually exclusive booleans, which
 * write the chosen value back and are refreshed from it. The adapter list is read once, and the
 * selected index is converted to and from the MAC address in the settings. Each pair is subscribed
 * before its backing property exists; this works because the pair's first value, false, never
 * touches that property.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Disposables;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Windows.UI.Xaml;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Unity;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.ToolSetting
{
    internal class ToolSettingViewViewModel : BindableBase, IDisposable
    {
        private ISetting _setting;
        private INic _nic;

        public ReactiveProperty<bool> AutoTimeSync { get; }
        public ReactiveProperty<bool> IsShowIpAlert { get; }
        public ReactiveProperty<bool> ThemeLight { get; } = new ReactiveProperty<bool>();
        public ReactiveProperty<bool> ThemeDark { get; } = new ReactiveProperty<bool>();
        public ReactiveProperty<bool> ConfigModelP { get; } = new ReactiveProperty<bool>();
        public ReactiveProperty<bool> ConfigModelE { get; } = new ReactiveProperty<bool>();

        public ReadOnlyReactiveCollection<string> NicList { get; }
        private ObservableCollection<NicInfo> _nicInfoList { get; } = new ObservableCollection<NicInfo>();
        public ReactiveProperty<int> SelectedIndex { get; }

        private ReactiveProperty<ApplicationTheme> _theme { get; }
        private ReactiveProperty<string> _configModel { get; }

        /// <summary>破棄時にバインドを全て破棄する<see cref="CompositeDisposable" /></summary>
        private CompositeDisposable _disposables = new CompositeDisposable();
        ~ToolSettingViewViewModel()
        {
            Dispose();
        }

        public ToolSettingViewViewModel()
        {
            _setting = App.Container.Resolve<ISetting>();
            _nic = App.Container.Resolve<INic>();

            // Changes flow both ways, and the stored value is pushed to the page as soon as it is
            // subscribed.
            AutoTimeSync = _setting.ToReactivePropertyAsSynchronized(
                                x => x.AutoTimeSync,
                                ReactivePropertyMode.RaiseLatestValueOnSubscribe)
                            .AddTo(_disposables);
            IsShowIpAlert = _setting.ToReactivePropertyAsSynchronized(
                                x => x.IsShowIpAlert,
                                ReactivePropertyMode.RaiseLatestValueOnSubscribe)
                            .AddTo(_disposables);

            // ThemeChanged
            ThemeLight.Subscribe(x =>
                    {
                        if (x == true)
                            _theme.Value = ApplicationTheme.Light;
                    }).AddTo(_disposables);
            ThemeDark.Subscribe(x =>
                    {
                        if (x == true)
                            _theme.Value = ApplicationTheme.Dark;
                    }).AddTo(_disposables);

            _theme = _setting.ToReactivePropertyAsSynchronized(
                                x => x.Theme,
                                ReactivePropertyMode.RaiseLatestValueOnSubscribe)
                            .AddTo(_disposables);
            // Keeps the pair exclusive: a stored Dark sets ThemeDark true and ThemeLight false,
            // both on load and after each change.
            _theme.Subscribe(x =>
                    {
                        ThemeLight.Value = x == ApplicationTheme.Light;
                        ThemeDark.Value = x == ApplicationTheme.Dark;
                    }).AddTo(_disposables);

            // ConfigModelChanged
            ConfigModelP.Subscribe(x =>
                    {
                        if (x == true)
                            _configModel.Value = Define.BwcModel.WV_BWC4000.ToString();
                    }).AddTo(_disposables);
            ConfigModelE.Subscribe(x =>
                    {
                        if (x == true)
                            _configModel.Value = Define.BwcModel.WV_BWC4000E.ToString();
                    }).AddTo(_disposables);

            _configModel = _setting.ToReactivePropertyAsSynchronized(
                                x => x.ConfigModel,
                                ReactivePropertyMode.RaiseLatestValueOnSubscribe)
                            .AddTo(_disposables);
            // The stored model string is compared with the enum names, so only an exact match
            // checks an option.
            _configModel.Subscribe(x =>
                    {
                        ConfigModelP.Value = x == Define.BwcModel.WV_BWC4000.ToString();
                        ConfigModelE.Value = x == Define.BwcModel.WV_BWC4000E.ToString();
                        // Nothing Checked
                        if (ConfigModelP.Value == false && ConfigModelE.Value == false)
                        {
                            ConfigModelP.Value = true;
                        }
                    }).AddTo(_disposables);

            // Network interface
            // SelectedIndexChanged
            _nic.GetNicList(true).ForEach(nic =>
            {
                _nicInfoList.Add(nic);
            });
            // Display texts keep the order of _nicInfoList, so an index into NicList also indexes
            // _nicInfoList.
            NicList = _nicInfoList.ToReadOnlyReactiveCollection(x => x.DisplayText).AddTo(_disposables);
            // On read, the stored MAC address is matched byte by byte, and FindIndex yields -1
            // when no adapter has it. On write, an index with no entry, such as -1, stores a new
            // six-byte array rather than null.
            SelectedIndex = _setting
                                .ToReactivePropertyAsSynchronized(x => x.NetworkInterface,
                                    x => _nicInfoList.ToList().FindIndex(
                                        (nic) => nic.MacAddress.SequenceEqual(x)), // Source 変換 
                                    x => _nicInfoList.ElementAtOrDefault(x)?.MacAddress ?? new byte[6], // Target 変換
                                    ReactivePropertyMode.RaiseLatestValueOnSubscribe)
                                .AddTo(_disposables);
        }
        
        public void Dispose()
        {
            _disposables.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
