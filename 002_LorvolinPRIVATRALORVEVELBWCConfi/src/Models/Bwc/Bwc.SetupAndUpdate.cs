/*
 * Handles setup and update commands for one camera: storing the network ID and password, a
 * detection lock, SD card formatting, clock sync, and config and firmware updates. Most
 * state-changing commands check for a dummy camera, the connection and StatusDetail first, run the
 * controller call inside ExecuteOperation, and set StatusError on failure. UpdateConfig needs
 * UpdateWaiting or UpdatingFirmware, and UpdateFirmware needs UpdatingFirmware. UpdateConfig
 * registers the file's config over the current one and registers the earlier config again if
 * applying it fails.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using System.Collections.Generic;
using System.IO;
using Prism.Mvvm;
using Windows.Storage;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    internal partial class Bwc : BindableBase, IBwc, IDisposable
    {
        // BWCのNW_ID処理
        public async Task<bool> SetNwId(string id, string pass, CancellationToken token)
        {
            // HasNwId takes the controller's result directly, so a failed call clears a flag that
            // was set before.
            this.HasNwId = await _connectionController.SetNwid(this.IpAddress, exception =>
            {
                AppLogger.Error($"{this.LogSignature} EXCEPTION.", exception);
            }, id, pass, token);

            return this.HasNwId;
        }

        public async Task<bool> SetPassword(string id, string pass, CancellationToken token)
        {
            // A failure sets HasPassword false, whatever its earlier value.
            this.HasPassword =  await _connectionController.SetPassword(id,  pass, token);
            return this.HasPassword;
        }

        public async Task<DisposeObserver> StartDetectionLock(CancellationToken token)
        {
            // The semaphore is taken before the observer is returned, and it is released when the
            // observer raises Disposed; if the wait is cancelled, no observer is returned and
            // nothing is held.
            var disposer = new DisposeObserver();

            await _detectionSemaphore.WaitAsync(token);

            disposer.Disposed += () =>
            {
                _detectionSemaphore.Release();
            };

            return disposer;
        }

        /// <summary>
        /// SDカードの初期化
        /// </summary>
        public async Task<bool> SdCardInitialize(CancellationToken token)
        {
            {
                // Formatting requires an operable camera; otherwise no status changes and false is
                // returned.
                if (IsDummy || !IsConnected || !CanOperate)
                {
                    return false;
                }

                StatusDetail = BwcStatusDetail.SDFormatting;
                StatusError = BwcStatusError.None;
            }

            var result = false;

            try
            {
                await ExecuteOperation(async () =>
                {
                    // カメラが SD カードをフォーマットする
                    result = await this._connectionController.SdCardInitialize(token);

                    AppLogger.Debug(() => $"RESULT IS {result}");
                }, token);
            }
            catch (Exception exception)
            {
                OutputOperationErrorLog(exception, "error", nameof(SdCardInitialize));
                StatusError = BwcStatusError.SdCardInitializeFailed;
            }

            // A false result without an exception also sets SdCardInitializeFailed, so both
            // failure paths report the same error.
            if (!result)
            {
                StatusError = BwcStatusError.SdCardInitializeFailed;
            }

            return result;
        }

        /// <summary>
        /// 時刻の同期
        /// </summary>
        public async Task<bool> SyncDate(CancellationToken token)
        {
            {
                if (IsDummy || !IsConnected)
                {
                    return false;
                }

                // A camera that is not operable still has its clock set, without any status
                // change, but only while a reboot is pending; when IsNotWaitingReboot is true,
                // false is returned.
                if (!CanOperate)
                {
                    if (IsNotWaitingReboot)
                    {
                        return false;
                    }

                    return await SyncDateWithoutState(token);
                }

                StatusDetail = BwcStatusDetail.Syncing;
                StatusError = BwcStatusError.None;
            }

            var result = false;

            try
            {
                await ExecuteOperation(async () =>
                {
                    // カメラの時計をこの PC の現在時刻に合わせる
                    result = await _connectionController.SetDate(CommonMethods.DateTimeNow(), token);

                    AppLogger.Debug(() => $"RESULT IS {result}");
                }, token);
            }
            catch (Exception exception)
            {
                OutputOperationErrorLog(exception, "error", nameof(SyncDate));
                StatusError = BwcStatusError.ClockSetFailed;
            }

            if (!result)
            {
                StatusError = BwcStatusError.ClockSetFailed;
            }

            return result;
        }

        /// <summary>
        /// Sets the clock as SyncDate does but leaves StatusDetail and StatusError alone; failures
        /// are only logged.
        /// </summary>
        private async Task<bool> SyncDateWithoutState(CancellationToken token)
        {
            var result = false;

            try
            {
                await ExecuteOperation(async () =>
                {
                    result = await _connectionController.SetDate(CommonMethods.DateTimeNow(), token);

                    AppLogger.Debug(() => $"RESULT IS {result}");
                }, token);
            }
            catch (Exception exception)
            {
                OutputOperationErrorLog(exception, "error", nameof(SyncDateWithoutState));
            }

            return result;
        }

        /// <summary>
        /// コンフィグファイルの更新
        /// </summary>
        public async Task<bool> UpdateConfig(IStorageFile compressFile, CancellationToken token)
        {
            {
                // A config update is allowed in UpdateWaiting or UpdatingFirmware; only
                // UpdateWaiting changes to UpdatingConfig, so during a firmware update the status
                // stays UpdatingFirmware.
                if (IsDummy || !IsConnected || !StatusDetail.Any(BwcStatusDetail.UpdateWaiting, BwcStatusDetail.UpdatingFirmware))
                {
                    return false;
                }

                if (StatusDetail == BwcStatusDetail.UpdateWaiting)
                {
                    StatusDetail = BwcStatusDetail.UpdatingConfig;
                }
            }

            var result = false;

            try
            {
                await ExecuteOperation(async () =>
                {
                    // ファイルのコンフィグを現在のコンフィグに上書き登録して適用し、失敗したら元に戻す
                    var files = await Config.CreateConfig();  //現在のコンフィグ
                    if (files.Count == 0) return;   //コンフィグ取得失敗時
                    var config = await compressFile.ToConfigData();
                    // The file's config is registered with _configOverwrite; if that fails,
                    // nothing has been sent and result stays false.
                    if (await Config.RegistConfig(config, _configOverwrite) == false) return;   //コンフィグを更新
                    // ApplyConfig runs inside this callback, so its controller calls are already
                    // under the operation semaphore.
                    result = await ApplyConfig(token);
                    if (result == false)
                        _ = await Config.RegistConfig(files, null);   //ダメだったらコンフィグを戻す
                }, token);
            }
            catch (Exception exception)
            {
                OutputOperationErrorLog(exception, "error", nameof(UpdateConfig));
            }

            return result;
        }

        /// <summary>
        /// ファームファイルの更新
        /// </summary>
        public async Task<bool> UpdateFirmware(IStorageFile firmware, CancellationToken token)
        {
            {
                if (IsDummy || !IsConnected)
                {
                    return false;
                }

                // Firmware is sent only while StatusDetail is UpdatingFirmware, and this method
                // does not set that status itself.
                if (StatusDetail != BwcStatusDetail.UpdatingFirmware)
                {
                    return false;
                }
            }

            var result = false;

            try
            {
                // _newVersion is read from the firmware file before anything is sent.
                _newVersion = firmware.ToFwVersion();
                // When the setting to apply only a different version is on and IsCorrectNewVersion
                // holds, the update finishes with no error and false is returned without sending
                // the file.
                if (this._setting.ApplyFirmwareIfDifferentVersion && this.IsCorrectNewVersion())
                {
                    FinishUpdate(BwcStatusError.None);
                    return false;
                }
                await ExecuteOperation(async () =>
                {
                    // ファームウェアファイルをカメラへ送る
                    var bin = await firmware.ReadToArray();
                    // The firmware goes as one file under its bare name with false as SetFile's
                    // second argument, whereas ApplyConfig passes true for config files.
                    result = await _connectionController.SetFile(new List<Tuple<string, byte[]>>() { new Tuple<string, byte[]>(Path.GetFileName(firmware.Name), bin) }, false, token);
                }, token);
            }
            catch (Exception exception)
            {
                OutputOperationErrorLog(exception, "error", nameof(UpdateFirmware));
            }

            return result;
        }
    }
}
