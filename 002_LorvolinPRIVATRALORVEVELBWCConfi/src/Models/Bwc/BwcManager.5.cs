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
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.ObfuscatedLibrary;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Microsoft.Toolkit.Uwp.UI;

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
        public async Task AuthBwc(string id, string pass, IBwc selectBwc, IProgress<float> progress)
        {
            var token = _operationCancelTokenSource.Token;
            try
            {
                progress?.Report(0);
                var bwcList = selectBwc != null
                    ? new ObservableCollection<IBwc> { selectBwc }
                    : BwcList;
                var i = 0;
                foreach (var bwc in bwcList)
                {
                    if (token.IsCancellationRequested) break;
                    progress?.Report((float)i++ / bwcList.Count);
                    if (bwc.HasPassword) continue;
                    if (bwc.IpAddress == null) continue;
                    var connect = await bwc.SetPassword(id, pass, token);
                    if (!connect) continue;
                    bwc.AuthId = id;
                    bwc.AuthPassword = pass;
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
        public async Task BwcTimeSync()
        {
            var token = _operationCancelTokenSource.Token;
            try
            {
                await BwcOperation(
                    bwc => bwc.ClearStatusDetail(),
                    bwc => bwc.FinishSync(),
                    (bwc, f) => bwc.Sync(token),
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
        /// <param name="firmErrorEvent">ファームウェア更新時の警告通知</param>
        /// <param name="configWarningEvent">設定値更新時の警告通知</param>
        public async Task<Task> BwcUpdate(IProgress<float> progress, Func<Task> firmErrorEvent, Func<Task<bool>> configWarningEvent)
        {
            var token = _operationCancelTokenSource.Token;
            try
            {
                var configVersions = await ConfigManager.GetConfigVersion(_setting.SettingFile);
                var bwc = BwcList.FirstOrDefault(
                    b => configVersions.Contains(b.DeviceInfo?.ModelName));
                if (bwc != null)
                {
                    if (_setting.EnableFirmwareUpdate && _setting.EnableSettingUpdate)
                    {
                        await firmErrorEvent();
                        return Task.CompletedTask;
                    }

                    if (_setting.EnableSettingUpdate)
                    {
                        if (!await configWarningEvent()) return Task.CompletedTask;
                    }
                }

                progress.Report(0);
                var progressCount =_setting.EnableFirmwareUpdate ? 0.4f : 0.0f;
                var progressRate = 1f - progressCount;

                using (var semaphore = new SemaphoreSlim(10))
                {
                    await BwcOperation(
                        bwc => bwc.ClearStatusDetail(),
                        bwc => { },
                        (bwc, f)
                            => bwc.Update(
                                progress: new Progress<float>(
                                    p => progress.Report(progressCount + (p * progressRate))),
                                token: token,
                                semaphore: semaphore,
                                updateFirm: _setting.EnableFirmwareUpdate),
                        token,
                        true);
                    if (!_setting.EnableFirmwareUpdate)
                    {
                        return Task.CompletedTask;
                    }
                }

                return CheckUpdateBwc(null);
            }
            catch (Exception e)
            {
                AppLogger.Error("BWC Update error.", e);
                return Task.CompletedTask;
            }
            finally
            {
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

        /// <summary>
        /// BWC登録
        /// </summary>
        public async Task<ErrorCode> RegistrationBwc(BwcStatusDetail status,
            IProgress<float> progress, CancellationToken token, Action<IBwc> finishEvent)
        {
            try
            {
                try
                {
                    if (BwcList.FirstOrDefault(b => 
                            b.StatusDetail.Any(
                                BwcStatusDetail.ConnectionWaiting,
                                BwcStatusDetail.Connected,
                                BwcStatusDetail.SettingWaiting,
                                BwcStatusDetail.SettingCompleted)) == null)
                    {
                        return ErrorCode.None;
                    }

                    await CommonExtensions.TaskWait(30000,
                        new Progress<float>(value => progress.Report((float)value / 6)), token);
                    using (await _ipSetup.Open(_setting.NetworkInterface))
                    {
                        var (result, detected) = await GetDetectedBwcList(token,
                            new Progress<float>(value => progress.Report(1f / 6 + (float)value / 2)));

                        var ownIp = GetIpAddress();
                        var tasks = new List<Task>();

                        foreach (var detectedBwc in detected)
                        {
                            if (token.IsCancellationRequested) break;

                            tasks.Add(RegistrationTask());

                            async Task RegistrationTask()
                            {
                                var bwc = BwcList.FirstOrDefault(b =>
                                {
                                    var cosEqual = detectedBwc.CosMacAddress == b.DeviceInfo?.CosMacAddress;
                                    if (detectedBwc.Model == null
                                        || b.DeviceInfo == null
                                        || b.DeviceInfo.BwcMacAddress == null
                                        || b.DeviceInfo.CosMacAddress == null)
                                        return cosEqual;
                                    return cosEqual && detectedBwc.Model == b.DeviceInfo.ModelName;
                                });
                                if (bwc == null) return;

                                if (FwConverterCui.IsTargetTypeBwc(bwc.DeviceInfo?.ModelName ?? ""))
                                {
                                    if (FwConverterCui.ClearConnectionInfo(_setting.WorkFolder, bwc.DeviceInfo?.ModelName ?? "").Result != ProcessResult.Success)
                                    {
                                        AppLogger.Warn(CommandFailed);
                                    }
                                    if (FwConverterCui.ClearUpdateInfo(_setting.WorkFolder, bwc.DeviceInfo?.ModelName ?? "").Result != ProcessResult.Success)
                                    {
                                        AppLogger.Warn(CommandFailed);
                                    }
                                }

                                if (detectedBwc.CosIp.IsEmpty())
                                {
                                    if (!await SendARP(destIp, srcIp))
                                        return;
                                }

                                await bwc.RegistrationWait(ownIp, IpEasy.Setting, token);
                            }
                        }

                        await Task.WhenAll(tasks);
                    }
                }
                catch (Exception e)
                {
                    AppLogger.Error("Reboot check error.", e);
                    return e is SocketException { SocketErrorCode: SocketError.AddressAlreadyInUse }
                        ? ErrorCode.ErrorPortAlreadyUse
                        : ErrorCode.Error;
                }
            }
            finally
            {
                await DisconnectBwc(status, token);
                progress.Report(1);
            }

            return ErrorCode.None;
        }

        private async Task<bool> SendARP(int destIp, int srcIp)
        {
            return await Task.Run(
                () =>
                {
                    var macAddr = new byte[6];
                    var physicalAddrLen = macAddr.Length;
                    return
                        SendARP(
                            IPAddress.HostToNetworkOrder(destIp),
                            IPAddress.HostToNetworkOrder(srcIp),
                            macAddr,
                            ref physicalAddrLen) != 0;
                });
        }
    }
}
