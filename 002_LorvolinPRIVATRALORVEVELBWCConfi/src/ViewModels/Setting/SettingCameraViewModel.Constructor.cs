/*
 * Builds the camera settings view model by binding each ReactiveProperty two-way to a field of the
 * shared "setting" config, so a UI change is written straight into that config element in its
 * stored text or number form. Derived read-only properties choose which aspect-ratio panel is
 * shown. Subscriptions enforce cross-field rules: they turn audio on for pre-recording or
 * streaming, trim the OSD number to its letter limit, and fold the wind switch and frequency into
 * one value. Combo box lists are filled from the elements' static value lists. Properties are
 * created before the subscriptions that read them, and every binding goes into _disposables.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc.Config2;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Unity;
using Windows.UI.Xaml;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting
{
    partial class SettingCameraViewModel : Prism.Mvvm.BindableBase, IDisposable
    {
        public SettingCameraViewModel()
        {
            // This is created first because every AddTo below registers with it, so disposing it
            // tears down all bindings and subscriptions made in this constructor.
            _disposables = new CompositeDisposable();

            // These combo box lists start empty and are filled near the end of this constructor
            // from the config elements' static value lists.
            RecordingPreTimeList = new ObservableCollection<SettingCameraComboBoxViewModel>();
            Main169BitList = new ObservableCollection<SettingCameraComboBoxViewModel>();
            Main43BitList = new ObservableCollection<SettingCameraComboBoxViewModel>();
            Proxy169BitList = new ObservableCollection<SettingCameraComboBoxViewModel>();
            Proxy43BitList = new ObservableCollection<SettingCameraComboBoxViewModel>();
            Stream169BitList = new ObservableCollection<SettingCameraComboBoxViewModel>();
            Stream43BitList = new ObservableCollection<SettingCameraComboBoxViewModel>();
            // Resolution lists hold the resolution text as the label, while the bit-rate lists
            // hold numeric values with localized labels.
            Proxy169ResolutionList = new ObservableCollection<SettingCameraComboBoxViewModel>();
            Proxy43ResolutionList = new ObservableCollection<SettingCameraComboBoxViewModel>();
            Stream169ResolutionList = new ObservableCollection<SettingCameraComboBoxViewModel>();
            Stream43ResolutionList = new ObservableCollection<SettingCameraComboBoxViewModel>();
            // OsdOfficer and OsdMax are plain properties, not synchronized to a config field. They
            // are seeded from GetOsdIndex and GetOsdMaxLetters and written back only through
            // UpdateOsdIndex.
            OsdOfficer = new ReactiveProperty<int>();
            OsdMax = new ReactiveProperty<int>();
            // This RecordMode instance is replaced further down by one synchronized to
            // RecordingSettings.RecordingMode.
            RecordMode = new ReactiveProperty<int>();

            // Every binding below reads and writes the Config of the IBwc registered under
            // "setting". ToReactivePropertyAsSynchronized writes each UI change back onto those
            // element objects right away.
            _config = App.Container.Resolve<IBwc>("setting").Config;

            // 設定ファイルは "ON"/"OFF" や一覧の文字列 ("Event", "MID" …) を持つため、
            // bool.Parse / int.Parse ではなく比較と一覧のインデックスで変換する

            // ############################################################################################
            // アスペクト比
            // ############################################################################################
            ViewAspect = _config.Config2.StreamSettings.Aspect[0].
                ToReactivePropertyAsSynchronized(
                    x => x.value,
                    x => int.Parse(x),
                    x => x.ToString()).
                AddTo(_disposables);

            // ############################################################################################
            // カメラマイク
            // ############################################################################################
            ViewRecord = _config.Config2.StreamSettings.CameraIn[0].CamAudioIn.
                ToReactivePropertyAsSynchronized(
                    x => x.Record,
                    x => (x == "ON"),
                    x => (x ? "ON" : "OFF")).
                AddTo(_disposables);

            // ############################################################################################
            // ビューの表示制御
            // ############################################################################################
            VisibilityAspect169 = ViewAspect
                .Select(content => content == 0 ? Visibility.Visible : Visibility.Collapsed)
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            // Exactly one panel is visible when the parsed Aspect is 0 or 1, and any other number
            // collapses both. The Aspect value must be numeric text, because int.Parse throws
            // otherwise.
            VisibilityAspect43 = ViewAspect
                .Select(content => content == 1 ? Visibility.Visible : Visibility.Collapsed)
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);

            // ############################################################################################
            // OSD
            // ############################################################################################
            OsdDate = _config.Config2.StreamSettings.OSD[0].
                ToReactivePropertyAsSynchronized(
                    x => x.date,
                    x => (x == "ON"),
                    x => (x ? "ON" : "OFF")).
                AddTo(_disposables);

            // Both values are seeded before the CombineLatest below is built, so its first
            // emission already carries the config's OSD index and letter limit.
            OsdOfficer.Value = GetOsdIndex();
            OsdMax.Value = GetOsdMaxLetters();
            // ############################################################################################
            // OSD 文字数変更
            // ############################################################################################
            _osdCombine = OsdOfficer.CombineLatest(OsdMax, (osdOfficerValue, osdMaxValue) => new Tuple<int, int>(osdOfficerValue, osdMaxValue)).
                                ToReadOnlyReactiveProperty().
                                AddTo(_disposables);
            // The combined pair is (selected OSD number, letter limit). If the number has more
            // decimal digits than the limit, only its last digits are kept and written back to
            // OsdOfficer, and the result is then stored through UpdateOsdIndex.
            _osdCombine.Subscribe(valueTupleObj =>
            {
                string editText = string.Empty;
                // The selected number is turned into plain decimal text, so 12345 becomes "12345".
                // Its length is what gets compared with the limit in Item2.
                string letters = string.Format("{0}", valueTupleObj.Item1);

                if (letters.Length > valueTupleObj.Item2)
                {
                    // This keeps the last Item2 characters. With 12345 and a limit of 3,
                    // Substring(5 - 3) gives "345".
                    editText = letters.Substring(letters.Length - valueTupleObj.Item2);
                }
                else
                {
                    editText = letters;
                }

                // Writing OsdOfficer fires the CombineLatest again from inside this handler. On
                // that inner pass the text already fits, so the values match and the recursion
                // stops. UpdateOsdIndex then runs in both the inner and the outer pass with the
                // same values.
                if (OsdOfficer.Value != int.Parse(editText))
                {
                    OsdOfficer.Value = int.Parse(editText);
                }

                // 選択したOSD項目と文字数を設定ファイルに反映する (未選択の -1 は反映しない)
                if (OsdOfficer.Value >= 0)
                {
                    // OsdOfficer.Value is used rather than Item1, so the trimmed number is what
                    // gets stored. For example, 12345 with limit 3 stores 345.
                    UpdateOsdIndex(new Tuple<int, int>(OsdOfficer.Value, valueTupleObj.Item2));
                }
            })
           .AddTo(_disposables);

            // This is recomputed by IsChangeOfficerOsd on every OsdOfficer change, including the
            // trimmed value written by the handler above.
            IsOfficerOsd = OsdOfficer
               .Select(hour => IsChangeOfficerOsd(hour))
               .ToReadOnlyReactiveProperty()
               .AddTo(_disposables);

            // ############################################################################################
            // 録画モード
            // ############################################################################################
            RecordMode = _config.Config2.RecordingSettings.
                ToReactivePropertyAsSynchronized(
                    x => x.RecordingMode,
                    x => RecordingSettingsElement.RecordingModeList.IndexOf(x),
                    x => RecordingSettingsElement.RecordingModeList.ElementAtOrDefault(x)).
                AddTo(_disposables);

            // This is true only when the config's recording mode is the first entry of
            // RecordingModeList.
            RecordModeEvent = RecordMode
                .Select(content => content == 0 ? true : false)
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);

            // ############################################################################################
            // 録画継続時間
            // ############################################################################################
            RecordTime = _config.Config2.RecordingSettings.
                ToReactivePropertyAsSynchronized(
                    x => x.RecContinueTime,
                    x => RecordingSettingsElement.RecContinueTimeList.IndexOf(x),
                    x => RecordingSettingsElement.RecContinueTimeList.ElementAtOrDefault(x)).
                AddTo(_disposables);

            // ############################################################################################
            // プリレック
            // ############################################################################################
            // 画面は一覧のインデックス、設定ファイルは値を持つため、一覧で変換する
            RecordPreVideo = _config.Config2.RecordingSettings.PreRec.
                ToReactivePropertyAsSynchronized(
                    x => x.video,
                    x => RecordingSettingsElement.PreRecElement.secondList.IndexOf(x),
                    x => RecordingSettingsElement.PreRecElement.secondList.ElementAtOrDefault(x)).
                AddTo(_disposables);

            // The audio field is an int. Any nonzero value reads as true, and Convert.ToInt32
            // writes true/false back as 1/0.
            RecordPreAudio = _config.Config2.RecordingSettings.PreRec.
                ToReactivePropertyAsSynchronized(
                    x => x.audio,
                    x => Convert.ToBoolean(x),
                    x => Convert.ToInt32(x)).
                AddTo(_disposables);

            // Choosing any pre-record video entry after the first (index above 0) switches
            // pre-record audio on, but only when it is off and camera mic recording (ViewRecord)
            // is also off. This subscription never switches audio off, and it already runs once at
            // construction with the current index.
            RecordPreVideo.Subscribe( value =>
            {
                if(value > 0)
                {
                    if((!RecordPreAudio.Value) &&
                       (!ViewRecord.Value))
                    {
                        RecordPreAudio.Value = true;
                    }
                }
            }).AddTo(_disposables);

            // ############################################################################################
            // 記録開始条件
            // ############################################################################################
            RecordPower = _config.Config2.RecordingSettings.StartRecording.
                ToReactivePropertyAsSynchronized(
                    x => x.PowerDisconnection,
                    x => (x == "ON"),
                    x => (x ? "ON" : "OFF")).
                AddTo(_disposables);

            RecordVoice = _config.Config2.RecordingSettings.
                ToReactivePropertyAsSynchronized(
                    x => x.VoiceRecognition,
                    x => (x == "ON"),
                    x => (x ? "ON" : "OFF")).
                AddTo(_disposables);

            RecordGain = _config.Config2.RecordingSettings.
                ToReactivePropertyAsSynchronized(
                    x => x.AudioGain,
                    x => RecordingSettingsElement.AudioGainList.IndexOf(x),
                    x => RecordingSettingsElement.AudioGainList.ElementAtOrDefault(x)).
                AddTo(_disposables);

            // ############################################################################################
            // 風音カット
            // ############################################################################################
            _wind = _config.Config2.RecordingSettings.NoiseFilter.AudioWindFilter.
                ToReactivePropertyAsSynchronized(
                    x => x.value,
                    x => (x == "ON"),
                    x => (x ? "ON" : "OFF")).
                AddTo(_disposables);

            // The UI holds an index into CutOffFrequencyList, and the frequency text itself is
            // what goes into the config.
            _windFrequency = _config.Config2.RecordingSettings.NoiseFilter.AudioWindFilter.
               ToReactivePropertyAsSynchronized(
                   x => x.CutOffFrequency,
                   x => RecordingSettingsElement.NoiseFilterElement.AudioWindFilterElement.CutOffFrequencyList.IndexOf(x),
                   x => RecordingSettingsElement.NoiseFilterElement.AudioWindFilterElement.CutOffFrequencyList.ElementAtOrDefault(x)).
               AddTo(_disposables);

            // The switch and the frequency index are folded into one int: 0 when the filter is
            // off, otherwise the frequency index. For example, on with index 2 gives 2, and on
            // with index 0 also gives 0. Because ToReactiveProperty creates a separate property, a
            // value set on RecordWind directly reaches UpdateNoise but is not written back to
            // _wind or _windFrequency.
            RecordWind = _wind.CombineLatest(_windFrequency,
                (windValue, windFrequencyValue) =>
                {
                    return windValue ? windFrequencyValue : 0;
                }).
                               ToReactiveProperty().
                               AddTo(_disposables);
            // This also fires once during construction with the current combined value, so
            // UpdateNoise runs before the page is shown.
            RecordWind.Subscribe((wind) =>
            {
                AppLogger.Debug($"record wind filer {wind}");
                // 0 はフィルタOFF、それ以外はフィルタONと周波数 (.3 の UpdateNoise)
                UpdateNoise(wind);
            }).
            AddTo(_disposables);

            // ############################################################################################
            // 本線解像度・画質
            // ############################################################################################
            Main169Resolution = _config.Config2.StreamSettings.Recording[0].
                ToReactivePropertyAsSynchronized(
                    x => x.resolution,
                    x => SettingCameraComboBoxViewModel.ResolutionIntValue(x, StreamSettingsElement.RecordingElement.resolutionList),
                    x => SettingCameraComboBoxViewModel.ResolutionValue(x, StreamSettingsElement.RecordingElement.resolutionList)).
                AddTo(_disposables);

            // The UI holds an index into bpsList. An index of -1 or past the end makes
            // ElementAtOrDefault write the element type's default into the config.
            Main169Bit = _config.Config2.StreamSettings.Recording[0].
                ToReactivePropertyAsSynchronized(
                    x => x.bps,
                    x => StreamSettingsElement.RecordingElement.bpsList.IndexOf(x),
                    x => StreamSettingsElement.RecordingElement.bpsList.ElementAtOrDefault(x)).
                AddTo(_disposables);

            // VideoEncoding is already an int, so both conversions pass it through unchanged. The
            // explicit (int x) only fixes the generic type.
            Main169Encord = _config.Config2.StreamSettings.Recording[0].
                ToReactivePropertyAsSynchronized(
                    x => x.VideoEncoding,
                    (int x) => x,
                    x => x).
                AddTo(_disposables);

            // The 4:3 properties mirror the 16:9 ones but bind to the *_Aspect_Std elements, each
            // of which has its own value lists.
            Main43Resolution = _config.Config2.StreamSettings.Recording_Aspect_Std[0].
                ToReactivePropertyAsSynchronized(
                    x => x.resolution,
                    x => SettingCameraComboBoxViewModel.ResolutionIntValue(x, StreamSettingsElement.RecordingStdElement.resolutionList),
                    x => SettingCameraComboBoxViewModel.ResolutionValue(x, StreamSettingsElement.RecordingStdElement.resolutionList)).
                AddTo(_disposables);

            Main43Bit = _config.Config2.StreamSettings.Recording_Aspect_Std[0].
                ToReactivePropertyAsSynchronized(
                    x => x.bps,
                    x => StreamSettingsElement.RecordingStdElement.bpsList.IndexOf(x),
                    x => StreamSettingsElement.RecordingStdElement.bpsList.ElementAtOrDefault(x)).
                AddTo(_disposables);

            Main43Encord = _config.Config2.StreamSettings.Recording_Aspect_Std[0].
                ToReactivePropertyAsSynchronized(
                    x => x.VideoEncoding,
                    (int x) => x,
                    x => x).
                AddTo(_disposables);

            // ############################################################################################
            // プロキシ解像度・画質
            // ############################################################################################
            Proxy169Save = _config.Config2.StreamSettings.Proxy[0].
                ToReactivePropertyAsSynchronized(
                    x => x.sw,
                    x => (x == "ON"),
                    x => (x ? "ON" : "OFF")).
                AddTo(_disposables);

            // The resolution is converted both ways by
            // SettingCameraComboBoxViewModel.ResolutionIntValue and ResolutionValue against this
            // element's own resolutionList.
            Proxy169Resolution = _config.Config2.StreamSettings.Proxy[0].
                ToReactivePropertyAsSynchronized(
                    x => x.resolution,
                    x => SettingCameraComboBoxViewModel.ResolutionIntValue(x, StreamSettingsElement.ProxyElement.resolutionList),
                    x => SettingCameraComboBoxViewModel.ResolutionValue(x, StreamSettingsElement.ProxyElement.resolutionList)).
                AddTo(_disposables);

            Proxy169Bit = _config.Config2.StreamSettings.Proxy[0].
                ToReactivePropertyAsSynchronized(
                    x => x.bps,
                    x => StreamSettingsElement.ProxyElement.bpsList.IndexOf(x),
                    x => StreamSettingsElement.ProxyElement.bpsList.ElementAtOrDefault(x)).
                AddTo(_disposables);

            // As with the bit rate, the UI holds an index into fpsList, and the config holds the
            // list value.
            Proxy169Frame = _config.Config2.StreamSettings.Proxy[0].
                ToReactivePropertyAsSynchronized(
                    x => x.fps,
                    x => StreamSettingsElement.ProxyElement.fpsList.IndexOf(x),
                    x => StreamSettingsElement.ProxyElement.fpsList.ElementAtOrDefault(x)).
                AddTo(_disposables);

            Proxy169Encord = _config.Config2.StreamSettings.Proxy[0].
                ToReactivePropertyAsSynchronized(
                    x => x.VideoEncoding,
                    (int x) => x,
                    x => x).
                AddTo(_disposables);

            // The 4:3 proxy save switch is bound on its own, independently of the 16:9 switch
            // above.
            Proxy43Save = _config.Config2.StreamSettings.Proxy_Aspect_Std[0].
                ToReactivePropertyAsSynchronized(
                    x => x.sw,
                    x => (x == "ON"),
                    x => (x ? "ON" : "OFF")).
                AddTo(_disposables);

            Proxy43Resolution = _config.Config2.StreamSettings.Proxy_Aspect_Std[0].
                ToReactivePropertyAsSynchronized(
                    x => x.resolution,
                    x => SettingCameraComboBoxViewModel.ResolutionIntValue(x, StreamSettingsElement.ProxyStdElement.resolutionList),
                    x => SettingCameraComboBoxViewModel.ResolutionValue(x, StreamSettingsElement.ProxyStdElement.resolutionList)).
                AddTo(_disposables);

            Proxy43Bit = _config.Config2.StreamSettings.Proxy_Aspect_Std[0].
                ToReactivePropertyAsSynchronized(
                    x => x.bps,
                    x => StreamSettingsElement.ProxyStdElement.bpsList.IndexOf(x),
                    x => StreamSettingsElement.ProxyStdElement.bpsList.ElementAtOrDefault(x)).
                AddTo(_disposables);

            Proxy43Frame = _config.Config2.StreamSettings.Proxy_Aspect_Std[0].
                ToReactivePropertyAsSynchronized(
                    x => x.fps,
                    x => StreamSettingsElement.ProxyStdElement.fpsList.IndexOf(x),
                    x => StreamSettingsElement.ProxyStdElement.fpsList.ElementAtOrDefault(x)).
                AddTo(_disposables);

            Proxy43Encord = _config.Config2.StreamSettings.Proxy_Aspect_Std[0].
                ToReactivePropertyAsSynchronized(
                    x => x.VideoEncoding,
                    (int x) => x,
                    x => x).
                AddTo(_disposables);

            // ############################################################################################
            // ストリーム転送
            // ############################################################################################
            StreamStreaming169 = _config.Config2.StreamSettings.Streaming[0].
                ToReactivePropertyAsSynchronized(
                    x => x.sw,
                    x => (x == "ON"),
                    x => (x ? "ON" : "OFF")).
                AddTo(_disposables);
            // The 16:9 and 4:3 streaming switches are separate config fields. StreamStreaming
            // below presents whichever one matches the current aspect.
            StreamStreaming43 = _config.Config2.StreamSettings.Streaming_Aspect_Std[0].
                ToReactivePropertyAsSynchronized(
                    x => x.sw,
                    x => (x == "ON"),
                    x => (x ? "ON" : "OFF")).
                AddTo(_disposables);

            // Aspect 0 takes the 16:9 switch, and any other aspect takes the 4:3 switch. Setting
            // this property from the view does not write either switch directly; the subscription
            // below passes the value to UpdateAspect instead.
            StreamStreaming = ViewAspect.CombineLatest(StreamStreaming169,StreamStreaming43,
                (aspectValue, stream169,stream43) => aspectValue == 0 ? stream169 : stream43 ).
                               ToReactiveProperty().
                               AddTo(_disposables);
            // ############################################################################################
            // マイク転送
            // ############################################################################################
            // StreamAudio は下の購読より先に作る (購読は現在値ですぐ呼ばれる)
            StreamAudio = _config.Config2.StreamSettings.CameraIn[0].CamAudioIn.
                ToReactivePropertyAsSynchronized(
                    x => x.Stream,
                    x => (x == "ON"),
                    x => (x ? "ON" : "OFF")).
                AddTo(_disposables);

            // This runs at once with the current value and again on every change, including a
            // change caused only by switching the aspect ratio.
            StreamStreaming.Subscribe(streamBoolean =>
            {
                // 表示中のアスペクト比の配信設定に反映する (.3 の UpdateAspect)
                UpdateAspect(streamBoolean);
                // Turning streaming on forces stream audio on when it is off, and turning
                // streaming off leaves the audio setting alone.
                if((streamBoolean)&&
                   (!StreamAudio.Value))
                {
                    StreamAudio.Value = true;
                }
            })
            .AddTo(_disposables);

            // The 16:9 streaming resolution, bit rate, frame rate and encoding are each bound to
            // Streaming[0] with the same index conversions used for the proxy.
            Stream169Resolution = _config.Config2.StreamSettings.Streaming[0].
                ToReactivePropertyAsSynchronized(
                    x => x.resolution,
                    x => SettingCameraComboBoxViewModel.ResolutionIntValue(x, StreamSettingsElement.StreamingElement.resolutionList),
                    x => SettingCameraComboBoxViewModel.ResolutionValue(x, StreamSettingsElement.StreamingElement.resolutionList)).
                AddTo(_disposables);

            Stream169Bit = _config.Config2.StreamSettings.Streaming[0].
                ToReactivePropertyAsSynchronized(
                    x => x.bps,
                    x => StreamSettingsElement.StreamingElement.bpsList.IndexOf(x),
                    x => StreamSettingsElement.StreamingElement.bpsList.ElementAtOrDefault(x)).
                AddTo(_disposables);
            Stream169Frame = _config.Config2.StreamSettings.Streaming[0].
                ToReactivePropertyAsSynchronized(
                    x => x.fps,
                    x => StreamSettingsElement.StreamingElement.fpsList.IndexOf(x),
                    x => StreamSettingsElement.StreamingElement.fpsList.ElementAtOrDefault(x)).
                AddTo(_disposables);
            // The encoding is passed through unchanged and later paired with Stream169Resolution
            // for UpdateStream169.
            Stream169Encord = _config.Config2.StreamSettings.Streaming[0].
                ToReactivePropertyAsSynchronized(
                    x => x.VideoEncoding,
                    (int x) => x,
                    x => x).
                AddTo(_disposables);

            // ############################################################################################
            // ストリーム転送解像度・画質
            // ############################################################################################
            Stream43Resolution = _config.Config2.StreamSettings.Streaming_Aspect_Std[0].
                ToReactivePropertyAsSynchronized(
                    x => x.resolution,
                    x => SettingCameraComboBoxViewModel.ResolutionIntValue(x, StreamSettingsElement.StreamingStdElement.resolutionList),
                    x => SettingCameraComboBoxViewModel.ResolutionValue(x, StreamSettingsElement.StreamingStdElement.resolutionList)).
                AddTo(_disposables);

            // The 4:3 streaming bit rate is an index into StreamingStdElement.bpsList, which is a
            // separate list from the 16:9 one.
            Stream43Bit = _config.Config2.StreamSettings.Streaming_Aspect_Std[0].
                ToReactivePropertyAsSynchronized(
                    x => x.bps,
                    x => StreamSettingsElement.StreamingStdElement.bpsList.IndexOf(x),
                    x => StreamSettingsElement.StreamingStdElement.bpsList.ElementAtOrDefault(x)).
                AddTo(_disposables);
            
            // The frame rate is an index into StreamingStdElement.fpsList.
            Stream43Frame = _config.Config2.StreamSettings.Streaming_Aspect_Std[0].
                ToReactivePropertyAsSynchronized(
                    x => x.fps,
                    x => StreamSettingsElement.StreamingStdElement.fpsList.IndexOf(x),
                    x => StreamSettingsElement.StreamingStdElement.fpsList.ElementAtOrDefault(x)).
                AddTo(_disposables);
            
            // The encoding is passed through unchanged and later paired with Stream43Resolution
            // for UpdateStream43.
            Stream43Encord = _config.Config2.StreamSettings.Streaming_Aspect_Std[0].
                ToReactivePropertyAsSynchronized(
                    x => x.VideoEncoding,
                    (int x) => x,
                    x => x).
                AddTo(_disposables);

            // ############################################################################################
            // カメラセンサー
            // ############################################################################################
            CameraAgc = _config.Config2.CameraSettings.CH[0].
                ToReactivePropertyAsSynchronized(
                    x => x.AGC,
                    x => CameraSettingsElement.CHElement.AGCList.IndexOf(x),
                    x => CameraSettingsElement.CHElement.AGCList.ElementAtOrDefault(x)).
                AddTo(_disposables);

            // Black stretch is the only on/off sensor setting. The other sensor settings are
            // indexes into CHElement's lists.
            CameraBlack = _config.Config2.CameraSettings.CH[0].
                ToReactivePropertyAsSynchronized(
                    x => x.BlackStretch,
                    x => (x == "ON"),
                    x => (x ? "ON" : "OFF")).
                AddTo(_disposables);

            // Day/night, sharpness, brightness and stabilization all store an index in the UI and
            // the list's text or value in the config.
            CameraDayNight = _config.Config2.CameraSettings.CH[0].
                ToReactivePropertyAsSynchronized(
                    x => x.DayNight,
                    x => CameraSettingsElement.CHElement.DayNightList.IndexOf(x),
                    x => CameraSettingsElement.CHElement.DayNightList.ElementAtOrDefault(x)).
                AddTo(_disposables);

            CameraSharpness = _config.Config2.CameraSettings.CH[0].
                ToReactivePropertyAsSynchronized(
                    x => x.Sharpness,
                    x => CameraSettingsElement.CHElement.SharpnessList.IndexOf(x),
                    x => CameraSettingsElement.CHElement.SharpnessList.ElementAtOrDefault(x)).
                AddTo(_disposables);

           CameraBrightness = _config.Config2.CameraSettings.CH[0].
                ToReactivePropertyAsSynchronized(
                    x => x.Brightness,
                    x => CameraSettingsElement.CHElement.BrightnessList.IndexOf(x),
                    x => CameraSettingsElement.CHElement.BrightnessList.ElementAtOrDefault(x)).
                AddTo(_disposables);

            CameraImageStabilization = _config.Config2.CameraSettings.CH[0].
                ToReactivePropertyAsSynchronized(
                    x => x.ImageStabilization,
                    x => CameraSettingsElement.CHElement.ImageStabilizationList.IndexOf(x),
                    x => CameraSettingsElement.CHElement.ImageStabilizationList.ElementAtOrDefault(x)).
                AddTo(_disposables);

            // 録画プリタイム
            foreach (int item in RecordingSettingsElement.PreRecElement.secondList)
            {
                // Each label comes from a localization key built from the value, so 30 uses key
                // SETTING_CAMERA_RECORD_PREVIDEO_30. The entry for 30 gets a trailing " *", and
                // the item keeps the raw number as its value.
                var emphasis = string.Empty;
                if(item == 30)
                {
                    emphasis = " *";
                }

                RecordingPreTimeList.Add(new SettingCameraComboBoxViewModel($"{string.Format("SETTING_CAMERA_RECORD_PREVIDEO_{0}",item).ToLocalized()}{emphasis}", item));
            }
            // 本線Bit
            foreach (int item in StreamSettingsElement.RecordingElement.bpsList)
            {
                var emphasis = string.Empty;
                if (item == 4096)
                {
                    emphasis = " *";
                }

                // Bit-rate labels use key SETTING_CAMERA_BIT_<value>. In this list only 4096 gets
                // the " *" suffix.
                Main169BitList.Add(new SettingCameraComboBoxViewModel($"{string.Format("SETTING_CAMERA_BIT_{0}", item).ToLocalized()}{emphasis}", item));
            }
            // スタンダード本線Bit
            foreach (int item in StreamSettingsElement.RecordingStdElement.bpsList)
            {
                var emphasis = string.Empty;
                // In the 4:3 main bit-rate list the marked value is 6144 rather than 4096.
                if (item == 6144)
                {
                    emphasis = " *";
                }

                Main43BitList.Add(new SettingCameraComboBoxViewModel($"{string.Format("SETTING_CAMERA_BIT_{0}", item).ToLocalized()}{emphasis}", item));
            }
            // プロキシBit
            foreach (int item in StreamSettingsElement.ProxyElement.bpsList)
            {
                var emphasis = string.Empty;
                // The proxy and streaming bit-rate lists, for both aspects, mark 1024.
                if (item == 1024)
                {
                    emphasis = " *";
                }

                Proxy169BitList.Add(new SettingCameraComboBoxViewModel($"{string.Format("SETTING_CAMERA_BIT_{0}", item).ToLocalized()}{emphasis}", item));
            }
            // スタンダードプロキシBit
            foreach (int item in StreamSettingsElement.ProxyStdElement.bpsList)
            {
                var emphasis = string.Empty;
                if (item == 1024)
                {
                    emphasis = " *";
                }

                Proxy43BitList.Add(new SettingCameraComboBoxViewModel($"{string.Format("SETTING_CAMERA_BIT_{0}", item).ToLocalized()}{emphasis}", item));
            }
            // ストリーミングBit
            foreach (int item in StreamSettingsElement.StreamingElement.bpsList)
            {
                var emphasis = string.Empty;
                if (item == 1024)
                {
                    emphasis = " *";
                }

                Stream169BitList.Add(new SettingCameraComboBoxViewModel($"{string.Format("SETTING_CAMERA_BIT_{0}", item).ToLocalized()}{emphasis}", item));
            }
            // スタンダードストリーミングBit
            foreach (int item in StreamSettingsElement.StreamingStdElement.bpsList)
            {
                var emphasis = string.Empty;
                if (item == 1024)
                {
                    emphasis = " *";
                }

                Stream43BitList.Add(new SettingCameraComboBoxViewModel($"{string.Format("SETTING_CAMERA_BIT_{0}", item).ToLocalized()}{emphasis}", item));
            }
            foreach (string str in StreamSettingsElement.ProxyElement.resolutionList)
            {
                var emphasis = string.Empty;
                if (str.Equals("640x360"))
                {
                    emphasis = " *";
                }

                // The item's value is the character count of the resolution text, so "640x360"
                // gives 7, and the label is the text itself plus the marker.
                Proxy169ResolutionList.Add(new SettingCameraComboBoxViewModel($"{str}{emphasis}", str.Count()));

            }
            // The 4:3 proxy list marks "640x480" instead of "640x360".
            foreach (string str in StreamSettingsElement.ProxyStdElement.resolutionList)
            {
                var emphasis = string.Empty;
                if (str.Equals("640x480"))
                {
                    emphasis = " *";
                }

                Proxy43ResolutionList.Add(new SettingCameraComboBoxViewModel($"{str}{emphasis}", str.Count()));
            }

            // The streaming lists repeat the proxy rule: "640x360" is marked for 16:9 and
            // "640x480" for 4:3.
            foreach (string str in StreamSettingsElement.StreamingElement.resolutionList)
            {
                var emphasis = string.Empty;
                if (str.Equals("640x360"))
                {
                    emphasis = " *";
                }
                Stream169ResolutionList.Add(new SettingCameraComboBoxViewModel($"{str}{emphasis}", str.Count()));
            }

            foreach (string str in StreamSettingsElement.StreamingStdElement.resolutionList)
            {
                var emphasis = string.Empty;
                if (str.Equals("640x480"))
                {
                    emphasis = " *";
                }
                Stream43ResolutionList.Add(new SettingCameraComboBoxViewModel($"{str}{emphasis}", str.Count()));
            }

            // ############################################################################################
            // RxProperty 統合
            // ############################################################################################
            Main169Bit.
                CombineLatest(Main43Bit, VisibilityAspect169, (bit169Value, bit43Value, visibilityValue) =>
                {
                    // インデックスをビットレート値に変換して渡す
                    return visibilityValue == Visibility.Visible
                        ? StreamSettingsElement.RecordingElement.bpsList.ElementAtOrDefault(bit169Value)
                        : StreamSettingsElement.RecordingStdElement.bpsList.ElementAtOrDefault(bit43Value);
                }
                ).Subscribe(bitValue =>
                {
                    // This receives the bit-rate value, not the index, for the aspect whose panel
                    // is visible. When the 16:9 panel is visible, index 2 passes
                    // RecordingElement.bpsList[2]. An index outside the list passes the default.
                    UpdateRecordPreVideo(bitValue);
                })
                .AddTo(_disposables);

            // ############################################################################################
            // 録画モードでプリタイム時間が30の場合のみ録画プリイベント送信
            // ############################################################################################
            RecordPreVideo.Subscribe(video =>
            {
                // This receives the pre-record index into secondList, not the seconds, and runs at
                // construction and on every change.
                UpdateMain169Bit(video);
            })
            .AddTo(_disposables);

            Main169Encord.
            CombineLatest(Main169Resolution, (encordValue, resolutionValue) =>
            {
                return new Tuple<int, int>(encordValue, resolutionValue);
            }
            ).Subscribe(valueTuple =>
            {
                // This receives (encoding, resolution value) each time either half changes, and it
                // also runs once at construction.
                UpdateMain169(valueTuple);
            })
            .AddTo(_disposables);

            // ############################################################################################
            // CombineLatest can send the caller if the value is the same as the old value, so the other side must be changed
            // ############################################################################################
            Main43Encord.
                CombineLatest(Main43Resolution, (encordValue, resolutionValue) =>
                {
                    return new Tuple<int, int>(encordValue, resolutionValue);
                }
                ).Subscribe(valueTuple =>
                {
                    // The same pairing is used for the 4:3 main stream.
                    UpdateMain43(valueTuple);
                })
                .AddTo(_disposables);

            Proxy169Encord.
                CombineLatest(Proxy169Resolution, (encordValue, resolutionValue) =>
                {
                    return new Tuple<int, int>(encordValue, resolutionValue);
                }
                ).Subscribe(valueTuple =>
                {
                    // The pair for the 16:9 proxy goes to UpdateProxy169.
                    UpdateProxy169(valueTuple);
                })
                .AddTo(_disposables);

            Proxy43Encord.
                CombineLatest(Proxy43Resolution, (encordValue, resolutionValue) =>
                {
                    return new Tuple<int, int>(encordValue, resolutionValue);
                }
                ).Subscribe(valueTuple =>
                {
                    // The pair for the 4:3 proxy goes to UpdateProxy43.
                    UpdateProxy43(valueTuple);
                })
                .AddTo(_disposables);

            Stream169Encord.
                CombineLatest(Stream169Resolution, (encordValue, resolutionValue) =>
                {
                    return new Tuple<int, int>(encordValue, resolutionValue);
                }
                ).Subscribe(valueTuple =>
                {
                    // The pair for the 16:9 streaming output goes to UpdateStream169.
                    UpdateStream169(valueTuple);
                })
                .AddTo(_disposables);

            Stream43Encord.
                CombineLatest(Stream43Resolution, (encordValue, resolutionValue) =>
                {
                    return new Tuple<int, int>(encordValue, resolutionValue);
                }
                ).Subscribe(valueTuple =>
                {
                    // The pair for the 4:3 streaming output goes to UpdateStream43.
                    UpdateStream43(valueTuple);
                })
                .AddTo(_disposables);

            // This is called last, after every property and list above exists and each initial
            // subscription has already run once with the config's current values.
            RegisterChangedValue();
        }
    }
}
