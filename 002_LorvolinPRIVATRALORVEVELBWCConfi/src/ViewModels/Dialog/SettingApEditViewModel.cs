/*
 * Backs two dialogs. The first edits one access point entry and the second shows which setting
 * sections differ before they are applied. The access point model checks name, SSID and key
 * through their attributes, turns each first error key into localized text, and enables OK only
 * while all three are error free. OK copies the fields back into the passed element and sets IsOk.
 * The change dialog asks the shared configuration once for a summary of changed sections.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc.Config2;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc.Config2.WirelessSettingsElement;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Validation;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Unity;
using Windows.UI.Xaml;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog
{
    internal class SettingApEditViewModel : BindableBase, IDisposable
    {
        /// <summary>
        /// Owns every validator and subscription made in the constructor, so Dispose releases them
        /// all at once.
        /// </summary>
        private CompositeDisposable _disposables = new CompositeDisposable();
        private IConfigManager _config;

        /// <summary>
        /// Stays false unless OkCommand ran, so nothing was written back when it is false.
        /// </summary>
        public bool IsOk;

        /// <summary>
        /// Up to 10 characters, each in the printable ASCII range from space to tilde.
        /// </summary>
        [StringLength(10, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> Name { get; } = new ReactiveProperty<string>();
        public ReactiveProperty<int> AccessType { get; } = new ReactiveProperty<int>();

        /// <summary>
        /// SSID of up to 32 printable ASCII characters.
        /// </summary>
        [StringLength(32, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> Ssid { get; } = new ReactiveProperty<string>();
        public ReactiveProperty<string> Security { get; }  = new ReactiveProperty<string>();

        /// <summary>
        /// Key of up to 63 printable ASCII characters.
        /// </summary>
        [StringLength(63, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> NetworkKey { get; }  = new ReactiveProperty<string>();
        /// <summary>
        /// Text shown in the key box, kept in step with NetworkKey, the shown flag and the cleared
        /// flag by the CombineLatest subscription below.
        /// </summary>
        public ReactiveProperty<string> NetworkKeyActual { get; }  = new ReactiveProperty<string>();
        
        public ReactiveProperty<bool> NetworkKeyCleared { get; } = new ReactiveProperty<bool>(false, ReactivePropertyMode.Default);
        public ReactiveProperty<bool> NetworkKeyShown { get; } = new ReactiveProperty<bool>();

        public ReadOnlyReactiveProperty<string> NameError { get; }
        public ReadOnlyReactiveProperty<string> SsidError { get; }
        public ReadOnlyReactiveProperty<string> SsidActual { get; }
        public ReadOnlyReactiveProperty<string> NetworkKeyError { get; }
        public ReadOnlyReactiveProperty<Visibility> VpuVisibility { get; }

        public ReactiveCommand OkCommand = new ReactiveCommand();
        public ReadOnlyReactiveProperty<bool> OkCommandEnable { get; }
        public ReactiveCommand CancelCommand = new ReactiveCommand();

        ~SettingApEditViewModel()
        {
            Dispose();
        }

        public SettingApEditViewModel(APConfElement apConf)
        {
            _config = App.Container.Resolve<IBwc>("setting").Config;

            // A TYPE that is not in TYPEList gives index -1, and ElementAtOrDefault then yields
            // null, so VpuVisibility stays collapsed.
            AccessType.Value = APConfElement.TYPEList.IndexOf(apConf.TYPE);
            Name.Value = apConf.Name;
            Ssid.Value = apConf.SSID;
            // Security is only displayed as a localized label, and OK never writes it back.
            Security.Value = ("SETTING_NETWORK_AP_SECURITY_" + apConf.Security).ToLocalized();
            NetworkKey.Value = apConf.Key;
            
            Name.SetValidateAttribute(() => Name).AddTo(_disposables);
            // Maps the error list to its first message key, localized, and yields null when there
            // is no error list, which clears the message.
            NameError = Name.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);

            Ssid.SetValidateAttribute(() => Ssid).AddTo(_disposables);
            SsidError = Ssid.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);

            NetworkKey.SetValidateAttribute(() => NetworkKey).AddTo(_disposables);
            NetworkKeyError = NetworkKey.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);

            // The VPU fields are visible only for the ST1 access type.
            VpuVisibility = AccessType.Select(x => APConfElement.TYPEList.ElementAtOrDefault(x) == "ST1" ? Visibility.Visible : Visibility.Collapsed)
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);

            // Read once, so both actual-value projections use the vehicle value current when the
            // dialog opened.
            var vehicle = _config.Config0.GetFieldValue(_config.Config2.GetVehicleIDIndex());
            // The SSID passed through ConvertToActual with that vehicle value, recomputed on every
            // SSID change.
            SsidActual = Ssid.Select(x => x.ConvertToActual("", "", vehicle, ""))
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);

            // All three sources give their current values on subscribe, so the key text is set at
            // once. When the key is shown, the converted key appears in clear. When it is cleared,
            // one dot appears per converted character: a six-character result shows six dots, and
            // an empty key shows nothing. Otherwise a fixed ten-dot mask hides the length.
            Observable.CombineLatest(NetworkKey, NetworkKeyShown, NetworkKeyCleared, (key, shown, cleared) => new Tuple<string, bool, bool>(key, shown, cleared))
                .Subscribe(x =>
                {
                    var actual = x.Item1.ConvertToActual("", "", vehicle, "");
                    if (x.Item2)
                        NetworkKeyActual.Value = actual;
                    else if (x.Item3)
                        NetworkKeyActual.Value = x.Item1.IsNullOrEmpty() ? "" : string.Concat(Enumerable.Repeat("●", actual.Length));
                    else
                        NetworkKeyActual.Value = "●●●●●●●●●●";
                })
                .AddTo(_disposables);

            // True only while none of the three inputs has errors.
            OkCommandEnable = new[] { Name.ObserveHasErrors, Ssid.ObserveHasErrors, NetworkKey.ObserveHasErrors }
                .CombineLatestValuesAreAllFalse()
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            // Writes straight into the passed element, mapping AccessType back through TYPEList by
            // index.
            OkCommand.Subscribe(_ =>
                {
                    apConf.TYPE = APConfElement.TYPEList.ElementAtOrDefault(AccessType.Value) ?? apConf.TYPE;
                    apConf.Name = Name.Value;
                    apConf.SSID = Ssid.Value;
                    apConf.Key = NetworkKey.Value;
                    IsOk = true;
                })
                .AddTo(_disposables);
        }

        public void Dispose() => _disposables.Dispose();
    }

    /// <summary>
    /// Shows the changed-sections summary and records whether the user confirmed applying it.
    /// </summary>
    internal class SettingChangedViewModel : BindableBase, IDisposable
    {
        private CompositeDisposable _disposables = new CompositeDisposable();
        public ReactiveProperty<string> ChangedText { get; } = new ReactiveProperty<string>();

        public ReactiveCommand OkCommand { get; } = new ReactiveCommand();

        private IConfigManager _config;

        public bool Applied;

        ~SettingChangedViewModel()
        {
            Dispose();
        }

        public SettingChangedViewModel()
        {
            _config = App.Container.Resolve<IBwc>("setting").Config;

            // Resource keys of the section titles, passed to GetChangedValue to build the summary
            // text.
            var titles = new[] {
                "SETTING_DEVICE_TITLE/Text", "SETTING_GENERAL_TITLE/Text", "SETTING_ACCOUNT_TITLE/Text",
                "SETTING_OFFICER_TITLE/Text", "SETTING_CAMERA_TITLE/Text", "SETTING_NETWORK_TITLE/Text",
                "SETTING_SERVER_TITLE/Text", "SETTING_SMARTPHONE_TITLE/Text"
            };
            // Computed once, so later configuration changes do not update the text.
            ChangedText.Value = _config.GetChangedValue(titles);
            
            // Applied stays false unless OK ran.
            OkCommand.Subscribe(x => Applied = true).AddTo(_disposables);
        }

        public void Dispose() => _disposables.Dispose();
    }
}
