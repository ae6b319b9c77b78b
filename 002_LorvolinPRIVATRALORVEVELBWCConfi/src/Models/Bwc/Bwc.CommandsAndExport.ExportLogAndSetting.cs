// Left out of the build (see README): Bwc.CommandsAndExport's explicit IBwc.ExportLogAndSetting, moved here unchanged. It is written
// against an API that exists nowhere (IController.GetLogFile, EventType, FSUtility, BWCData); the built
// ExportLogAndSetting in Bwc.CommandsAndExport.cs takes the camera's configs and logs through 001 GetConfigAndLog.
using log4net;
using Microsoft.Win32;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.MakoBwcZipLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Communication;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.SharedConfigConversion;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using UemsDbInterfaceLibrary;
using Windows.Storage;
using BWCData.Config5w;
using BWCData.Config4v;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    internal partial class Bwc : BindableBase, IBwc
    {
        /// <summary>
        /// ファイルをログとセッティングをPCに出力する
        /// </summary>
        /// <param name="outputDir"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        async Task<bool> IBwc.ExportLogAndSetting(IStorageFolder outputDir, bool shouldSetting, bool shouldLog, CancellationToken token, IProgress<float> progress)
        {
            // result stays false unless the callback inside ExecuteOperation assigns it, so a
            // cancelled wait or an exception reports failure.
            var result = false;
            if (IsDummy) return false;
            if (!IsConnected) return false;
            // Dummy and disconnected cameras are turned away before this check, so asking for
            // nothing on them still returns false.
            if ((!shouldLog) && (!shouldSetting)) return true; //エラーで無いので、trueで返します。

            try
            {
                //共有管理ファイルを保存
                Backup(Config);

                // The transfer runs under the operation semaphore, so it does not overlap another
                // command on this camera.
                await ExecuteOperation(async () =>
                {
                    int id = 0;
                    // Logs add three event types and settings add one, so asking for both sends
                    // four types in a single GetLogFile call.
                    var LogType = new int[3] { EventType.vclLog, EventType.vclLog2, EventType.vclLog3 };
                    var SettingType = new int[1] { EventType.config };
                    var types = new List<int>();
                    if (shouldLog) types.AddRange(LogType.ToArray());
                    if (shouldSetting)
                    {
                        // The current config is built, decompressed and parsed only to read the
                        // mail destination list that decides id.
                        var conf1 = await Config.CreateConfig();
                        var conf2 = FSUtility.DecompressConfig(conf1.ToArray());
                        var conf3 = new BWCData.ConfigurationXX(conf2);
                        var address = conf3.SharedControlInfo.BKmailInfo.Destination.DestAddress;
                        // id is 0 when at least one destination address is configured and 1 when
                        // the list is empty; without shouldSetting it stays 0.
                        if (address.Count() > 0) id = 0;
                        else id = 1;
                        types.AddRange(SettingType.ToArray());
                    }

                    result = await _connectionController.GetLogFile(outputDir, types, id, token, progress);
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
                // Once past the early returns, progress is reported as complete whether the export
                // succeeded, failed or threw.
                progress.Report(1f);
            }
            return result;
        }
    }
}
