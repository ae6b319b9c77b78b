/*
 * Holds the device list and the shared resources the other operations use, and rechecks devices
 * after a firmware update reboot. The constructor creates the list, the foreground cancellation
 * source and two one-slot semaphores: one keeps network scans from overlapping, the other runs ARP
 * lookups one at a time. GetDetectedBwcList runs one timed scan and resets the cursor that
 * GetUnusedIpAddress advances, so address assignment restarts at the bottom of the subnet after
 * each scan. CheckUpdateBwc waits, rescans and reassigns addresses for devices that were updating.
 * Dispose cancels every token source it tracks and clears the whole list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Prism.Mvvm;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary;
using ErrorCode = Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define.ErrorCode;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    internal partial class BwcManager : BindableBase, IBwcManager
    {
        #region 成員

        private readonly IFactory _factory;
        private readonly IDbManager _dbManager;
        private readonly ISetting _setting;
        private readonly ISetup _ipSetup;
        /// <summary>
        /// Token for user-started operations; Dispose cancels it.
        /// </summary>
        private CancellationTokenSource _operationCancelTokenSource;
        /// <summary>
        /// One source per running CheckUpdateBwc, so Dispose can cancel background checks. Each
        /// call removes its own entry when it finishes.
        /// </summary>
        private readonly List<CancellationTokenSource> _backgroundCancelTokenSourceList;
        /// <summary>
        /// One slot: GetDetectedBwcList waits on it, so two scans never overlap.
        /// </summary>
        private readonly SemaphoreSlim _detectionSemaphore;
        /// <summary>
        /// One slot: CheckArp waits on it, so ARP table lookups run one at a time.
        /// </summary>
        private readonly SemaphoreSlim _arpSemaphore;
        /// <summary>
        /// Next-address cursor, stored as a number. GetUnusedIpAddress raises it and
        /// GetDetectedBwcList resets it to 0.
        /// </summary>
        private uint _assignedIpAddress;

        #endregion 成員

        #region 屬性

        /// <summary>
        /// BWC清單
        /// </summary>
        public ObservableCollection<IBwc> BwcList { get; }

        #endregion 屬性

        /// <summary>
        /// ViewService.ShowHome の登録（IFactory, ISetting, ISetup, IDbManager）から生成される
        /// </summary>
        public BwcManager(IFactory factory, ISetting setting, ISetup ipSetup, IDbManager dbManager)
        {
            _factory = factory;
            _setting = setting;
            _ipSetup = ipSetup;
            _dbManager = dbManager;
            BwcList = new ObservableCollection<IBwc>();
            _operationCancelTokenSource = new CancellationTokenSource();
            _backgroundCancelTokenSourceList = new List<CancellationTokenSource>();
            _detectionSemaphore = new SemaphoreSlim(1, 1);
            _arpSemaphore = new SemaphoreSlim(1, 1);
        }


        /// <summary>
        /// Rechecks devices whose status is UpdatingFirmware. It returns at once if there are none.
        /// Otherwise it waits UPDATEREBOOT_WAITTIME_MS, scans, and for each scanned MAC that
        /// matches an updating device it checks the version and assigns a free address. Errors are
        /// only logged. On every path, the finally block drops this call's token source and
        /// disconnects any device still in UpdatingFirmware.
        /// </summary>
        public async Task CheckUpdateBwc(IProgress<float> progress = null)
        {
            // 建立CancellationTokenSource
            var backgroundCancelTokenSource = new CancellationTokenSource();
            // Registered so Dispose can cancel this background check.
            _backgroundCancelTokenSourceList.Add(backgroundCancelTokenSource);
            var token = backgroundCancelTokenSource.Token;

            try
            {
                if (BwcList.FirstOrDefault(x => x.StatusDetail == BwcStatusDetail.UpdatingFirmware) == null)
                {
                    return;
                }

                await CommonExtensions.TaskWait(UPDATEREBOOT_WAITTIME_MS, progress, token);

                var connectParam = await _ipSetup.Open(_setting.NetworkInterface);
                using (connectParam)
                {
                    var ret2 = await GetDetectedBwcList(token, progress);
                    var detectedBwcList = ret2.Item2;
                    //自己的IPアドレス
                    var ownIp = GetIpAddress();
                    var list = new List<Task>();
                    foreach (var detectedBwc in detectedBwcList)
                    {
                        var bwc = BwcList.ToList().Find(x => x.MacAddress.SequenceEqual(detectedBwc.MacAddress));   // the reboot cleared IpAddress, so the camera is found by its MAC
                        if (bwc == null) continue;
                        // ProcessBwc is a local function defined per iteration, so each task works
                        // on that iteration's device. All of the tasks run concurrently.
                        list.Add(ProcessBwc());
                        async Task ProcessBwc()
                        {
                            if (bwc.StatusDetail == BwcStatusDetail.UpdatingFirmware)
                            {
                                // 韌體版本是否正確
                                await IsCorrectNewVersion(bwc, token);
                                // 要變更IP才能進行監控　只有真正從舊IP嘗試連線時才能進行後續
                                await SetIpAddress(bwc, token);
                            }
                        }
                    }
                    await Task.WhenAll(list);
                }
            }
            catch (Exception e)
            {
                AppLogger.Error($"Update check error.", e);
            }
            finally
            {
                _backgroundCancelTokenSourceList.Remove(backgroundCancelTokenSource);
                await DisconnectBwc(BwcStatusDetail.UpdatingFirmware, token);
            }
        }


        /// <summary>
        /// 韌體版本是否正確
        /// </summary>
        private async Task<bool> IsCorrectNewVersion(IBwc bwc, CancellationToken token)
        {
            AppLogger.Debug($"Firmware version check.");

            bool isCorrectNewVersion = true;
            if (bwc.StatusDetail == BwcStatusDetail.UpdatingFirmware)
            {
                isCorrectNewVersion = bwc.IsCorrectNewVersion();
            }

            if (!bwc.IsSameSubnet)
            {
                var ret = await SetIpAddress(bwc, token);
            }
            AppLogger.Debug($"Firmware version check result: {isCorrectNewVersion}");
            return isCorrectNewVersion;
        }

        /// <summary>
        /// Runs the blocking ARP table lookup on the thread pool while holding _arpSemaphore, so
        /// concurrent address searches query the table one at a time. The semaphore is released
        /// even when the lookup throws.
        /// </summary>
        private async Task<bool> CheckArp(int i, int max)
        {
            await _arpSemaphore.WaitAsync();
            try
            {
                return await Task.Run(() => ArpChecker.ExistsAddressInArpTable(i, max));
            }
            finally
            {
                _arpSemaphore.Release();
            }
        }

        /// <summary>
        /// Walks this host's subnet upward from the shared cursor to find an address that is absent
        /// from the ARP table. For a 24-bit mask and host part 10, beginIp is host 0 and endIp is
        /// host 255, so the candidates are hosts 1 through 254 with 10 skipped. The cursor keeps
        /// the last candidate tried, so the next call continues past it. A null pair means the
        /// range is used up or the token was cancelled.
        /// </summary>
        private async Task<Tuple<IPAddress, IPAddress>> GetUnusedIpAddress(CancellationToken token)
        {
            AppLogger.Debug($"Getting unused ip addresses.");

            var ipinfo = GetIpAddress();

            var ownIp = ipinfo.Item1.ToUInt();
            uint mask = ipinfo.Item2.ToUInt();
            uint beginIp = ownIp & mask;
            uint endIp = beginIp | ~mask;

            // Raising a reset cursor to beginIp places it on the network address, so the first
            // candidate is the host right after it.
            _assignedIpAddress = Math.Max(_assignedIpAddress, beginIp);

            while (!token.IsCancellationRequested && _assignedIpAddress < endIp - 1)
            {
                _assignedIpAddress++;
                if (_assignedIpAddress == ownIp)
                {
                    continue;
                }

                uint retIp = _assignedIpAddress;
                if (!await CheckArp(((int)retIp), (int)ownIp))   // 応答のない（ARPテーブルにない）アドレスが未使用
                {
                    return new Tuple<IPAddress, IPAddress>(retIp.ToIpAddress(), mask.ToIpAddress());
                }
            }
            return new Tuple<IPAddress, IPAddress>(null, null);
        }


        /// <summary>
        /// 接続BWCリストを取得する
        /// </summary>
        /// <param name="token">キャンセルトークン</param>
        /// <param name="progress">プログレスバー更新用</param>
        /// <returns>エラーコード、接続BWCリスト</returns>
        private async Task<Tuple<ErrorCode, List<DetectData>>> GetDetectedBwcList(CancellationToken token, IProgress<float> progress = null)
        {
            AppLogger.Debug($"Getting detected BWC list");

            var ret = ErrorCode.None;

            var detectedBwcList = new List<DetectData>();

            try
            {
                // The wait sits outside the inner try, so Release runs only after the slot was
                // actually taken.
                await _detectionSemaphore.WaitAsync(token);
                try
                {
                    // Each scan restarts address assignment from the bottom of the subnet.
                    _assignedIpAddress = 0;
                    // 各BWCはLOOKUPの度に応答するので、同じMACアドレスは一度だけ登録する
                    await _ipSetup.Start((data) =>
                    {
                        if (!detectedBwcList.Any(x => x.MacAddress.SequenceEqual(data.MacAddress))) detectedBwcList.Add(data);
                    }, token, exception =>
                    {
                        AppLogger.Error($"IpSetup error.", exception);
                    });
                    progress?.Report(0.3f);
                    await CommonExtensions.TaskWait(2000, new Progress<float>(value => progress?.Report(0.3f + 0.7f * value)), token);
                }
                finally
                {
                    AppLogger.Debug($"_ipSetup.Stop();");
                    _ipSetup.Stop();
                    AppLogger.Debug($"_detectionSemaphore.Release();");
                    _detectionSemaphore.Release();

                    progress?.Report(1.0f);
                }
            }
            catch (TaskCanceledException)
            {
                AppLogger.Debug($"Operation canceled;");
            }

            return new Tuple<ErrorCode, List<DetectData>>(ret, detectedBwcList);

        }




        /// <summary>
        /// BWCそれぞれのDispose処理呼び出し処理
        /// </summary>
        /// <param name="status">STATUS</param>
        public async Task DisconnectBwc(BwcStatusDetail status, CancellationToken token)
        {
            // Iterates a snapshot so the loop is unaffected if BwcList changes while a disconnect
            // is awaited. Devices are disconnected one after another.
            foreach (var bwc in BwcList.ToList().Where(x => x.StatusDetail == status))
            {
                await bwc.Disconnect(false, token);
            }
        }

        /// <summary>
        /// BWCリストを削除
        /// </summary>
        /// <param name="excludeRebooting">Rebootingを除外するならtrue</param>
        /// <param name="token">キャンセルトークン</param>
        /// <param name="eventManager">イベントリスト用オブジェクト</param>
        public async Task ClearBwcList(bool excludeRebooting, CancellationToken token, IEventManager eventManager)
        {
            // Each device's DisposeAsync is started before the device leaves the list, and all
            // disposals are awaited together at the end. The list changes immediately, while the
            // disposals finish later.
            var tasks = new List<Task>();

            // 再起動中でも検出中でもないカメラ
            var bwcs = GetBwcLists(excludeRebooting).ToList();

            // The snapshot is needed because entries are removed from BwcList inside this loop.
            foreach (var bwc in bwcs)
            {
                //BWCでの処理を呼び出す
                tasks.Add(bwc.DisposeAsync(token));

                //BWCListから除外
                BwcList.Remove(bwc);

                //イベントリストからもこのBwcに関連するイベントを除外
                if (eventManager != null)
                {
                    // ToList because matching events are removed from both collections inside the
                    // loop. A null eventManager, which Dispose passes, leaves events untouched.
                    var events = eventManager.EventList.Where(e => e.SerialNumber == bwc.SerialNumber).ToList();
                    foreach (var item in events)
                    {
                        eventManager.EventList.Remove(item);
                        eventManager.EventListMaster.Remove(item);
                    }
                }
            }
            await Task.WhenAll(tasks).ConfigureAwait(false);
        }

        #region IDisposable Support

        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Cancels the foreground token, then cancels and disposes each background source from an
        /// array copy, since a finishing CheckUpdateBwc removes its own entry. It then blocks while
        /// clearing every device, rebooting ones included, with a token that never cancels.
        /// Failures are logged, and IsDisposed is set regardless.
        /// </summary>
        public void Dispose()
        {
            _operationCancelTokenSource.Cancel();
            foreach (var item in _backgroundCancelTokenSourceList.ToArray())
            {
                item.Cancel();
                item.Dispose();
            }

            try
            {
                ClearBwcList(false, new CancellationToken(), null).GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
                AppLogger.Error($"Dispose error.", e);
            }
            IsDisposed = true;
        }
        #endregion IDisposable Support
    }
}
