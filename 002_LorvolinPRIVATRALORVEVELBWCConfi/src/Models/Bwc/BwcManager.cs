/*
 * Detects and updates the devices in BwcList. Detection starts one task per device. Each task
 * holds that device's detection lock while it connects with network credentials, registers an
 * NW-ID and retries if allowed, then authenticates and may set a password. Progress runs from 0.2
 * to 1.0 as tasks finish. Update first marks every selected device, then processes them one after
 * another: firmware or config, then a reboot or a reconnect. Progress is reported as a fraction
 * from 0 to 1 of all selected devices.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Windows.Storage;
using log4net;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary;
using Prism.Mvvm;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.CommonExtensions;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    internal partial class BwcManager : BindableBase, IBwcManager
    {
        public async Task DetectionBwc(CancellationToken token, IProgress<float> progress)
        {
            // デフォルトIPアドレスのBWCの数をカウントする
            var defaultIpBwcCount = BwcList.Count(x => x.IpAddress != null && x.IsNotWaitingUpdate && BwcList.Where(innerbwc => innerbwc.IpAddress != null && innerbwc.IpAddress.ToString() == x.IpAddress.ToString()).Count() > 1);

            var completedCount = 0;
            // Iterates a copy of BwcList made at this point, so the number of tasks and the
            // progress denominator stay fixed while the tasks run.
            var detectedBwcList = new List<IBwc>(BwcList);
            var detectionTasks = new List<Task>();
            foreach (var bwc in detectedBwcList)
            {
                detectionTasks.Add(Task.Run(async () =>
                {
                    await GetBwcInformation(bwc, token);
                    // Interlocked keeps the counter correct across concurrent tasks. With 4
                    // devices, the third completion reports 0.2 + 3/4 × 0.8 = 0.8.
                    progress.Report(0.2f + (Interlocked.Increment(ref completedCount) / (float)detectedBwcList.Count) * 0.8f);
                }));
            }
            // An exception from any device's task is rethrown here after all the tasks have ended.
            await Task.WhenAll(detectionTasks);
        }

        /// <summary>
        /// 1台分の検出後処理: 接続（許可されていればNW-IDを登録）と認証（許可されていればパスワードを設定）
        /// </summary>
        private async Task GetBwcInformation(IBwc bwc, CancellationToken token)
        {
                    // The lock is held for the whole step and is released on every return path.
                    using (await bwc.StartDetectionLock(token))
                    {
                        // Stays null unless the device is waiting for an update. In that case it
                        // holds the version check result, which is applied only after a successful
                        // connect.
                        bool? updateResult = null;
                        if (!bwc.IsNotWaitingUpdate)
                        {
                            AppLogger.Debug("Under updating");
                            updateResult = await IsCorrectNewVersion(bwc, token);
                        }

                        if (bwc.IsSameSubnet)
                        {
                            // A non-empty per-device value takes precedence over the manager-wide
                            // default. The same holds for the password and the user credentials
                            // below.
                            var nwAuthId = bwc.NwAuthId.IsNullOrEmpty() ? NwAuthId : bwc.NwAuthId;
                            if (!nwAuthId.IsNullOrEmpty())
                            {
                                AppLogger.Debug($"nwAuthId: {nwAuthId}");
                            }
                            var nwAuthPassword = bwc.NwAuthPassword.IsNullOrEmpty()
                            ? NwAuthPass
                            : bwc.NwAuthPassword;
                            if (!await bwc.Connect(token, nwAuthId, nwAuthPassword))
                            {
                                // The && chain short-circuits: registering the NW-ID and
                                // reconnecting are tried only when the device is detected, has no
                                // NW-ID, auto-set is on and no update is pending. Any failure in
                                // the chain returns early, so a pending update is never finished.
                                if (bwc.IsDetected && !bwc.HasNwId && NwAuthAutoSet && bwc.IsNotWaitingUpdate
                                    && await bwc.SetNwId(nwAuthId, nwAuthPassword, token)
                                    && await bwc.Connect(token, nwAuthId, nwAuthPassword)) { }
                                else
                                {
                                    return;
                                }
                            }

                            if (updateResult.HasValue)
                            {
                                // true maps to None. false maps to ServerConnectionFailed.
                                bwc.FinishUpdate(updateResult == true ? BwcStatusError.None : BwcStatusError.ServerConnectionFailed);
                            }

                            var userId = bwc.AuthId.IsNullOrEmpty() ? AuthId : bwc.AuthId;
                            var userPassword = bwc.AuthPassword.IsNullOrEmpty() ? AuthPass : bwc.AuthPassword;
                            // A password is set only after authentication fails on a device that
                            // has none, with AuthAutoSet enabled and no update pending.
                            if (!await AuthenticateBwc(bwc, userId, userPassword, _setting.GetUUID(), _setting.AutoTimeSync, token)
                                    && !bwc.HasPassword && AuthAutoSet && bwc.IsNotWaitingUpdate)
                            {
                                AppLogger.Debug("AuthAutoSet Start.");
                                if (await bwc.SetPassword(userId, userPassword, token))
                                {
                                    await bwc.Disconnect(true, token, BwcStatusError.None);
                                    // 再起動するので切断
                                    await Task.Delay(millisecondsDelay: 1000);

                                    // Network authentication runs again after the restart delay,
                                    // and its result is ignored.
                                    _ = await BwcOperationNwAuthenticate(bwc, bwc.NwAuthId, bwc.NwAuthPassword);
                                }
                            }
                        }
                        else
                        {
                            AppLogger.Debug("Not in the same subnet.");
                            // Devices in another subnet are neither connected nor authenticated.
                            return;
                        }
                    }
        }

        public async Task UpdateBwc(bool updateAll, CancellationToken token, IProgress<float> progress)
        {
            BwcList.Where(x => x.Selected).ToList().ForEach(bwc =>
            {
                // With firmware update enabled, the device is only marked as updating. Otherwise
                // StartUpdate is called.
                if (_setting.EnableFirmwareUpdate)
                {
                    bwc.SetUpdating();
                    return;
                }
                bwc.StartUpdate();
            });

            float progressCount = 0;
            // Each device's share of the total progress. With no device selected this is infinity,
            // but then the loop below runs no iterations.
            var progressRate = 1.0f / BwcList.Count(x => x.Selected);
            using var semaphore = new SemaphoreSlim(1, 1);
            // innerRate tracks how much of this device's share has been reported. The finally
            // block tops it up to 1.0 on every exit path.
            async Task UpdateBwcInner(IBwc bwc, float rate)
            {
                float innerRate = 0;
                await semaphore.WaitAsync(token);
                try
                {
                    // A firmware failure records UpdateFirmupFailed unless the device already
                    // reports UpdateComplete.
                    if (_setting.EnableFirmwareUpdate && !await bwc.UpdateFirmware(_setting.FirmwareFile, token))
                    {
                        if (bwc.StatusDetail is not BwcStatusDetail.UpdateComplete)
                        {
                            bwc.FinishUpdate(BwcStatusError.UpdateFirmupFailed);
                        }
                        return;
                    }

                    if (_setting.EnableSettingUpdate && !await bwc.UpdateConfig(_setting.SettingFile, token))
                    {
                        bwc.FinishUpdate(BwcStatusError.UpdateConfigFailed);
                        return;
                    }

                    innerRate += 0.5f;
                    progressCount += innerRate * rate * progressRate;
                    progress.Report(progressCount);

                    // When neither update kind is enabled, no branch returns and the finally block
                    // adds the remaining half share.
                    if (!_setting.EnableFirmwareUpdate)
                    {
                        if (_setting.EnableSettingUpdate)
                        {
                            // With 2 devices, a config-only update reports 0.25 after the config
                            // step and 0.375 here. The finally block then brings this device to
                            // 0.5.
                            innerRate += 0.25f;
                            progressCount += 0.25f * rate * progressRate;
                            progress.Report(progressCount);
                            await bwc.Disconnect(true, token, BwcStatusError.None);
                            // 再起動するので切断
                            await Task.Delay(millisecondsDelay: 3000);

                            if (await BwcOperationNwAuthenticate(bwc, bwc.NwAuthId, bwc.NwAuthPassword))
                            {
                                // The device is selected again after a successful reconnect.
                                bwc.Selected = true;
                                bwc.FinishUpdate(BwcStatusError.None);
                            }
                            else
                            {
                                bwc.FinishUpdate(BwcStatusError.UpdateConfigFailed);
                            }
                            return;
                        }
                    }
                    else
                    {
                        innerRate += 0.5f;
                        progressCount += 0.5f * rate * progressRate;
                        progress.Report(progressCount);

                        // On the firmware path innerRate reaches 1.0 before the reboot, so the
                        // finally block adds nothing.
                        if (!await bwc.Reboot(token))
                        {
                            bwc.FinishUpdate(BwcStatusError.UpdateRebootFailed);
                        }
                        return;
                    }
                }
                finally
                {
                    if (innerRate < 1.0f)
                    {
                        // Adds whatever is left, so each device contributes exactly rate ×
                        // progressRate, including after failures or exceptions.
                        progressCount += (1.0f - innerRate) * rate * progressRate;
                    }
                    progress.Report(progressCount);
                    _ = semaphore.Release();
                }
            }
            // Each device's update is awaited before the next one starts.
            foreach (var bwc in BwcList.Where(x => x.Selected))
            {
                await UpdateBwcInner(bwc, 1.0f);
            }
        }
    }
}
