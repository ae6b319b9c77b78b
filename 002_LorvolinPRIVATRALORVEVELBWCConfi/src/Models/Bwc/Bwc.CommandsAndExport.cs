/*
 * Implements the commands the tool sends to one camera: factory reset, reboot, reading its clock,
 * applying and exporting the config, and exporting recorded events and log or setting files. Most
 * commands first turn away a dummy or unconnected camera, then run their controller call through
 * ExecuteOperation so commands on this camera take turns, and record failures in StatusError and
 * the operation log rather than throwing. After a successful reset or reboot, flag data is cleared
 * and the session is closed, and the camera is reconnected after it restarts. GetEventData fills
 * lists owned by the caller, which UpdateListData then reads.
 */
using log4net;
using Microsoft.Win32;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Windows.Storage;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    internal partial class Bwc : BindableBase, IBwc
    {
        /// <summary>
        /// BWCのデータのデフォルト化
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        async Task<bool> IBwc.FactoryReset(CancellationToken token)
        {
            // result is set inside the ExecuteOperation callback and stays false if the semaphore
            // wait is cancelled.
            var result = false;
            if (IsDummy) return false;
            if (!IsConnected) return false;
            // A reset also requires CanOperate; Reboot does not check it.
            if (!CanOperate) return false;

            // The status is switched before the call so bound views show the reset while it runs,
            // and StatusError is cleared so an earlier failure does not linger.
            StatusDetail = BwcStatusDetail.FactoryInitializing;
            StatusError = BwcStatusError.None;
            result = false;
            try
            {
                await ExecuteOperation(async () => result = await _connectionController.FactoryReset(token), token);
                if (result)
                {
                    // After a successful reset the camera restarts: flag data is cleared,
                    // IsNotWaitingReboot is set false to mark a pending reboot, and the session is
                    // closed with sendPiClose true.
                    ClearFlagData(true);
                    IsNotWaitingReboot = false;
                    await _connectionController.Disconnect(true, token);
                }
                else
                {
                    StatusError = BwcStatusError.FactoryInitializeFailed;
                }
            }
            catch (Exception e)
            {
                // Any exception, including cancellation of the semaphore wait, is logged and
                // reported as a failed reset instead of being thrown.
                OutputOperationErrorLog(e, "error", "FactoryReset");
                StatusError = BwcStatusError.FactoryInitializeFailed;
            }
            return result;
        }

        /// <summary>
        /// BWCの再起動
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        async Task<bool> IBwc.Reboot(CancellationToken token)
        {
            var result = false;
            if (IsDummy) return false;
            if (!IsConnected) return false;
            
            try
            {
                await ExecuteOperation(async () => result = await _connectionController.Reboot(token), token);
                if (result)
                {
                    // the camera restarts, so it is waited for
                    ClearFlagData(true);
                    IsNotWaitingReboot = false;
                    // A camera that is not operable gets no Rebooting status; it is marked with
                    // IsNotWaitingUpdate false and deselected instead.
                    if (CanOperate)
                    {
                        // 操作可能な状態であればステータスを更新中に変更
                        StatusDetail = BwcStatusDetail.Rebooting;
                    }
                    else
                    {
                        IsNotWaitingUpdate = false;
                        Selected = false;
                    }
                    // 切断
                    await _connectionController.Disconnect(true, token);
                }
                else
                {
                    StatusError = BwcStatusError.RebootFailed;
                }
            }
            catch (Exception e)
            {
                OutputOperationErrorLog(e, "error", "Reboot");
                StatusError = BwcStatusError.RebootFailed;
            }
            return result;
        }
        /// <summary>
        /// BWCの現在時刻取得
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        async Task<Tuple<bool, DateTime>> IBwc.GetDate(CancellationToken token)
        {
            // The default pair is false plus the PC's current time, so a dummy, disconnected or
            // failing camera still returns a usable DateTime; callers must check Item1.
            var result = new Tuple<bool, DateTime>(false, CommonMethods.DateTimeNow());
            if (IsDummy) return result;
            if (!IsConnected) return result;

            try
            {
                await ExecuteOperation(async () => result = await _connectionController.GetDate(token), token);
            }
            catch (Exception e)
            {
                // Errors are only logged; result keeps its default and StatusError is left
                // unchanged.
                OutputOperationErrorLog(e, "error", "GetDate");
            }
            return result;
        }

        /// <summary>
        /// イベント一覧を取得する
        /// </summary>
        /// <param name="events"></param>
        /// <param name="progress"></param>
        /// <param name="selectedEvent"></param>
        /// <param name="corrupts">ProxyFileの紐づけ異常チェック</param>
        /// <returns></returns>
        private async Task<Tuple<bool, string>> GetEventData(List<Tuple<string, long, string>> events, IStorageFolder outputDir,
            List<KeyValuePair<string, string>> corrupts, IProgress<float> progress, CancellationToken token, string[] selectedEvent, List<Tuple<string, string, string>> mdata)
        {
            // events belongs to the caller and is cleared here before the controller refills it,
            // so the caller reads only this call's entries.
            events.Clear();
            var result = await _connectionController.GetEvent(outputDir, events, token, progress, selectedEvent);
            // On failure the controller's message is passed back, and corrupts and mdata keep
            // their earlier contents.
            if (!result.Item1)
            {
                return new Tuple<bool, string>(false, result.Item2);
            }

            // Passing null for corrupts or mdata skips that check; otherwise the list is replaced
            // with the new results, not appended to.
            if (corrupts != null)
            {
                var corruptCheck = CheckContent.CheckContentAnomaly(events);   // ProxyDBの紐づけ異常チェック
                corrupts.Clear();
                corrupts.AddRange(corruptCheck);
            }
            if (mdata != null)
            {
                var metaInfo = CheckContent.GetBookmarkMetaInfo(events);    // BWCからブックマーク一覧
                mdata.Clear();
                mdata.AddRange(metaInfo);
            }

            return new Tuple<bool, string>(true, result.Item2);
        }


        /// <summary>
        /// 設定ファイルの設定反映（時刻同期も含む）
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> ApplyConfig(CancellationToken token)
        {
            // The steps run in order: apply to the local config, build it, send it as files, then
            // ask the camera to update; the first step that fails returns false and the later ones
            // are skipped.
            if (!await Config.ApplyConfig()) return false;

            var configBytes = await Config.CreateConfig();
            // An empty build means no config could be created, so nothing is sent.
            if (configBytes.Count == 0) return false;
            if (! await _connectionController.SetFile(configBytes, true, token)) return false;

            // Only a confirmed update stamps ApplyedConfigDate and refreshes the list data; a
            // successful SetFile alone does not.
            var result = await _connectionController.ConfigUpdate(token);
            if (result)
            {
                ApplyedConfigDate = CommonMethods.DateTimeNow();
                SetListConfigData();
            }
            return result;
        }

        /// <summary>
        /// PCに設定内容を出力する
        /// </summary>
        /// <param name="outputFile">ファイル出力ダイアログから取得したファイル</param>
        async Task<bool> IBwc.OutputConfig(IStorageFile outputFile)
        {
            var outputType = outputFile.FileType;
            var outputPath = outputFile.Name;
            var result = false;
            var registered = false;
            // A fresh ConfigManager is set to defaults and then given the current config, and the
            // password changes below are made on this temporary manager rather than on Config.
            ConfigManager tempConfig = null;

            try
            {
                tempConfig = new ConfigManager();
                //デフォルト化する
                await tempConfig.SetDefault();

                //3R以降の場合は、現在の設定を読み込んで、当面のケアとしているニーズに対応する
                registered = await tempConfig.RegistConfig(await Config.CreateConfig(), null);
            }
            catch (Exception e)
            {
                OutputOperationErrorLog(e, "error", "OutputConfig");
                registered = false;
            }
            // If building the temporary config failed, nothing is written and false is returned.
            if (!registered) return false;

            try
            {
                // A password field that holds this fixed literal is replaced by the value kept in
                // the matching settings view model; the admin and officer passwords are read from
                // different sections, Config0a and Config0.
                if (tempConfig.Config0a.LoginInfo.Login.AdminPassword == "auhcsghvvwLPKNilxtEmVygK3ohDLPSlZKIrIsq2alJOAHx1Kpo1R2ve59ghhszrCxgAyhO2A1QYXHFfucyVni2hqzvIMKixuExacs0iP09pzoqJrmfMKxUYqQLj7Yo")
                {
                    tempConfig.Config0a.LoginInfo.Login.AdminPassword = SettingAccountViewModel.AdminPass_tmp;
                }
                if (tempConfig.Config0.LoginInfo.Login.OfficerPassword == "auhcsghvvwLPKNilxtEmVygK3ohDLPSlZKIrIsq2alJOAHx1Kpo1R2ve59ghhszrCxgAyhO2A1QYXHFfucyVni2hqzvIMKixuExacs0iP09pzoqJrmfMKxUYqQLj7Yo")
                {
                    tempConfig.Config0.LoginInfo.Login.OfficerPassword = SettingOfficerViewModel.OfficerPass_tmp;
                }

                //認証情報を保存する場合、保存前に認証ダンプを取る
                if ((outputFile.FileType == ".zip") || outputFile.FileType == ".cloude_zip")
                {
                    //共有管理ファイルを保存
                    Backup(tempConfig);
                    if (outputFile.FileType == ".cloude_zip")
                    {
                        //クラウド接続に必要なファイルを保存
                        Backup_DMAuth(tempConfig);
                    }
                }

                // The export runs under the operation semaphore with CancellationToken.None, so it
                // cannot be cancelled; its own exceptions are logged inside and leave result
                // false.
                await ExecuteOperation(async () =>
                {
                    try
                    {
                        result = await ExportConfig(await tempConfig.CreateConfig(), outputFile);
                    }
                    catch (Exception e)
                    {
                        OutputOperationErrorLog(e, "error", "OutputConfig");
                    }
                }, CancellationToken.None);
            }
            catch (Exception e)
            {
                OutputOperationErrorLog(e, "error", "OutputConfig");
            }
            return result;
        }


        /// <summary>
        /// BWCに保持している撮影データを出力する
        /// </summary>
        /// <param name="outputDir">ファイル出力ダイアログから取得したフォルダ</param>
        /// <param name="token"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task<bool> ExportMain(IStorageFolder outputDir, IProgress<float> progress, CancellationToken token)
        {
            // Only a camera in ExportWaiting may export, and the status moves to Exporting at
            // once, so a second call on this camera returns false.
            if (StatusDetail != BwcStatusDetail.ExportWaiting) return false;
            StatusDetail = BwcStatusDetail.Exporting;

            var result = true;
            try
            {
                // A null folder counts as success and nothing is written; the finally block still
                // reports progress as 1.
                if (outputDir == null) return true;
                // Events go into a subfolder named after SerialNumber; CreateFolderAsync without a
                // collision option fails if that folder exists, and the catch reports this as
                // ExportFailed.
                var deviceFolder = await outputDir.CreateFolderAsync(SerialNumber);
                if (!await ExportEvent(deviceFolder, true, false, false, new Progress<float>((eventProgress) =>
                {
                    // Event progress from 0 to 1 is mapped onto 0.1 to 0.88 of the overall bar;
                    // for example 0.5 reports 0.1 + 0.39 = 0.49, and the finally block then moves
                    // it to 1.
                    progress.Report(0.1f + (0.78f * eventProgress));
                }), token, false)) result = false;
            }
            catch (Exception e)
            {
                OutputOperationErrorLog(e, "error", "ExportMain");
                StatusError = BwcStatusError.ExportFailed;
                result = false;
            }
            finally
            {
                progress.Report(1f);
            }
            return result;
        }

        /// <summary>
        /// ファイルをログとセッティングをPCに出力する
        /// (the camera's config files and logs, read through 001 GetConfigAndLog, are written into outputDir)
        /// </summary>
        /// <param name="outputDir"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        private async Task<bool> ExportLogAndSetting(IStorageFolder outputDir, bool shouldSetting, bool shouldLog, CancellationToken token, IProgress<float> progress)
        {
            var result = false;
            if (IsDummy) return false;
            if (!IsConnected) return false;
            if ((!shouldLog) && (!shouldSetting)) return true; //エラーで無いので、trueで返します。

            try
            {
                await ExecuteOperation(async () =>
                {
                    // A list is created only for each requested kind, and null is passed for a
                    // kind that was not asked for.
                    var configs = shouldSetting ? new List<Tuple<string, byte[]>>() : null;
                    var logs = shouldLog ? new List<Tuple<string, byte[]>>() : null;
                    // If the controller reports failure, the callback returns with result still
                    // false and nothing is written.
                    if (!(await _connectionController.GetConfigAndLog(configs, logs, token)).Item1) return;
                    // Config files are written before log files; a null list is replaced by an
                    // empty one so the concatenation works when either kind is absent.
                    foreach (var file in (configs ?? new List<Tuple<string, byte[]>>()).Concat(logs ?? new List<Tuple<string, byte[]>>()))
                    {
                        // Each file is named by Item1 and replaces any file of the same name
                        // already in outputDir.
                        var outputFile = await outputDir.CreateFileAsync(file.Item1, CreationCollisionOption.ReplaceExisting);
                        await FileIO.WriteBytesAsync(outputFile, file.Item2);
                    }
                    result = true;
                }, token);
            }
            catch (Exception e)
            {
                OutputOperationErrorLog(e, "error", "ExportLogAndSetting");
                StatusError = BwcStatusError.ExportLogConfigFailed;
                result = false;
            }
            finally
            {
                progress.Report(1f);
            }
            return result;
        }
    }
}
