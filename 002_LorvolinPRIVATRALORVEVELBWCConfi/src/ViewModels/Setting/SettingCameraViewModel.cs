/*
 * Keeps the camera dialog's recording, on-screen display, video, proxy, streaming and image
 * settings as bindable reactive properties, and reports each change to the config manager.
 * RegisterChangedValue subscribes each property to _config.AddChangedValue with three resource
 * label keys, which name the title, section and item. Some settings are sent one value at a time.
 * The main, proxy and stream video settings are combined so that one entry covers both aspect
 * ratios. Every subscription goes into _disposables, so _disposables and _config must exist before
 * RegisterChangedValue runs, and disposing _disposables ends all change logging at once.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.ObjectModel;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting
{
    using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
    using UIXaml = Windows.UI.Xaml;

    /// <summary>
    /// 設定相機ダイアログのViewModel
    /// </summary>
    partial class SettingCameraViewModel : BindableBase, IDisposable
    {
        /// <summary>
        /// 購読解除
        /// </summary>
        private CompositeDisposable _disposables;

        /// <summary>
        /// 設定ファイル
        /// </summary>
        private IConfigManager _config;

        /// <summary>
        /// 録画前リスト
        /// </summary>
        public ObservableCollection<SettingCameraComboBoxViewModel> RecordingPreTimeList;

        /// <summary>
        /// Mainビットレートリスト
        /// </summary>
        public ObservableCollection<SettingCameraComboBoxViewModel> Main169BitList;
        /// <summary>
        /// The 4:3 counterpart of Main169BitList, so that each aspect ratio keeps its own bitrate
        /// choices.
        /// </summary>
        public ObservableCollection<SettingCameraComboBoxViewModel> Main43BitList;

        /// <summary>
        /// Proxyビットレートリスト
        /// </summary>
        public ObservableCollection<SettingCameraComboBoxViewModel> Proxy169BitList;
        public ObservableCollection<SettingCameraComboBoxViewModel> Proxy43BitList;

        /// <summary>
        /// Streamビットレートリスト
        /// </summary>
        public ObservableCollection<SettingCameraComboBoxViewModel> Stream169BitList;
        public ObservableCollection<SettingCameraComboBoxViewModel> Stream43BitList;

        /// <summary>
        /// Proxy解像度リスト
        /// </summary>
        public ObservableCollection<SettingCameraComboBoxViewModel> Proxy169ResolutionList;
        public ObservableCollection<SettingCameraComboBoxViewModel> Proxy43ResolutionList;

        /// <summary>
        /// Stream解像度リスト
        /// </summary>
        public ObservableCollection<SettingCameraComboBoxViewModel> Stream169ResolutionList;
        public ObservableCollection<SettingCameraComboBoxViewModel> Stream43ResolutionList;

        /// <summary>
        /// Used as an index into SettingStrZeroOne when the main resolution entry is built, so its
        /// value must be in range for that lookup or the combined stream fails.
        /// </summary>
        public ReactiveProperty<int> ViewAspect { get; }
        public ReactiveProperty<bool> ViewRecord { get; }

        public ReactiveProperty<bool> OsdDate { get; }
        public ReactiveProperty<int> OsdOfficer { get; }
        public ReactiveProperty<int> OsdMax { get; }

        public ReactiveProperty<int> RecordMode { get; }
        /// <summary>
        /// A derived read-only value; only RecordMode itself is sent to the change log.
        /// </summary>
        public ReadOnlyReactiveProperty<bool> RecordModeEvent { get; }
        public ReactiveProperty<int> RecordTime { get; }

        public ReactiveProperty<int> RecordPreVideo { get; }
        public ReactiveProperty<bool> RecordPreAudio { get; }

        public ReactiveProperty<bool> RecordPower { get; }
        public ReactiveProperty<bool> RecordVoice { get; }
        public ReactiveProperty<int> RecordGain { get; }
        public ReactiveProperty<int> RecordWind { get; }

        public ReactiveProperty<int> Main169Resolution { get; }
        public ReactiveProperty<int> Main169Bit { get; }
        /// <summary>
        /// Logged together with Main43Encord as a single pair entry rather than on its own.
        /// </summary>
        public ReactiveProperty<int> Main169Encord { get; }

        public ReactiveProperty<int> Main43Resolution { get; }
        public ReactiveProperty<int> Main43Bit { get; }
        public ReactiveProperty<int> Main43Encord { get; }

        public ReactiveProperty<bool> Proxy169Save { get; }
        public ReactiveProperty<int> Proxy169Resolution { get; }
        public ReactiveProperty<int> Proxy169Bit { get; }
        public ReactiveProperty<int> Proxy169Frame { get; }
        public ReactiveProperty<int> Proxy169Encord { get; }

        public ReactiveProperty<bool> Proxy43Save { get; }
        public ReactiveProperty<int> Proxy43Resolution { get; }
        public ReactiveProperty<int> Proxy43Bit { get; }
        public ReactiveProperty<int> Proxy43Frame { get; }
        public ReactiveProperty<int> Proxy43Encord { get; }

        /// <summary>
        /// The only streaming switch that RegisterChangedValue reports; the private per-aspect
        /// flags below are not subscribed there.
        /// </summary>
        public ReactiveProperty<bool> StreamStreaming { get; }
        private ReactiveProperty<bool> StreamStreaming169 { get; }
        private ReactiveProperty<bool> StreamStreaming43 { get; }
        public ReactiveProperty<bool> StreamAudio { get; }
        public ReactiveProperty<int> Stream169Resolution { get; }
        public ReactiveProperty<int> Stream169Bit { get; }
        public ReactiveProperty<int> Stream169Frame { get; }
        public ReactiveProperty<int> Stream169Encord { get; }

        public ReactiveProperty<int> Stream43Resolution { get; }
        public ReactiveProperty<int> Stream43Bit { get; }
        public ReactiveProperty<int> Stream43Frame { get; }
        public ReactiveProperty<int> Stream43Encord { get; }

        public ReactiveProperty<int> CameraAgc { get; }
        public ReactiveProperty<bool> CameraBlack { get; }
        public ReactiveProperty<int> CameraDayNight { get; }
        public ReactiveProperty<int> CameraSharpness { get; }
        public ReactiveProperty<int> CameraBrightness { get; }
        public ReactiveProperty<int> CameraImageStabilization { get; }

        /// <summary>
        /// Read-only visibility outputs for the 16:9 and 4:3 panels; they are not part of the
        /// change log.
        /// </summary>
        public ReadOnlyReactiveProperty<UIXaml.Visibility> VisibilityAspect169 { get; }
        public ReadOnlyReactiveProperty<UIXaml.Visibility> VisibilityAspect43 { get; }

        public ReadOnlyReactiveProperty<bool> IsOfficerOsd { get; }

        /// <summary>
        /// A private combination of two int values, kept apart from the public bindings and not
        /// subscribed in RegisterChangedValue.
        /// </summary>
        private ReadOnlyReactiveProperty<Tuple<int, int>> _osdCombine { get; }

        private ReactiveProperty<bool> _wind { get; }
        private ReactiveProperty<int> _windFrequency { get; }

        /// <summary>
        /// Calls Dispose when the garbage collector finalizes the instance, so Dispose can run here
        /// even after a caller has already disposed it.
        /// </summary>
        ~SettingCameraViewModel()
        {
            this.Dispose();
        }

        /// <summary>
        /// Links every logged setting to the change log. Each call passes the new value plus the
        /// title, section and item label keys. Every subscription is added to _disposables, so
        /// disposing that collection stops all logging together.
        /// </summary>
        private void RegisterChangedValue()
        {
            // Single settings pass their raw int or bool value through unchanged, and each new
            // value produces one AddChangedValue call.
            ViewAspect.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_VIEW/Text", "SETTING_CAMERA_VIEW_ASPECT/Text")).AddTo(_disposables);
            ViewRecord.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_VIEW/Text", "SETTING_CAMERA_VIEW_RECORD/Text")).AddTo(_disposables);

            OsdDate.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_OSD/Text", "SETTING_CAMERA_OSD_DATE/Text")).AddTo(_disposables);
            OsdOfficer.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_OSD/Text", "SETTING_CAMERA_OSD_OFFICER/Text")).AddTo(_disposables);
            OsdMax.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_OSD/Text", "SETTING_CAMERA_OSD_MAX/Text")).AddTo(_disposables);

            // RecordMode is logged alone; RecordModeEvent, which is derived from it, has no entry
            // of its own.
            RecordMode.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_RECORD/Text", "SETTING_CAMERA_RECORD_MODE/Text")).AddTo(_disposables);
            RecordTime.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_RECORD/Text", "SETTING_CAMERA_RECORD_TIME/Text")).AddTo(_disposables);
            RecordPreVideo.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_RECORD/Text", "SETTING_CAMERA_RECORD_PREVIDEO/Text")).AddTo(_disposables);
            RecordPreAudio.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_RECORD/Text", "SETTING_CAMERA_RECORD_PREAUDIO/Text")).AddTo(_disposables);
            RecordPower.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_RECORD/Text", "SETTING_CAMERA_RECORD_POWER/Text")).AddTo(_disposables);
            RecordVoice.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_RECORD/Text", "SETTING_CAMERA_RECORD_VOICE/Text")).AddTo(_disposables);
            RecordGain.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_RECORD/Text", "SETTING_CAMERA_RECORD_GAIN/Text")).AddTo(_disposables);
            RecordWind.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_RECORD/Text", "SETTING_CAMERA_RECORD_WIND/Text")).AddTo(_disposables);

            // Sends only the main resolution of the aspect ratio that is currently selected. If
            // SettingStrZeroOne[ViewAspect] is "0", the 16:9 value is used; otherwise the 4:3
            // value is used. For example, when the lookup gives "0" and Main169Resolution is 2,
            // the logged value is "2". CombineLatest emits nothing until all three sources have
            // produced a value. After that, changing the hidden aspect's resolution also logs an
            // entry, whose text may match the previous one.
            ViewAspect.CombineLatest(Main169Resolution, Main43Resolution, (aspect, _169, _43) => SettingStrZeroOne[aspect] == "0" ? $"{_169}" : $"{_43}")
                .Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_MAIN/Text", "SETTING_CAMERA_MAIN_RESOLUTION/Text")).AddTo(_disposables);

            // The two main bitrates are joined into a single tagged string. For example,
            // Main169Bit 3 with Main43Bit 5 logs "169,3,43,5". A change to either side logs the
            // full pair again.
            Main169Bit.CombineLatest(Main43Bit, (_169, _43) => $"169,{_169},43,{_43}")
                .Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_MAIN/Text", "SETTING_CAMERA_MAIN_BIT/Text")).AddTo(_disposables);
            // Encoding follows the same pair format as bitrate and does not depend on ViewAspect,
            // unlike the main resolution entry above.
            Main169Encord.CombineLatest(Main43Encord, (_169, _43) => $"169,{_169},43,{_43}")
                .Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_MAIN/Text", "SETTING_CAMERA_MAIN_ENCORD/Text")).AddTo(_disposables);


            // Bool pairs use the default bool-to-string conversion, so saving 16:9 but not 4:3
            // logs "169,True,43,False".
            Proxy169Save.CombineLatest(Proxy43Save, (_169, _43) => $"169,{_169},43,{_43}")
                .Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_PROXY/Text", "SETTING_CAMERA_PROXY_SAVE/Text")).AddTo(_disposables);
            // Each proxy item combines its 16:9 and 4:3 values under the proxy section, one entry
            // per item. No entry appears until both sides have emitted at least once.
            Proxy169Resolution.CombineLatest(Proxy43Resolution, (_169, _43) => $"169,{_169},43,{_43}")
                .Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_PROXY/Text", "SETTING_CAMERA_PROXY_RESOLUTION/Text")).AddTo(_disposables);
            Proxy169Bit.CombineLatest(Proxy43Bit, (_169, _43) => $"169,{_169},43,{_43}")
                .Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_PROXY/Text", "SETTING_CAMERA_PROXY_BIT/Text")).AddTo(_disposables);
            Proxy169Frame.CombineLatest(Proxy43Frame, (_169, _43) => $"169,{_169},43,{_43}")
                .Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_PROXY/Text", "SETTING_CAMERA_PROXY_FRAME/Text")).AddTo(_disposables);
            Proxy169Encord.CombineLatest(Proxy43Encord, (_169, _43) => $"169,{_169},43,{_43}")
                .Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_PROXY/Text", "SETTING_CAMERA_PROXY_ENCORD/Text")).AddTo(_disposables);

            // The streaming switch and stream audio are logged as single values; only the stream's
            // resolution, bitrate, frame and encoding are paired by aspect.
            StreamStreaming.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_STREAM/Text", "SETTING_CAMERA_STREAM_STREAMING/Text")).AddTo(_disposables);
            StreamAudio.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_STREAM/Text", "SETTING_CAMERA_STREAM_AUDIO/Text")).AddTo(_disposables);
            // The stream pairs use the same "169,a,43,b" format as the proxy pairs, but are filed
            // under the stream section label key.
            Stream169Resolution.CombineLatest(Stream43Resolution, (_169, _43) => $"169,{_169},43,{_43}")
                .Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_STREAM/Text", "SETTING_CAMERA_STREAM_RESOLUTION/Text")).AddTo(_disposables);
            Stream169Bit.CombineLatest(Stream43Bit, (_169, _43) => $"169,{_169},43,{_43}")
                .Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_STREAM/Text", "SETTING_CAMERA_STREAM_BIT/Text")).AddTo(_disposables);
            Stream169Frame.CombineLatest(Stream43Frame, (_169, _43) => $"169,{_169},43,{_43}")
                .Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_STREAM/Text", "SETTING_CAMERA_STREAM_FRAME/Text")).AddTo(_disposables);
            Stream169Encord.CombineLatest(Stream43Encord, (_169, _43) => $"169,{_169},43,{_43}")
                .Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_STREAM/Text", "SETTING_CAMERA_STREAM_ENCORD/Text")).AddTo(_disposables);

            // The image settings are logged one value at a time under the camera section label
            // key; none of them depends on the aspect ratio.
            CameraAgc.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_CAMERA/Text", "SETTING_CAMERA_CAMERA_AGC/Text")).AddTo(_disposables);
            CameraBlack.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_CAMERA/Text", "SETTING_CAMERA_CAMERA_BLACK/Text")).AddTo(_disposables);
            CameraDayNight.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_CAMERA/Text", "SETTING_CAMERA_CAMERA_DAYNIGHT/Text")).AddTo(_disposables);
            CameraSharpness.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_CAMERA/Text", "SETTING_CAMERA_CAMERA_SHARPNESS/Text")).AddTo(_disposables);
            CameraBrightness.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_CAMERA/Text", "SETTING_CAMERA_CAMERA_BRIGHTNESS/Text")).AddTo(_disposables);
            // Image stabilization is the last registration, so every subscription exists by the
            // time RegisterChangedValue returns.
            CameraImageStabilization.Subscribe(x => _config.AddChangedValue(x, "SETTING_CAMERA_TITLE/Text", "SETTING_CAMERA_CAMERA/Text", "SETTING_CAMERA_CAMERA_IMAGESTABILIZATION/Text")).AddTo(_disposables);
        }
    }
}
