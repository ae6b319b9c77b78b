/*
 * Device operations for one BWC unit, each a thin async wrapper over _connectionController or the
 * Config manager, with results written back into this object's status properties. Reboot resets
 * local flags and status, then disconnects. Firmware update picks its steps from FirmwareType and
 * HardwareVersion, sometimes reprogramming the BIOS before uploading the file. Config import first
 * snapshots the current config. It then loads the file, overlays the paths to be kept from the
 * current config, registers and applies the result, and re-registers the snapshot if anything
 * fails.
 */
using log4net;
using Lorvolin.PRIVATRA.LORVEVEL.AuthenticationLibrary.Data;
using Lorvolin.PRIVATRA.LORVEVEL.AuthenticationLibrary.Interface;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.ObfuscatedLibrary.Interface;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary.Configs;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary.Data;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary.Interface;
using Lorvolin.PRIVATRA.LORVEVEL.UdeApiInterfaceLibrary.Interface;
using Lorvolin.PRIVATRA.LORVEVEL.UemsDbInterfaceLibrary.Interface;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Unity;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    /// <summary>
    /// BWC
    /// </summary>
    internal partial class Bwc : BindableBase, IBwc, IDisposable
    {
        /// <summary>
        /// コンフィグ再適用
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task OperationApplyConfigAsync(CancellationToken token)
        {
            // Applies the currently registered configuration by calling OperationApplyConfig with
            // false as its first argument, the same call the import operations make after
            // registering new content.
            var ret = await OperationApplyConfig(false, token);
        }

        /// <summary>
        /// 再起動
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task OperationRebootAsync(CancellationToken token)
        {
            var ret = await _connectionController.Reboot(token);
            // Local state is reset only after the device accepts the reboot, and before the
            // disconnect; on failure the connection is left open and only StatusError changes.
            if (ret == true)
            {
                ClearFlagData(true);
                IsNotWaitingReboot = false;
                // When the unit cannot be operated, it also stops waiting for an update and is
                // removed from the selection instead of showing Rebooting.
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

        /// <summary>
        /// 日時設定
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task OperationSetDateAsync(CancellationToken token)
        {
            // Sends the local current time from CommonMethods.DateTimeNow() to the device.
            var ret = await _connectionController.SetDate(CommonMethods.DateTimeNow(), token);
        }

        /// <summary>
        /// 日時取得
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task OperationGetDateTimeAsync(CancellationToken token)
        {
            var ret = await _connectionController.GetDate(token);
        }

        /// <summary>
        /// [UDE]ファームウェアを備え付ける
        /// </summary>
        /// <param name="firmware">For [UDE] Generate 2021</param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<bool> OperationSetFirmWareAsync(Windows.Storage.IStorageFile firmware, CancellationToken token)
        {
            // The whole file is read into memory and sent as a single-entry list keyed by the bare
            // file name, with any folder part removed by Path.GetFileName.
            var bin = await firmware.ReadToArray();
            var ret = await _connectionController.SetFile(new List<Tuple<string, byte[]>>() { new Tuple<string, byte[]>(Path.GetFileName(firmware.Name), bin) }, false, token);

            // Returns the SetFile result unchanged, so OperationExecFirmUpdateAsync can stop its
            // chain of steps on false.
            return ret;
        }

        /// <summary>
        /// [UDE]AZ-710HのZIPファームを備え付ける
        /// </summary>
        /// <param name="compressFile">圧縮ファイル</param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task OperationSetZipFirmWareAsync(Windows.Storage.IStorageFile compressFile, CancellationToken token)
        {
            // Snapshot of the current config, taken first so it can be re-registered if applying
            // the new one fails.
            var files = await Config.CreateConfig();  //現在のコンフィグ
            // An empty snapshot means fetching failed, and the method returns before any config is
            // touched.
            if (files.Count == 0) return;   //コンフィグ取得失敗時
            var config = await compressFile.ToConfigData();    //テンポラリフォルダで圧縮ファイルから返ってきたPayload
            // If registration fails, nothing has been applied yet, so there is nothing to roll
            // back.
            if (await Config.RegistConfig(config, _configOverwrite) == false) return;   //コンフィグを更新
            var resultBool = await OperationApplyConfig(false, token);
            // Rollback re-registers the snapshot with null in place of _configOverwrite.
            if (resultBool == false)
                _ = await Config.RegistConfig(files, null);   //ダメだったらコンフィグを戻す
        }

        /// <summary>
        /// ファームウェアアップデート実行
        /// </summary>
        /// <param name="firmware"></param>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task<bool> OperationExecFirmUpdateAsync(Windows.Storage.IStorageFile firmware, IProgress<float> progress, CancellationToken token)
        {
            // Starts true so the if (result) guards pass when no BIOS step ran, and a false from
            // any step skips the steps after it.
            var result = true;
            // Maps a 0..1 sub-progress into 0..0.4 for the login stage and 0.4..1.0 for the set
            // stage; for example a set value of 0.5 gives 0.4 + 0.3 = 0.7.
            var login = new Progress<float>(value => progress.Report(value * 2 / 5));
            var set = new Progress<float>(value => progress.Report(0.4f + (value * 3 / 5)));
            switch (FirmwareType)
            {
                // For [UDE]
                case BwcFirmType.Generate2021:
                    if (result)
                    {
                        // ファームウェアアップロード要求
                        result = await OperationSetFirmWareAsync(firmware, token);
                        if (result)
                        {
                            progress.Report(1);
                        }
                    }
                    break;
                case BwcFirmType.AZ710:
                    // The BIOS reprogram runs only when the hardware reports exactly "V2"; if it
                    // returns false, the upload is skipped and false is returned.
                    if (HardwareVersion == "V2")
                    {
                        // biosリプログラム
                        result = await _connectionController.BiosReprogram(1, token);
                    }
                    if (result)
                    {
                        // ファームウェアアップロード要求
                        result = await OperationSetFirmWareAsync(firmware, token);
                        if (result)
                        {
                            this.StatusDetail = BwcStatusDetail.Downloading;
                            progress.Report(1);
                        }
                    }
                    break;
                case BwcFirmType.AZ710H:
                    if (result)
                    {
                        // Both branches upload the same way; they differ only in that hardware
                        // other than "V1.0" also moves StatusDetail to Downloading.
                        if (HardwareVersion == "V1.0")
                        {
                            // ファームウェアアップロード要求
                            result = await OperationSetFirmWareAsync(firmware, token);
                            if (result)
                            {
                                progress.Report(1);
                            }
                        }
                        else
                        {
                            // ファームウェアアップロード要求
                            result = await OperationSetFirmWareAsync(firmware, token);
                            if (result)
                            {
                                this.StatusDetail = BwcStatusDetail.Downloading;
                                progress.Report(1);
                            }
                        }
                    }
                    break;
                case BwcFirmType.AZ710HV2:
                    if (HardwareVersion == "V2")
                    {
                        // biosリプログラム
                        result = await _connectionController.BiosReprogram(1, token);
                    }
                    if (result)
                    {
                        // ファームウェアアップロード要求
                        result = await OperationSetFirmWareAsync(firmware, token);
                        if (result)
                        {
                            this.StatusDetail = BwcStatusDetail.Downloading;
                            progress.Report(1);
                        }
                    }
                    break;
                // Uboot and any unlisted firmware type fail at once without contacting the device.
                case BwcFirmType.Uboot:
                default:
                    result = false;
                    break;
            }
            return result;
        }

        /// <summary>
        /// configファイルからコンフィグ設定
        /// </summary>
        /// <param name="inputFile"></param>
        /// <returns></returns>
        private async Task OperationSetConfigAsync(Windows.Storage.IStorageFile inputFile, bool shouldSetting, bool shouldLog, CancellationToken token)
        {
            // The snapshot format follows the selected compatible version, and the same flag picks
            // the parser and the registration version further down.
            var files = GlobalConstants.SelectedBwcCompatibleVersionIs2023
                    ? await Config.CreateConfig2023()  // 2023
                    : await Config.CreateConfig();     // 2021
            // An empty snapshot means the current config could not be fetched, so the import stops
            // before reading the file.
            if (files.Count == 0) return;   //基幹時刻通知サーバに接続できないとかのエラー時
            try
            {
                //テンポラリフォルダでtmpから返ってきたPayload                
                var config = GlobalConstants.SelectedBwcCompatibleVersionIs2023
                    ? await inputFile.ToConfigData2023()    // 2023
                    : await inputFile.ToConfigData();       // 2021
                //コンフィグに対して変更を加えても良いPath
                List<string> ignorePaths = GlobalConstants.SelectedBwcCompatibleVersionIs2023
                    ? new List<string>
                    {
                        Define.BwcConfigIpPath2023,            // BWCのIPアドレスはバージョン依存しないのでそのまま
                        ConstantParams.PathExecUseLogDownload  // 稼働ログの設定は、JSONファイルに属さないので変更なし
                    }
                    : new List<string>
                    {
                        Define.BwcConfigIpPath2021,         // 2021
                        ConstantParams.PathExecUseLogDownload
                    };

                // When settings are not to be imported, the common section is added to the kept
                // paths, so the device's current common values win over the file's.
                if (shouldSetting == false)
                {
                    ignorePaths.Add(Define.BwcConfigCommonPath2021);
                }
                // Likewise, when logs are not to be imported, the log section keeps its current
                // values.
                if (shouldLog == false)
                {
                    ignorePaths.Add(Define.BwcConfigLogPath2021);
                }

                // For each kept path, the current config is fetched and replaces the loaded entry
                // with the same Item1, compared case-insensitively. For example, the IP entry in
                // the file is overwritten by a copy of the unit's current IP entry. Kept entries
                // absent from the file are not added.
                if (ignorePaths.Count != 0 && files.Count != 0)
                {
                    var ignoreFiles = GlobalConstants.SelectedBwcCompatibleVersionIs2023
                        ? await Config.CreateConfig2023(ignorePaths)    // 2023
                        : await Config.CreateConfig(ignorePaths);       // 2021
                    //返ってきたコンフィグの同変更加えても良いPathのコンフィグを取得して
                    //コンフィグファイルに上書き
                    foreach (var ignore in ignoreFiles)
                    {
                        for (int i = 0; i < config.Count; i++)
                        {
                            if (string.Equals(config[i].Item1, ignore.Item1, StringComparison.OrdinalIgnoreCase))
                            {
                                // A copy is stored so the loaded config does not share objects
                                // with ignoreFiles.
                                config[i] = ignore.Copy();
                            }
                        }
                    }
                }

                //コンフィグを更新
                var compatibleVersion = GlobalConstants.SelectedBwcCompatibleVersionIs2023
                    ? 2023
                    : 2021;
                // Registration and apply both run in sequence; apply is attempted even when
                // registration returned false.
                var regist = await Config.RegistConfig(config, _configOverwrite, compatibleVersion);
                var resultBool = await OperationApplyConfig(false, token);

                // A failure in either step re-registers the snapshot taken at the start.
                if (resultBool == false || regist == false)
                {
                    //ダメだったらコンフィグを戻す
                    var resist = GlobalConstants.SelectedBwcCompatibleVersionIs2023
                        ? await Config.RegistConfig(files)    // 2023
                        : await Config.RegistConfig(files);   // 2021
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged to both the error log and the method log, then the
                // snapshot is restored; the exception is not rethrown.
                _logger.WriteErrorLog($"コンフィグ設定ファイル取り込み処理で例外が発生しました", ex);
                _logger.LogMethodExecute($"コンフィグ設定ファイル取り込み処理失敗 {ex.Message}");
                //ダメだったらコンフィグを戻す
                _ = await Config.RegistConfig(files);
            }
        }

        /// <summary>
        /// 吸い上げたコンフィグ ファイル出力
        /// </summary>
        /// <param name="outputFile"></param>
        /// <returns></returns>
        private async ValueTask<ConfigManager?> OperationImportConfigToFileAsync(Windows.Storage.IStorageFile outputFile)
        {
            // Only a ConfigManager instance can be exported; any other implementation of Config
            // yields null without writing a file.
            var tempConfig = Config as ConfigManager;
            if (tempConfig == null)
            {
                return null;
            }

            //コンフィグ取得
            var files = await tempConfig.CreateConfig();
            // An empty result means fetching failed, so no output file is written and null is
            // returned.
            if (files.Count == 0)
            {
                return null;
            }

            //出力ファイル
            await ExportConfigData(outputFile, files);

            // Returns the manager that produced the written data so the caller can reuse it.
            return tempConfig;
        }

        /// <summary>
        /// Passes a new Progress&lt;ConfigNowState&gt; with no handler, so state reports are not
        /// observed here; both tokens are forwarded unchanged.
        /// </summary>
        public async Task OperationWriteIstructionFile(System.Threading.CancellationToken token, System.Threading.CancellationToken tokenShutdown)
        {
            await _connectionController.WriteIstructionFileBwc(token, new Progress<ConfigNowState>(), tokenShutdown);
        }

    }
}
