using System;
using System.Threading;
using System.Threading.Tasks;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using Prism.Mvvm;
using Windows.Storage;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    internal partial class Bwc : BindableBase, IBwc, IDisposable
    {
        // BWCのNW_ID処理
        private async Task<bool> SetNwIdAsync(string id, string pass, CancellationToken token)
        {
            this.HasNwId = await _connectionController.SetNwid(this.IpAddress, exception =>
            {
                AppLogger.Error($"{this.LogSignature} EXCEPTION.", exception);
            }, id, pass, token);

            return this.HasNwId;
        }

        private async Task<bool> SetPasswordAsync(string id, string pass, CancellationToken token)
        {
            this.HasPassword =  await _connectionController.SetPassword(id,  pass, token);
            return this.HasPassword;
        }

        private async Task<DisposeObserver> OperateStationAttempt(CancellationToken token)
        {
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
        private async Task<bool> SdCardInitialize(CancellationToken token)
        {
            {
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
                    result = await this.CommonCall("sd#format", url =>
                    {
                        AppLogger.Debug(() => $"REQUEST URI => {url}");
                        AppLogger.Debug(() => $"TIMEOUT => {this._connectionController.Timeout}");
                        AppLogger.Debug(() => $"WAIT => {this._connectionController.Wait}");
                        this._connectionController.SleepOrTimeout();
                    });
                    
                    AppLogger.Debug(() => $"RESULT IS {result}");

                    UpdateValue(() => result);
                }, token);
            }
            catch (Exception exception)
            {
                OutputOperationErrorLog(exception, "error", nameof(SdCardInitialize));
                StatusError = BwcStatusError.SdCardInitializeFailed;
            }

            if (!result)
            {
                StatusError = BwcStatusError.SdCardInitializeFailed;
            }

            return result;
        }

        /// <summary>
        /// 時刻の同期
        /// </summary>
        private async Task<bool> SyncDate(CancellationToken token)
        {
            {
                if (IsDummy || !IsConnected)
                {
                    return false;
                }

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
                    if (true != (await _connectionController.SetClock(DateTime.UtcNow.ToString(AppConstants.TimestampFormat), token)))
                    {
                        return;
                    }

                    result = await this.CommonCall($"clock#{DateTime.Now:strb}", url =>
                    {
                        AppLogger.Debug(() => $"REQUEST URI => {url}");
                        AppLogger.Debug(() => $"TIMEOUT => {this._connectionController.Timeout}");
                        AppLogger.Debug(() => $"WAIT => {this._connectionController.Wait}");
                        this._connectionController.SleepOrTimeout();
                    });
                    
                    AppLogger.Debug(() => $"RESULT IS {result}");

                    UpdateValue(() => result);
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

        private async Task<bool> SyncDateWithoutState(CancellationToken token)
        {
            var result = false;

            try
            {
                await ExecuteOperation(async () =>
                {
                    result = await this.CommonCall($"clock#{DateTime.Now:strb}", url =>
                    {
                        AppLogger.Debug(() => $"REQUEST URI => {url}");
                        AppLogger.Debug(() => $"TIMEOUT => {this._connectionController.Timeout}");
                        AppLogger.Debug(() => $"WAIT => {this._connectionController.Wait}");
                        this._connectionController.SleepOrTimeout();
                    });
                    
                    AppLogger.Debug(() => $"RESULT IS {result}");

                    UpdateValue(() => result);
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
        private async Task<bool> UpdateConfig(IStorageFile compressFile, CancellationToken token)
        {
            {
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
                    result = await this._connectionController.SendFile(compressFile, token);
                    UpdateValue(() => result);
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
        private async Task<bool> UpdateFirmware(IStorageFile firmware, CancellationToken token)
        {
            {
                if (IsDummy || !IsConnected)
                {
                    return false;
                }

                if (StatusDetail != BwcStatusDetail.UpdatingFirmware)
                {
                    return false;
                }
            }

            var result = false;

            try
            {
                _newVersion = firmware.ToFwVersion();
                if (this._setting.ApplyFirmwareIfDifferentVersion && this.IsCorrectNewVersion())
                {
                    FinishUpdate(BwcStatusError.None);
                    return false;
                }
                await ExecuteOperation(async () =>
                {
                    result = await this._connectionController.SendFile(firmware, token);
                    UpdateValue(() => result);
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
