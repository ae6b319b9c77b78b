/*
 * Runs bulk camera operations: setting a first password on cameras that have none, synchronising
 * their clocks, and updating their settings and firmware. Each operation reads the token of
 * _operationCancelTokenSource when it starts, and each catches and logs its exceptions rather than
 * rethrowing them. Time sync goes through BwcOperation on all selected cameras in parallel, while
 * password setting walks the list one camera at a time. The update runs UpdateBwc. When firmware
 * update is enabled, it returns the CheckUpdateBwc task for the caller to await separately, and in
 * every case it marks as failed the cameras still left mid-update.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reactive.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Lorvolin.PRIVATRA.LORVEVEL.AuthenticationLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    /// <summary>
    /// BWC操作マネージャクラス
    /// </summary>
    internal partial class BwcManager : BindableBase, IBwcManager, IDisposable
    {
        /// <summary>
        /// BWC一括認証
        /// </summary>
        public async Task BwcOperationSetPassword(string id, string pass, IBwc selectBwc, IProgress<float> progress = null)
        {
            var token = _operationCancelTokenSource.Token;
            try
            {
                progress?.Report(0);
                // A given selectBwc restricts the loop to that one camera. Otherwise every BWC in
                // the list is visited, whether selected or not.
                var bwcList = selectBwc != null
                    ? new ObservableCollection<IBwc> { selectBwc }
                    : BwcList;
                var i = 0;
                foreach (var bwc in bwcList)
                {
                    if (token.IsCancellationRequested) break;
                    // Progress is reported before the skip checks, so skipped cameras advance it
                    // too. With four cameras it reports 0, 0.25, 0.5 and 0.75, and then 1 in the
                    // finally block.
                    progress?.Report((float)i++ / bwcList.Count);
                    // Cameras that already have a password, or that have no address, are left
                    // alone.
                    if (bwc.HasPassword) continue;
                    if (bwc.IpAddress == null) continue;
                    var connect = await bwc.SetPassword(id, pass, token);
                    if (!connect) continue;
                    // The new credentials are stored on the BWC only after SetPassword succeeds.
                    bwc.AuthId = id;
                    bwc.AuthPassword = pass;
                    // After a disconnect and a fixed one-second pause, the camera is authenticated
                    // again with its own NW credentials. The pause is not cancellable.
                    await bwc.Disconnect(true, token);
                    await Task.Delay(1000);
                    await BwcOperationNwAuthenticate(bwc, bwc.NwAuthId, bwc.NwAuthPassword);
                }
            }
            catch (Exception e)
            {
                AppLogger.Error("Setup bwc auth error.", e);
            }
            finally
            {
                progress?.Report(1);
            }
        }

        /// <summary>
        /// 時刻同期
        /// </summary>
        public async Task BwcOperationSync()
        {
            var token = _operationCancelTokenSource.Token;
            try
            {
                // The per-BWC share argument is ignored, and all sync calls run at once.
                await BwcOperation(
                    bwc => bwc.ClearStatusDetail(),
                    bwc => bwc.FinishSync(),
                    (bwc, f) => bwc.SyncDate(token),
                    token,
                    true);
            }
            catch (Exception e)
            {
                AppLogger.Error("BWC time sync error.", e);
            }
        }

        /// <summary>
        /// BWC一斉更新
        /// </summary>
        /// <param name="progress">進捗通知</param>
        /// <param name="configWarningEvent">設定値更新時の警告通知</param>
        /// <param name="firmErrorEvent">ファームウェア更新時の警告通知</param>
        public async Task<Task> BwcOperationUpdate(IProgress<float> progress, Func<Task<bool>> configWarningEvent, Func<Task> firmErrorEvent)
        {
            var token = _operationCancelTokenSource.Token;
            try
            {
                // This holds the models that have a configuration in the settings file.
                var configVersions = await ConfigManager.GetConfigVersion(_setting.SettingFile);
                var bwc = BwcList.FirstOrDefault(
                    b => configVersions.Contains(b.Config.Model.ToString()));   // 設定ファイルにコンフィグがある機種のカメラ
                if (bwc != null)
                {
                    // If some camera's model has a configuration in the settings file and both
                    // update kinds are enabled, firmErrorEvent is raised and nothing is updated.
                    if (_setting.EnableFirmwareUpdate && _setting.EnableSettingUpdate)
                    {
                        await firmErrorEvent();
                        return Task.CompletedTask;
                    }

                    if (_setting.EnableSettingUpdate)
                    {
                        // With only settings update enabled, the update stops unless
                        // configWarningEvent returns true.
                        if (!await configWarningEvent()) return Task.CompletedTask;
                    }
                }

                progress.Report(0);
                // With firmware update enabled, UpdateBwc fills progress from 0.4 to 1: p = 0.5
                // reports 0.4 + 0.5 × 0.6 = 0.7. Otherwise it fills 0 to 1. progress must be
                // non-null.
                var progressCount =_setting.EnableFirmwareUpdate ? 0.4f : 0.0f;
                var progressRate = 1f - progressCount;

                using (var semaphore = new SemaphoreSlim(10))
                {
                    // 選択中のカメラを更新する
                    await UpdateBwc(true, token,
                                new Progress<float>(
                                    p => progress.Report(progressCount + (p * progressRate))));
                    if (!_setting.EnableFirmwareUpdate)
                    {
                        return Task.CompletedTask;
                    }
                }

                // The outer task completes here, and the firmware check runs on as the returned
                // inner task.
                return CheckUpdateBwc(null);
            }
            catch (Exception e)
            {
                AppLogger.Error("BWC Update error.", e);
                return Task.CompletedTask;
            }
            finally
            {
                // This runs when the method returns, which is before the returned CheckUpdateBwc
                // task completes. Any BWC still waiting for an update, or still updating its
                // config, at that moment is marked UpdateFailed.
                foreach (var bwc in
                    BwcList.Where(
                        bwc => bwc.StatusDetail.Any(
                            BwcStatusDetail.UpdateWaiting, BwcStatusDetail.UpdatingConfig)))
                {
                    bwc.FinishUpdate(BwcStatusError.UpdateFailed);
                }

                progress.Report(1);
            }
        }
    }
}
