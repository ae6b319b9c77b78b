/*
 * Translates between the stored camera configuration in _config and the view model's selection
 * properties, keeping dependent choices consistent. GetOsdIndex turns the two stored OSD line
 * items into an OptionOSDsList index, and UpdateOsdIndex does the reverse, writing items, lengths
 * and separator before refreshing OsdMax through GetOsdMaxLetters. UpdateBpsList shows only the
 * bitrates allowed for a resolution and aspect pair and re-centres an invalid selection; six
 * wrappers call it with each stream's tables. UpdateRecordPreVideo and UpdateMain169Bit cap each
 * other in opposite directions: a higher bitrate allows fewer pre-record seconds, and more
 * pre-record seconds allow a lower bitrate. Dispose releases _disposables.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using Windows.UI.Xaml;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc.Config2;
using Prism.Mvvm;
using Reactive.Bindings;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting
{
    internal partial class SettingCameraViewModel : BindableBase, IDisposable
    {
        #region Methods

        /// <summary>
        /// 弊社仕様OSD取得処理
        /// </summary>
        /// <returns></returns>
        private int GetOsdIndex()
        {
            // Line items 1 and 2 are expected to exist, because .item is read directly from each
            // FirstOrDefault result; opt is true only for the exact string "ON".
            var opt = _config.Config2.StreamSettings.OSD[0].OptionOSD == "ON";
            var m1 = _config.Config2.StreamSettings.OSD[0].OptionOSDs.FirstOrDefault(x => x.id == 1).item;
            var m2 = _config.Config2.StreamSettings.OSD[0].OptionOSDs.FirstOrDefault(x => x.id == 2).item;
            if (!opt)
            {
                return StreamSettingsElement.OSDElement.OptionOSDsList.IndexOf("OFF");
            }

            if (m2 == "OFF")
            {
                // Line2がOFF
                return StreamSettingsElement.OSDElement.OptionOSDsList.IndexOf(m1);
            }

            // Two equal items collapse to the single name; different items are looked up as one
            // combined entry, so "A" and "B" become "A@B".
            return m1 == m2 ? StreamSettingsElement.OSDElement.OptionOSDsList.IndexOf(m1)
                : StreamSettingsElement.OSDElement.OptionOSDsList.IndexOf(m1 + "@" + m2);
        }

        /// <summary>
        /// 弊社仕様OSD文字数取得処理
        /// </summary>
        /// <returns></returns>
        private int GetOsdMaxLetters()
        {
            var id1 = _config.Config2.StreamSettings.OSD[0].OptionOSDs.FirstOrDefault(x => x.id == 1);
            var id2 = _config.Config2.StreamSettings.OSD[0].OptionOSDs.FirstOrDefault(x => x.id == 2);
            if (id2.item == "OFF")
            {
                // Line2がOFF
                return id1.len;
            }

            // The extra 1 counts the separator character between the two lines, so lengths 10 and
            // 9 give 20.
            return id1.len + id2.len + 1;
        }

        /// <summary>
        /// ビットレート選択リスト反映処理
        /// </summary>
        /// <param name="data"></param>
        /// <param name="configResolutionList"></param>
        /// <param name="configBitList"></param>
        /// <param name="configBpsSelectList"></param>
        /// <param name="viewBitList"></param>
        /// <param name="viewBit"></param>
        private void UpdateBpsList(Tuple<int, int> data, string[] configResolutionList, int[] configBitList
            , Dictionary<int, Dictionary<string, List<int>>> configBpsSelectList, ObservableCollection<SettingCameraComboBoxViewModel> viewBitList,
            ReactiveProperty<int> viewBit)
        {
            // Item1 is the outer key of the select table, and Item2 indexes configResolutionList
            // to give the inner string key.
            var resolution = data.Item1;
            var aspect = data.Item2;
            var config_resolution = configResolutionList.ElementAtOrDefault(aspect);
            // When either key is missing, the method returns before changing any visibility or the
            // current selection.
            if (!configBpsSelectList.ContainsKey(resolution))
            {
                return;
            }

            if (!configBpsSelectList[resolution].ContainsKey(config_resolution))
            {
                return;
            }

            var list = configBpsSelectList[resolution][config_resolution];

            foreach (var v in viewBitList)
            {
                // Hidden items stay in viewBitList, so viewBit keeps indexing configBitList rather
                // than only the visible entries.
                v.Visibility = list.Contains(v.Value) ? Visibility.Visible : Visibility.Collapsed;
            }

            // viewBit holds an index into configBitList, and an out-of-range index reads as 0, so
            // it counts as not allowed. A disallowed selection moves to the middle allowed value:
            // with [2048, 4096, 8192] it takes list[1], 4096, and with four entries it takes
            // list[2], the upper middle.
            if (!list.Contains(configBitList.ElementAtOrDefault(viewBit.Value)))
            {
                var center = list[list.Count / 2];
                viewBit.Value = configBitList.IndexOf(center);
            }
        }

        /// <summary>
        /// OSD反映処理
        /// </summary>
        /// <param name="x"></param>
        private void UpdateOsdIndex(Tuple<int, int> x)
        {
            // x.Item1 is an index into OptionOSDsList and x.Item2 is the total letter count chosen
            // for the OSD.
            var m = _config.Config2.StreamSettings.OSD[0];
            var item1 = m.OptionOSDs.FirstOrDefault(y => y.id == 1);
            var item2 = m.OptionOSDs.FirstOrDefault(y => y.id == 2);
            var config_item = StreamSettingsElement.OSDElement.OptionOSDsList[x.Item1];
            if (config_item == "OFF")
            {
                // Only the ON/OFF flag changes here, so the items and lengths keep their old
                // values, and OsdMax below still reports the previous length.
                m.OptionOSD = "OFF";
            }
            else if (config_item.Any("cameraid", "officerid"))
            {
                m.OptionOSD = "ON";
                item1.item = config_item;
                item2.item = "OFF";
                item1.len = x.Item2;
                item2.len = 0;
                m.Separator.mark = "";
            }
            else
            {
                m.OptionOSD = "ON";
                item1.item = config_item.Split("@").First();
                item2.item = config_item.Split("@").Last();
                // The total is split so that the two lengths plus the separator add back up to it.
                // A total of 20 gives 10 and 9, and 21 gives 10 and 10; GetOsdMaxLetters then
                // returns 20 or 21.
                item1.len = x.Item2 / 2;
                item2.len = (x.Item2 - 1) / 2;
                m.Separator.mark = "@";
            }

            OsdMax.Value = GetOsdMaxLetters();
        }

        /// <summary>
        /// 警察官IDを含むOSD項目か判定する処理
        /// </summary>
        /// <param name="index">OptionOSDsListのインデックス</param>
        /// <returns></returns>
        private bool IsChangeOfficerOsd(int index)
        {
            // An index out of range yields null and returns false; otherwise any entry whose name
            // contains the officer item matches, including combined "@" entries.
            var item = StreamSettingsElement.OSDElement.OptionOSDsList.ElementAtOrDefault(index);
            return item != null && item.Contains(Define.SETOSDITEM_OFFICER);
        }

        /// <summary>
        /// PRE取得処理
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        private int GetRecordingPreVideoList(bool x)
        {
            // When x is false, the pre-record time counts as 0 seconds; otherwise the seconds come
            // from the selected index, and an out-of-range index also reads as 0.
            return x ? RecordingSettingsElement.PreRecElement.secondList.ElementAtOrDefault(RecordPreVideo.Value) : 0;
        }

        /// <summary>
        /// 音声入力反映処理
        /// </summary>
        /// <param name="x"></param>
        private void UpdateAudioInput(int x)
        {
            // A pre-record time of 0 seconds forces pre-record audio to 0; any other time leaves
            // the audio setting untouched.
            if (RecordingSettingsElement.PreRecElement.secondList.ElementAtOrDefault(x) == 0)
            {
                _config.Config2.RecordingSettings.PreRec.audio = 0;
            }
        }

        /// <summary>
        /// 風音ノイズ反映処理
        /// </summary>
        /// <param name="x"></param>
        private void UpdateNoise(int x)
        {
            // The list indexer throws on an out-of-range x. A cutoff of 0 turns the wind filter
            // off and keeps the previous frequency index, while any other cutoff turns it on and
            // stores x.
            if (RecordingSettingsElement.NoiseFilterElement.AudioWindFilterElement.CutOffFrequencyList[x] == 0)
            {
                _wind.Value = false;
            }
            else
            {
                _wind.Value = true;
                _windFrequency.Value = x;
            }
        }

        /// <summary>
        /// ビュー映像比反映処理
        /// </summary>
        /// <param name="x"></param>
        private void UpdateAspect(bool x)
        {
            // ViewAspect maps to "0" for the 16:9 flag or "1" for the 4:3 flag; any other value
            // updates neither flag.
            if (Define.SettingStrZeroOne[ViewAspect.Value] == "0")
            {
                StreamStreaming169.Value = x;
            }

            if (Define.SettingStrZeroOne[ViewAspect.Value] == "1")
            {
                StreamStreaming43.Value = x;
            }
        }

        /// <summary>
        /// PRE反映処理
        /// </summary>
        /// <param name="bps"></param>
        private void UpdateRecordPreVideo(int bps)
        {
            // Up to 4096 allows 180 seconds, up to 6144 allows 120 seconds, and anything higher
            // allows 90 seconds. These are the same thresholds UpdateMain169Bit uses in reverse.
            var v = 90;
            if (bps <= 4096)
            {
                v = 180;
            }
            else if (bps <= 6144)
            {
                v = 120;
            }

            foreach (var x in RecordingPreTimeList)
            {
                x.Enabled = x.Value <= v;
            }

            // The current time is clamped to the cap and then found again by value. For example,
            // 180 seconds at 8192 becomes min(180, 90) = 90, so the cap value must appear in
            // secondList for the lookup to succeed.
            RecordPreVideo.Value =
                RecordingSettingsElement.PreRecElement.secondList.IndexOf(Math.Min(RecordingSettingsElement.PreRecElement.secondList.ElementAtOrDefault(RecordPreVideo.Value), v));
        }

        /// <summary>
        /// ビットレート制限反映処理
        /// </summary>
        /// <param name="x"></param>
        private void UpdateMain169Bit(int x)
        {
            // The limit runs opposite to UpdateRecordPreVideo: up to 90 seconds allows 8192, up to
            // 120 seconds allows 6144, and more allows 4096. For example, 180 seconds caps both
            // main bitrate lists at 4096.
            var pre = RecordingSettingsElement.PreRecElement.secondList.ElementAtOrDefault(x);
            var bps = 4096;
            if (pre <= 90)
            {
                bps = 8192;
            }
            else if (pre <= 120)
            {
                bps = 6144;
            }

            foreach (var v in Main169BitList)
            {
                v.Enabled = v.Value <= bps;
            }

            foreach (var v in Main43BitList)
            {
                v.Enabled = v.Value <= bps;
            }

            // Each selection is clamped to the limit and looked up again in its own bpsList, so
            // 8192 with a 4096 limit becomes the index of 4096.
            Main169Bit.Value =
                StreamSettingsElement.RecordingElement.bpsList.IndexOf(
                    Math.Min(StreamSettingsElement.RecordingElement.bpsList.ElementAtOrDefault(Main169Bit.Value), bps));
            Main43Bit.Value =
                StreamSettingsElement.RecordingStdElement.bpsList.IndexOf(
                    Math.Min(StreamSettingsElement.RecordingStdElement.bpsList.ElementAtOrDefault(Main43Bit.Value), bps));
        }

        /// <summary>
        /// メイン1620_ビットレート、モード反映処理
        /// </summary>
        /// <param name="data"></param>
        private void UpdateMain169(Tuple<int, int> data)
        {
            UpdateBpsList(data, StreamSettingsElement.RecordingElement.resolutionList, StreamSettingsElement.RecordingElement.bpsList,
                StreamSettingsElement.RecordingElement.bpsSelectList, Main169BitList, Main169Bit);

            // メイン解像度_16:9モード反映（解像度で8192以上無しのため）
            // プロキシ映像_16:9解像度、ストリーム映像_16:9解像度
            if (Main169Resolution.Value == 0)
            {
                // Proxy or stream selections already on the disabled first entry move to index 1,
                // so nothing disabled stays selected. Picking another main resolution re-enables
                // that entry but does not move the selections back.
                Proxy169ResolutionList[0].Enabled = false;
                Stream169ResolutionList[0].Enabled = false;
                if (Proxy169Resolution.Value == 0)
                {
                    Proxy169Resolution.Value = 1;
                }

                if (Stream169Resolution.Value == 0)
                {
                    Stream169Resolution.Value = 1;
                }
            }
            else
            {
                Proxy169ResolutionList[0].Enabled = true;
                Stream169ResolutionList[0].Enabled = true;
            }
        }

        /// <summary>
        /// メイン43_ビットレート、モード反映処理
        /// </summary>
        /// <param name="data"></param>
        private void UpdateMain43(Tuple<int, int> data)
        {
            UpdateBpsList(data, StreamSettingsElement.RecordingStdElement.resolutionList, StreamSettingsElement.RecordingStdElement.bpsList,
                StreamSettingsElement.RecordingStdElement.bpsSelectList, Main43BitList, Main43Bit);

            // メイン解像度_4:3モード反映（解像度で8192以上無しのため）
            // プロキシ映像_4:3解像度、ストリーム映像_4:3解像度
            if (Main43Resolution.Value == 0)
            {
                // Same handling as the 16:9 case, using the 4:3 main, proxy and stream lists.
                Proxy43ResolutionList[0].Enabled = false;
                Stream43ResolutionList[0].Enabled = false;
                if (Proxy43Resolution.Value == 0)
                {
                    Proxy43Resolution.Value = 1;
                }
                if (Stream43Resolution.Value == 0)
                {
                    Stream43Resolution.Value = 1;
                }
            }
            else
            {
                Proxy43ResolutionList[0].Enabled = true;
                Stream43ResolutionList[0].Enabled = true;
            }
        }
        /// <summary>
        /// プロキシ1620_ビットレート反映処理
        /// </summary>
        /// <param name="data"></param>
        private void UpdateProxy169(Tuple<int, int> data)
        {
            // The proxy and stream wrappers only filter bitrates; unlike the main wrappers, they
            // do not change any other resolution list.
            UpdateBpsList(data, StreamSettingsElement.ProxyElement.resolutionList, StreamSettingsElement.ProxyElement.bpsList,
                StreamSettingsElement.ProxyElement.bpsSelectList, Proxy169BitList, Proxy169Bit);
        }

        /// <summary>
        /// プロキシ43_ビットレート反映処理
        /// </summary>
        /// <param name="data"></param>
        private void UpdateProxy43(Tuple<int, int> data)
        {
            UpdateBpsList(data, StreamSettingsElement.ProxyStdElement.resolutionList, StreamSettingsElement.ProxyStdElement.bpsList,
                StreamSettingsElement.ProxyStdElement.bpsSelectList, Proxy43BitList, Proxy43Bit);
        }

        /// <summary>
        /// ストリーム1620_ビットレート反映処理
        /// </summary>
        /// <param name="data"></param>
        private void UpdateStream169(Tuple<int, int> data)
        {
            UpdateBpsList(data, StreamSettingsElement.StreamingElement.resolutionList, StreamSettingsElement.StreamingElement.bpsList,
                StreamSettingsElement.StreamingElement.bpsSelectList, Stream169BitList, Stream169Bit);
        }

        /// <summary>
        /// ストリーム43_ビットレート反映処理
        /// </summary>
        /// <param name="data"></param>
        private void UpdateStream43(Tuple<int, int> data)
        {
            UpdateBpsList(data, StreamSettingsElement.StreamingStdElement.resolutionList, StreamSettingsElement.StreamingStdElement.bpsList,
                StreamSettingsElement.StreamingStdElement.bpsSelectList, Stream43BitList, Stream43Bit);
        }

        public void Dispose()
        {
            // Releasing _disposables ends the subscriptions collected in it. SuppressFinalize
            // stops the runtime from calling a finalizer for this instance.
            _disposables.Dispose();
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
