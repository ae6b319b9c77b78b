// Left out of the build (see README): BwcManager.PerCamera's SendBwcInformation (an alternative of BwcOperationRegistToBes,
// BwcManager.MaintenanceOperations's RegistBwc, which carries over its per-camera body) and GetBwcEventLists, both written against
// members that exist nowhere (Logger, NeverRegisteredBwcCount, IsAnyServerConnected, ServerList, IBwc.RegisterType,
// RegisterType, BwcManager.EventList), moved here unchanged.
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Modules;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Db;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary.Utilities;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Define = Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using Enum = Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Enum;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    internal partial class BwcManager
    {
        /// <summary>
        /// 登録処理
        /// </summary>
        public async Task SendBwcInformation(IProgress<float> progress, CancellationToken token)
        {
            // Each BWC marked for addition is registered concurrently.
            Logger.Info($"BWC情報の登録を開始(未登録数:{NeverRegisteredBwcCount})");
            if (IsAnyServerConnected)
            {
                // Every registration adds 1/NeverRegisteredBwcCount to progress: with four
                // unregistered cameras, each adds 0.25.
                var rate = 1 / (float)NeverRegisteredBwcCount;
                // This is the number of connected servers in ServerList when registration starts.
                var connectedCount = ServerList.Count(x => x.Interface.IsConnected);
                var progressValue = 0f;
                await Task.WhenAll(BwcList.Where(x => x.RegisterType == RegisterType.Add).Select(async bwc =>
                {
                    // A BWC is registered only if the number of connected servers in
                    // _dbManager.ServerList still equals the count taken at the start. Otherwise
                    // it is skipped, and progress is not advanced for it.
                    if (connectedCount == _dbManager.ServerList.Count(x => x.Interface.IsConnected))
                    {
                        var resultCode = false;
                        try
                        {
                            // BWCの初期設定
                            bwc.Regist();

                            // BWCの情報をDBに登録
                            resultCode = await _dbManager.RegistBwc(bwc);
                        }
                        finally
                        {
                            // 終了時の処理
                            bwc.FinishRegist(resultCode);
                            // Progress advances in finally, so a failed registration still counts.
                            // FinishRegist gets false when Regist or RegistBwc throws.
                            progressValue += rate;
                            progress.Report(progressValue);
                        }
                    }
                }));
            }
            Logger.Info($"BWC情報の登録を終了");
        }

        /// <summary>
        /// BWCイベント情報を取得
        /// </summary>
        /// <param name="bwc">Bwc情報</param>
        /// <param name="matchEvent">イベント情報の判定条件</param>
        /// <returns>BWCイベント情報</returns>
        public IEnumerable<IEvent> GetBwcEventLists(IBwc bwc, Func<IEvent, bool> matchEvent) => EventList.Where(x => x.SerialNumber == bwc.SerialNumber).Where(matchEvent);
    }
}
