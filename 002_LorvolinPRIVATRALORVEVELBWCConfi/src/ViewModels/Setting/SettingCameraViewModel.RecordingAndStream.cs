/*
 * Writes the values currently bound to the screen back into the device configuration elements
 * `RecordingSettingsElement`, `StreamSettingsElement` and `CameraSettingsElement`. Switches become
 * "ON"/"OFF" strings or 1/0, and each selected display value is turned into its position in the
 * element's own option list, or in `Define.SettingZeroOne`. When a value is not found in its list,
 * `IndexOf` returns -1 and a fixed fallback index is stored instead. Each update method touches
 * only one element group, so one group can be refreshed without the others.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc.Config2;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting
{
    /// <summary>
    /// 本体設定 - 動画記録配信設定カメラ取得設定ViewModel
    /// </summary>
    internal partial class SettingCameraViewModel : BindableBase, IDisposable
    {
        #region ボイッドメソド

        /// <summary>
        /// Fills in the pre-record, continuation, audio gain and noise/wind filter fields of
        /// `RecordingSettingsElement` from the bound recording and audio values.
        /// </summary>
        private void UpdateRecordingSettingsElement()
        {
            //プリレック
            RecordingSettingsElement.PreRecElement.startupTime
                = IsEnableRecording.Value ? 1 : 0;
            // Converts the chosen pre-record seconds to its position in `secondList`; for example,
            // a value equal to `secondList[2]` stores 2.
            var preRecSec = RecordingSettingsElement.PreRecElement.secondList.IndexOf(PreRecSec.Value);
            // A value missing from `secondList` gives -1, which is replaced by index 0, so
            // `second` never holds -1.
            RecordingSettingsElement.PreRecElement.second
                = preRecSec != -1 ? preRecSec : 0;

            //継続時間
            RecordingSettingsElement.recContinueTime = RecContinueTimeList.IndexOf(RecContinueTime.Value);

            //音声記録
            RecordingSettingsElement.AudioRecFlag = _IsEnableAudioRec.Value ? "ON" : "OFF";

            //音声 音声ゲイン
            var gain = RecordingSettingsElement.AudioGainList.IndexOf(AudioGain.Value);
            // A gain value missing from `AudioGainList` falls back to index 0.
            RecordingSettingsElement.AudioGainValue = gain != -1 ? gain : 0;

            //音声 音声ノイズフィルタ
            RecordingSettingsElement.NoiseFilterElement.Flag = _IsEnableNoiseFilter.Value ? "ON" : "OFF";

            //音声 風切り音フィルタ
            RecordingSettingsElement.NoiseFilterElement.AudioWindFilterElement.Flag
                = _IsEnableWindFilter.Value ? "ON" : "OFF";
            // Finds the chosen cutoff in `CutOffFrequencyList`, with index 0 used if it is
            // missing.
            var filter = RecordingSettingsElement.NoiseFilterElement.AudioWindFilterElement.CutOffFrequencyList.IndexOf(WindFilter.Value);
            var windFrequency = filter != -1 ? filter : 0;
            // When the wind filter is off, 0 is stored whatever cutoff is selected, so the
            // selection only matters while the filter is on.
            RecordingSettingsElement.NoiseFilterElement.AudioWindFilterElement.CutOffFrequency
                = _IsEnableWindFilter.Value ? windFrequency : 0;
        }

        /// <summary>
        /// 記録動作
        /// </summary>
        private void UpdateRecSetting()
        {
            //解像度
            var res = StreamSettingsElement.RecordingElement.resolutionList.IndexOf(Resolution.Value);
            // A resolution missing from `resolutionList` falls back to index 0.
            StreamSettingsElement.RecordingElement.resolution = res != -1 ? res : 0;

            //ビットレート
            var bit = StreamSettingsElement.RecordingElement.bpsList.IndexOf(Bitrate.Value);
            // A bitrate missing from `bpsList` falls back to index 0.
            StreamSettingsElement.RecordingElement.bps = bit != -1 ? bit : 0;
        }

        /// <summary>
        /// 記録動作(system-secureで共振する項目)
        /// </summary>
        private void UpdateRecSecureSetting()
        {
            //エンコーダ
            var encoder = Define.SettingZeroOne.IndexOf(EncoderType.Value);
            // The encoder is stored as its position in `Define.SettingZeroOne`, not as the display
            // string; a missing value falls back to 0.
            StreamSettingsElement.RecordingElement.encoder = encoder != -1 ? encoder : 0;
        }

        /// <summary>
        /// 記録動作(standardbitrateで共振する項目)
        /// </summary>
        private void UpdateRecStandardBitSetting()
        {
            //解像度
            var resStd = StreamSettingsElement.RecordingStdElement.resolutionList.IndexOf(ResolutionStd.Value);
            // Same lookup as `UpdateRecSetting`, but against the separate lists of
            // `RecordingStdElement`.
            StreamSettingsElement.RecordingStdElement.resolution = resStd != -1 ? resStd : 0;

            //ビットレート
            var bitStd = StreamSettingsElement.RecordingStdElement.bpsList.IndexOf(BitrateStd.Value);
            // A missing Std bitrate falls back to index 0.
            StreamSettingsElement.RecordingStdElement.bps = bitStd != -1 ? bitStd : 0;
        }

        /// <summary>
        /// 記録動作(standardbitrate、system-secureで振動する項目)
        /// </summary>
        private void UpdateRecSecureStandardBitSetting()
        {
            //エンコーダ
            var encoder = Define.SettingZeroOne.IndexOf(EncoderTypeStd.Value);
            // Unlike the non-Std encoder, which falls back to 0, a value missing from
            // `Define.SettingZeroOne` falls back to index 1 here.
            StreamSettingsElement.RecordingStdElement.encoder = encoder != -1 ? encoder : 1;
        }

        /// <summary>
        /// 配信動作
        /// </summary>
        private void UpdateStreamSetting()
        {
            //配信フラグ
            StreamSettingsElement.ProxyElement.flag = IsEnableProxyStream.Value ? "ON" : "OFF";

            //解像度
            var res = StreamSettingsElement.ProxyElement.resolutionList.IndexOf(ProxyResolution.Value);
            // Proxy resolution, bitrate and fps each use `ProxyElement`'s own lists, with index 0
            // as the fallback.
            StreamSettingsElement.ProxyElement.resolution = res != -1 ? res : 0;

            //ビットレート
            var bits = StreamSettingsElement.ProxyElement.bpsList.IndexOf(ProxyBitrate.Value);
            // A missing proxy bitrate stores index 0.
            StreamSettingsElement.ProxyElement.bps = bits != -1 ? bits : 0;

            // A frame rate missing from `fpsList` falls back to index 0.
            var fps = StreamSettingsElement.ProxyElement.fpsList.IndexOf(ProxyFps.Value);
            StreamSettingsElement.ProxyElement.fps = fps != -1 ? fps : 0;
        }

        /// <summary>
        /// 配信動作（system-secureと共振する項目）
        /// </summary>
        private void UpdateStreamSecureSetting()
        {
            //エンコーダ
            var encoder = Define.SettingZeroOne.IndexOf(ProxyEncoderType.Value);
            // A missing proxy encoder falls back to index 0.
            StreamSettingsElement.ProxyElement.encoder = encoder != -1 ? encoder : 0;
        }

        /// <summary>
        /// 配信動作（standardbitrateと共振する項目）
        /// </summary>
        private void UpdateStreamStandardBitSetting()
        {
            //解像度
            var res = StreamSettingsElement.ProxyStdElement.resolutionList.IndexOf(ProxyResolutionStd.Value);
            // Looked up in the lists of `ProxyStdElement`, which are separate from those of
            // `ProxyElement`.
            StreamSettingsElement.ProxyStdElement.resolution = res != -1 ? res : 0;

            //ビットレート
            var bits = StreamSettingsElement.ProxyStdElement.bpsList.IndexOf(ProxyBitrateStd.Value);
            StreamSettingsElement.ProxyStdElement.bps = bits != -1 ? bits : 0;

            // A missing Std proxy fps falls back to index 0.
            var fps = StreamSettingsElement.ProxyStdElement.fpsList.IndexOf(ProxyFpsStd.Value);
            StreamSettingsElement.ProxyStdElement.fps = fps != -1 ? fps : 0;
        }

        /// <summary>
        /// 配信動作（standardbitrate、system-secureで振動する項目）
        /// </summary>
        private void UpdateStreamSecureStandardBitSetting()
        {
            //エンコーダ
            var encoder = Define.SettingZeroOne.IndexOf(ProxyEncoderTypeStd.Value);
            // As with the other Std encoders, the fallback here is index 1 instead of 0.
            StreamSettingsElement.ProxyStdElement.encoder = encoder != -1 ? encoder : 1;
        }

        /// <summary>
        /// クラウド配信動作
        /// </summary>
        private void UpdateStreamCloudSetting()
        {
            //配信フラグ
            StreamSettingsElement.StreamingElement.flag = IsEnableCloudStream.Value ? "ON" : "OFF";
            //4:3以外選択時はON固定
            bool stream169 = ((IsEnableCloudStream.Value == true) && (Resolution.Value != "720") && (Resolution.Value != "540") && (Resolution.Value != "432") && (Resolution.Value != "360")) ? true : false;
            //720,540,432,360以外設定時はON固定
            bool stream43 = ((IsEnableCloudStream.Value == true) && (Resolution.Value != "1080") && (Resolution.Value != "810") && (Resolution.Value != "648") && (Resolution.Value != "540")) ? true : false;
            // Both aspect flags are chosen by `Define.SettingStrZeroOne[aspectRatio]`. For "0",
            // both get `stream169`; for "1", both get `stream43`; for anything else, `enable169`
            // is false. Both candidate flags test the recording `Resolution`, not
            // `CloudResolution`. Example: with cloud streaming on, "0" and `Resolution` "1080",
            // both flags are true; with `Resolution` "720", both are false. "540" sits in both
            // exclusion lists, so it makes `stream169` and `stream43` both false.
            StreamSettingsElement.StreamingElement.enable169 = Define.SettingStrZeroOne[StreamSettingsElement.StreamingElement.aspectRatio] == "0" ? stream169 : (Define.SettingStrZeroOne[StreamSettingsElement.StreamingElement.aspectRatio] == "1" ? stream43 : false);
            StreamSettingsElement.StreamingElement.enable43 = Define.SettingStrZeroOne[StreamSettingsElement.StreamingElement.aspectRatio] == "0" ? stream169 : (Define.SettingStrZeroOne[StreamSettingsElement.StreamingElement.aspectRatio] == "1" ? stream43 : true);
            // The multicast switch is stored as the "ON"/"OFF" string.
            StreamSettingsElement.StreamingElement.multicastFlag = MulticastStream.Value ? "ON" : "OFF";

            //解像度
            var res = StreamSettingsElement.StreamingElement.resolutionList.IndexOf(CloudResolution.Value);
            // A cloud resolution missing from `StreamingElement.resolutionList` falls back to
            // index 0.
            StreamSettingsElement.StreamingElement.resolution = res != -1 ? res : 0;

            //ビットレート
            var bits = StreamSettingsElement.StreamingElement.bpsList.IndexOf(CloudBitrate.Value);
            // A missing cloud bitrate falls back to index 0.
            StreamSettingsElement.StreamingElement.bps = bits != -1 ? bits : 0;

            // A missing cloud fps falls back to index 0.
            var fps = StreamSettingsElement.StreamingElement.fpsList.IndexOf(CloudFps.Value);
            StreamSettingsElement.StreamingElement.fps = fps != -1 ? fps : 0;
        }

        /// <summary>
        /// クラウド配信動作（system-secureと共振する項目）
        /// </summary>
        private void UpdateStreamCloudSecureSetting()
        {
            //エンコーダ
            var encoder = Define.SettingZeroOne.IndexOf(CloudEncoderType.Value);
            // A missing cloud encoder falls back to index 0.
            StreamSettingsElement.StreamingElement.encoder = encoder != -1 ? encoder : 0;
        }

        /// <summary>
        /// クラウド配信動作（standardbitrateと共振する項目）
        /// </summary>
        private void UpdateStreamCloudStandardBitSetting()
        {
            //解像度
            var res = StreamSettingsElement.StreamingStdElement.resolutionList.IndexOf(CloudResolutionStd.Value);
            // Uses the lists of `StreamingStdElement`, separate from those of `StreamingElement`.
            StreamSettingsElement.StreamingStdElement.resolution = res != -1 ? res : 0;

            //ビットレート
            var bits = StreamSettingsElement.StreamingStdElement.bpsList.IndexOf(CloudBitrateStd.Value);
            // A missing Std cloud bitrate falls back to index 0.
            StreamSettingsElement.StreamingStdElement.bps = bits != -1 ? bits : 0;

            // A missing Std cloud fps falls back to index 0.
            var fps = StreamSettingsElement.StreamingStdElement.fpsList.IndexOf(CloudFpsStd.Value);
            StreamSettingsElement.StreamingStdElement.fps = fps != -1 ? fps : 0;
        }

        /// <summary>
        /// クラウド配信動作（standardbitrate、system-secureで振動する項目）
        /// </summary>
        private void UpdateStreamCloudSecureStandardBitSetting()
        {
            //エンコーダ
            var encoder = Define.SettingZeroOne.IndexOf(CloudEncoderTypeStd.Value);
            // A missing Std cloud encoder falls back to index 1, matching the other Std encoder
            // lookups.
            StreamSettingsElement.StreamingStdElement.encoder = encoder != -1 ? encoder : 1;
        }

        /// <summary>
        /// 画角設定
        /// </summary>
        private void UpdateCaptureSetting()
        {
            //AGC
            var agc = CameraSettingsElement.CHElement.AGCList.IndexOf(Agc.Value);
            //未設定もしくは無しの場合のデフォルト値はON
            CameraSettingsElement.CHElement.AGCValue = agc != -1 ? agc : 1;
            //赤外線スイッチ
            CameraSettingsElement.CHElement.IRFlag = IRSwitch.Value ? "ON" : "OFF";
            //日中・赤外線切換
            var daynight = CameraSettingsElement.CHElement.DayNightList.IndexOf(DayNight.Value);
            // A day/night value missing from `DayNightList` falls back to index 0.
            CameraSettingsElement.CHElement.DayNight = daynight != -1 ? daynight : 0;
            //シャープネス
            var sharpness = CameraSettingsElement.CHElement.SharpnessList.IndexOf(Sharp.Value);
            // Unlike most lookups in this file, a missing sharpness falls back to index 7, not 0.
            CameraSettingsElement.CHElement.Sharpness = sharpness != -1 ? sharpness : 7; //中央
            //明度
            var brightness = CameraSettingsElement.CHElement.BrightnessList.IndexOf(Bright.Value);
            // Brightness uses the same fallback index 7 as sharpness.
            CameraSettingsElement.CHElement.Brightness = brightness != -1 ? brightness : 7; //中央
            //手ブレ補正
            var handshake = CameraSettingsElement.CHElement.ImageStabilizationList.IndexOf(HandShake.Value);
            // A stabilization value missing from `ImageStabilizationList` falls back to index 0.
            CameraSettingsElement.CHElement.ImageStabilization = handshake != -1 ? handshake : 0;
        }
        #endregion

    }
}
