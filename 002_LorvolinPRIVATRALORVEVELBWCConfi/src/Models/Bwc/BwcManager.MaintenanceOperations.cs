/*
 * Runs user-started maintenance actions on the devices: network authentication, reboot,
 * registration to the server database, SD card format, address setup and network ID setup. Each
 * takes the shared foreground token, so cancelling it in Dispose stops them at their next check.
 * Reboot, registration and format hand per-device work to BwcOperation through three delegates and
 * catch their failures. Authentication always takes two steps: Connect with network credentials,
 * then AuthenticateBwc with device credentials, the host UUID and the time-sync setting.
 */
using log4net;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Prism.Mvvm;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    /// <summary>
    /// BWC管理クラス
    /// </summary>
    partial class BwcManager : BindableBase, IBwcManager
    {
        //----------------------------------------------
        //## 非同期処理

        /// <summary>BWC接続認証</summary>
        public async Task<bool> BwcOperationNwAuthenticate(IBwc bwc, string id, string pass)
        {
            CancellationToken token = _operationCancelTokenSource.Token;
            bool result = false;
            try
            {
                if (await bwc.Connect(token, id, pass))
                {
                    string authId = bwc.AuthId.IsNullOrEmpty() ? AuthId : bwc.AuthId;
                    string authPass = bwc.AuthPassword.IsNullOrEmpty() ? AuthPass : bwc.AuthPassword;
                    if (await AuthenticateBwc(bwc, authId, authPass, _setting.GetUUID(), _setting.AutoTimeSync, token))
                    {
                        result = true;
                    }
                    else if (!bwc.HasPassword && AuthAutoSet)
                    {
                        if (await bwc.SetPassword(authId, authPass, token))
                        {
                            result = await AuthenticateBwc(bwc, authId, authPass, _setting.GetUUID(), _setting.AutoTimeSync, token);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppLogger.Error("BWC Authentication error.", e);
            }
            return result;
        }

        /// <summary>BWC再起動</summary>
        public async Task<ErrorCode> BwcOperationReboot(IProgress<float> progress)
        {
            CancellationToken token = _operationCancelTokenSource.Token;
            try
            {
                await BwcOperation(bwc => bwc.ClearStatusDetail(), _ => { }, (bwc, rate) => BwcReboot(bwc, rate, token), token, true);
                return await CheckRebootBwc(BwcStatusDetail.Rebooting, bwc => bwc.FinishReboot(), progress, token);
            }
            catch (Exception e)
            {
                AppLogger.Error("BWC reboot error.", e);
                progress?.Report(1f);
                return ErrorCode.Error;
            }
        }

        /// <summary>BWC登録</summary>
        public async Task<bool> BwcOperationRegistToBes(IProgress<float> progress)
        {
            CancellationToken token = _operationCancelTokenSource.Token;
            // Number of connected servers when the run starts. It is compared again for each
            // device, so the remaining devices are skipped once any server connects or
            // disconnects.
            int connectedCount = _dbManager.ServerList.Count((IServer x) => x.Interface.IsConnected);
            try
            {
                try
                {
                    float progressValue = 0f;
                    await BwcOperation(bwc => bwc.StartRegist(), _ => { }, async (bwc, rate) =>
                    {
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
                                // Progress is the running sum of the rate values BwcOperation
                                // passes for each handled device.
                                progressValue += rate;
                                progress.Report(progressValue);
                            }
                        }
                    }, token, false);
                }
                catch (Exception e)
                {
                    AppLogger.Error("BWC regist to BES error.", e);
                }
            }
            finally
            {
                // Devices left waiting or registering, such as those skipped after a server
                // change, are finished as failed so that none stays in a registering state.
                foreach (IBwc item in BwcList.Where(bwc => bwc.StatusDetail.Any(BwcStatusDetail.RegistWaiting, BwcStatusDetail.Registering)))
                {
                    item.FinishRegist(false);
                }
                progress.Report(1f);
            }
            // true only if the connected-server count matches the start. With two servers
            // connected and one dropping mid-run, the remaining devices are skipped and the result
            // is false.
            return connectedCount == _dbManager.ServerList.Count((IServer x) => x.Interface.IsConnected);
        }

        /// <summary>SDカードフォーマット</summary>
        public async Task BwcOperationSdFormat(IProgress<float> progress)
        {
            CancellationToken token = _operationCancelTokenSource.Token;
            try
            {
                try
                {
                    await BwcOperation(bwc => bwc.ClearStatusDetail(), bwc => bwc.FinishSdFormat(), (bwc, rate) => BwcSdCardInitialize(bwc, rate, token), token, true);
                }
                catch (Exception e)
                {
                    AppLogger.Error("BWC SDcard format error.", e);
                }
            }
            finally
            {
                progress.Report(1f);
            }
        }

        /// <summary>IPアドレス設定</summary>
        public async Task<ErrorCode> BwcOperationSetIp(IBwc bwc)
        {
            CancellationToken token = _operationCancelTokenSource.Token;
            // Starts as Error so that any exception returns Error.
            ErrorCode result = ErrorCode.Error;
            try
            {
                // The setup session is held only for the address assignment. A failure other than
                // ErrorAssignedIpMax does not stop the connection attempt below.
                using (IDisposable ipSetup = await _ipSetup.Open(_setting.NetworkInterface))
                {
                    if (await SetIpAddress(bwc, token) == ErrorCode.ErrorAssignedIpMax)
                    {
                        return ErrorCode.ErrorAssignedIpMax;
                    }
                }
                if (!await bwc.Connect(token, NwAuthId, NwAuthPass))
                {
                    return ErrorCode.ErrorConnection;
                }
                // Uses the default credentials, not the device's stored ones as
                // BwcOperationNwAuthenticate does.
                bool authenticated = await AuthenticateBwc(bwc, AuthId, AuthPass, _setting.GetUUID(), _setting.AutoTimeSync, token);
                result = authenticated ? ErrorCode.None : ErrorCode.ErrorAuthentication;
            }
            catch (Exception e)
            {
                AppLogger.Error("Setup ip address error.", e);
            }
            return result;
        }

        /// <summary>ネットワーク認証設定</summary>
        public async Task BwcOperationSetNwId(string id, string pass, IBwc selectBwc, IProgress<float> progress = null)
        {
            CancellationToken token = _operationCancelTokenSource.Token;
            try
            {
                try
                {
                    progress?.Report(0f);
                    // A given device is wrapped in a one-item list; otherwise every device in
                    // BwcList is processed.
                    ObservableCollection<IBwc> bwcList = (selectBwc != null) ? new ObservableCollection<IBwc>
                    {
                        selectBwc
                    } : BwcList;
                    int count = 0;
                    foreach (IBwc bwc in bwcList)
                    {
                        if (token.IsCancellationRequested)
                        {
                            break;
                        }
                        // Reported before each device, so with 4 devices the values are 0, 0.25,
                        // 0.5 and 0.75, and the finally block reports 1.
                        progress?.Report((float)count / (float)bwcList.Count);
                        count++;
                        // Devices that already have a network ID or have no address are skipped
                        // but still counted for progress.
                        if (bwc.HasNwId || bwc.IpAddress == null)
                        {
                            continue;
                        }
                        // Authentication uses the credentials just set, and its result is not
                        // checked.
                        if (await bwc.SetNwId(id, pass, token))
                        {
                            await BwcOperationNwAuthenticate(bwc, id, pass);
                        }
                    }
                }
                catch (Exception e)
                {
                    AppLogger.Error("Setup network auth error.", e);
                }
            }
            finally
            {
                progress?.Report(1f);
            }
        }
    }
}
