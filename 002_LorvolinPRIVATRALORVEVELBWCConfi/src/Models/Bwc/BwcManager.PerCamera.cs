/*
 * Runs the per-camera operations of the BWC manager. SD-card initialization, factory reset, clock
 * sync and reboot each await one call on the given IBwc. The detection and update passes match
 * devices found on the network to BwcList entries by MAC address, then reconnect and
 * re-authenticate them. DetectBwc and BwcUpdate each fetch the detected-device list once, start
 * one task per device and wait for all of them, so one device that throws surfaces from
 * Task.WhenAll only after the others finish. Devices that are detected but not in BwcList are
 * ignored.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Define = Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    internal partial class BwcManager : BindableBase, IBwcManager, IDisposable
    {
        #region パブリックメソッド
        /// <summary>
        /// SD初期化処理
        /// </summary>
        /// <param name="bwc">SD初期化対象BWC</param>
        /// <param name="rate">進捗率</param>
        /// <param name="token">CancellationToken</param>
        public async Task BwcSdCardInitialize(IBwc bwc, float rate, CancellationToken token)
        {
            // The SD result is discarded, so the disconnect, pause and re-authentication that
            // follow run whether or not initialization succeeded.
            _ = await bwc.SdCardInitialize(token);
            await bwc.Disconnect(true, token);
            // Fixed one-second pause between disconnecting and re-authenticating. It does not take
            // the token, so cancelling does not shorten it.
            await Task.Delay(1000);
            // Re-authenticates with the NW credentials already stored on the device object. The
            // result is not checked, so a failed authentication leaves no trace in this method.
            _ = await BwcOperationNwAuthenticate(bwc, bwc.NwAuthId, bwc.NwAuthPassword);
        }

        /// <summary>
        /// 工場出荷状態化処理
        /// </summary>
        /// <param name="bwc">工場出荷状態化対象BWC</param>
        /// <param name="rate">進捗率</param>
        /// <param name="token">CancellationToken</param>
        public async Task BwcFactoryReset(IBwc bwc, float rate, CancellationToken token)
        {
            // FinishFactoryInitialize runs only when FactoryReset returns false. On true this
            // method ends without touching the device state.
            if (!await bwc.FactoryReset(token))
            {
                bwc.FinishFactoryInitialize();
            }
        }

        /// <summary>
        /// 時刻同期処理
        /// </summary>
        /// <param name="bwc">時刻同期対象BWC</param>
        /// <param name="token">CancellationToken</param>
        public async Task BwcSyncDate(IBwc bwc, float rate, CancellationToken token)
        {
            // The sync result is dropped, so callers learn that the call completed but not whether
            // it succeeded.
            _ = await bwc.SyncDate(token);
        }

        /// <summary>
        /// 再起動処理
        /// </summary>
        /// <param name="bwc">再起動対象BWC</param>
        /// <param name="rate">進捗率</param>
        /// <param name="token">CancellationToken</param>
        public async Task BwcReboot(IBwc bwc, float rate, CancellationToken token)
        {
            // FinishReboot runs only when Reboot returns false. On true this method ends without
            // changing the device.
            if (!await bwc.Reboot(token))
            {
                bwc.FinishReboot();
            }
        }

        /// <summary>
        /// BWC情報を取得
        /// </summary>
        /// <param name="excludeRebooting">再起動完了確認待ちのBWCを除くかどうか</param>
        /// <returns>BWC情報リスト</returns>
        public IEnumerable<IBwc> GetBwcLists(bool excludeRebooting) => BwcList.Where(bwc => !excludeRebooting || (bwc.IsNotWaitingUpdate && bwc.CanDetection()));

        #endregion

        #region プライベートメソッド
        /// <summary>
        /// BWC検出処理
        /// </summary>
        /// <param name="token">CancellationTokenSource</param>
        private async Task DetectBwc(CancellationToken token)
        {
            // Read once and shared by every device task as the subnet reference. The two addresses
            // in the tuple go to IsSameSubnet unchanged.
            var ownIp = GetIpAddress();
            var tasks = new List<Task>();
            // Only Item2 of the detection result is used. Each entry carries the MAC, version,
            // DHCP flag and address that a device on the network reported.
            foreach (var detectedBwc in (await GetDetectedBwcList(token)).Item2)
            {
                // ToList copies BwcList before searching, so the lookup works on a snapshot. MAC
                // arrays are compared element by element with SequenceEqual, and the first match
                // wins.
                var bwc = BwcList.ToList().Find(b => b.MacAddress.SequenceEqual(detectedBwc.MacAddress));
                if (bwc == null)
                {
                    continue;
                }

                // Each matched device gets its own thread-pool task, so a slow device does not
                // hold up the others.
                tasks.Add(Task.Run(async () =>
                {
                    // The detection lock is taken before the status check. If a device appears
                    // twice in the detection result, its two tasks run one after the other, and
                    // the second sees whatever state the first left behind.
                    using (await bwc.StartDetectionLock(token))
                    {
                        // ファームウェア更新中の本体が検出された場合はバージョンを確認して認証
                        if (bwc.StatusDetail != Define.BwcStatusDetail.UpdatingFirmware)
                        {
                            // Returning here releases the lock without changing any field of the
                            // device.
                            return;
                        }

                        // Detection data is copied onto the device before the version check, so
                        // IsCorrectNewVersion sees the Version that was just reported.
                        bwc.IsDetected = true;
                        bwc.Version = detectedBwc.Version;
                        bwc.IsDhcp = detectedBwc.IsDhcp;
                        bwc.IpAddress = detectedBwc.IpAddress;
                        bwc.IsSameSubnet = IsSameSubnet(bwc.IpAddress, ownIp);

                        // The result is held until the end. A version mismatch does not stop the
                        // reconnect; it only changes the error code passed to FinishUpdate.
                        var isFirmchanged = await IsCorrectNewVersion(bwc, token);

                        // If the connection fails, FinishUpdate records ConnectionFailed and
                        // authentication is skipped.
                        if (!await bwc.Connect(token, bwc.NwAuthId, bwc.NwAuthPassword))
                        {
                            bwc.FinishUpdate(Define.BwcStatusError.ConnectionFailed);
                            return;
                        }

                        // The stored credentials and UUID are passed together with the global
                        // AutoTimeSync setting from _setting.
                        await AuthenticateBwc(bwc, bwc.AuthId, bwc.AuthPassword, bwc.AuthUuid, _setting.AutoTimeSync, token);
                        // Example: a device that connected but reports an unexpected version ends
                        // with UpdateFailed, while one reporting the expected version ends with
                        // None.
                        bwc.FinishUpdate(isFirmchanged ? Define.BwcStatusError.None : Define.BwcStatusError.UpdateFailed);
                    }
                }));
            }
            // Waits for every device task. An exception from any task is rethrown here, but only
            // after all tasks have finished.
            await Task.WhenAll(tasks);
        }

        /// <summary>
        /// BWCアップデート処理
        /// </summary>
        /// <param name="status">ステータス</param>
        /// <param name="progress">進捗率</param>
        /// <param name="token">CancellationTokenSource</param>
        /// <param name="finishEvent">終了時のイベント</param>
        private async Task BwcUpdate(Define.BwcStatusDetail status, IProgress<float> progress, CancellationToken token, Action<IBwc> finishEvent)
        {
            // Snapshot of the devices currently in the requested status. It is used only to decide
            // whether a detection pass is worth running.
            var bwcList = BwcList.Where(x => x.StatusDetail == status).ToList();

            // If no device is in that status, the method returns at once, without scanning and
            // without reporting any progress.
            if (bwcList is { Count: > 0 })
            {
                var ownIp = GetIpAddress();
                var tasks = new List<Task>();
                // Detection progress is scaled by half, so a scan that reports 1.0 reaches the
                // caller as 0.5.
                foreach (var detectedBwc in (await GetDetectedBwcList(token, new Progress<float>(value => progress.Report(value*0.5f)))).Item2)
                {
                    // RegistBwc is called directly rather than through Task.Run, so each call runs
                    // synchronously up to its first await before the next one starts.
                    tasks.Add(RegistBwc(detectedBwc, ownIp, token, status, finishEvent));
                }
                await Task.WhenAll(tasks);
            }
        }

        /// <summary>
        /// Handles one detected device for BwcUpdate. It refreshes the device's network data, moves
        /// it to a reachable address when it is on another subnet, reconnects and authenticates,
        /// then hands it to finishEvent.
        /// </summary>
        private async Task RegistBwc(Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary.DetectData detectedBwc, Tuple<IPAddress, IPAddress> ownIp, CancellationToken token, Define.BwcStatusDetail status, Action<IBwc> finishEvent)
        {
            // Same MAC lookup as in DetectBwc, also against a copy of BwcList.
            var bwc = BwcList.ToList().Find(b => b.MacAddress.SequenceEqual(detectedBwc.MacAddress));
            // The status is checked again here against the live value. A device whose status
            // changed after BwcUpdate took its snapshot is skipped and gets no finishEvent call.
            if (bwc is { StatusDetail: { } } &&
                bwc.StatusDetail == status)
            {
                bwc.IsDetected = true;
                bwc.IsDhcp = detectedBwc.IsDhcp;
                bwc.IpAddress = detectedBwc.IpAddress;
                bwc.IsSameSubnet = IsSameSubnet(bwc.IpAddress, ownIp);
                // A device on another subnet has its address set first. The outcome is discarded,
                // and Connect is tried either way.
                if (!bwc.IsSameSubnet)
                {
                    _ = await SetIpAddress(bwc, token);
                }
                // Unlike DetectBwc, no detection lock is taken and no error code is recorded. The
                // only reaction to a failed connection is the finishEvent call.
                if (!await bwc.Connect(token, bwc.NwAuthId, bwc.NwAuthPassword))
                {
                    finishEvent(bwc);
                    return;
                }
                await AuthenticateBwc(bwc, bwc.AuthId, bwc.AuthPassword, bwc.AuthUuid, _setting.AutoTimeSync, token);
                // finishEvent is called once per handled device, on both the failure path and the
                // success path, unless an exception escapes first.
                finishEvent(bwc);
            }
        }
        #endregion
    }
}
