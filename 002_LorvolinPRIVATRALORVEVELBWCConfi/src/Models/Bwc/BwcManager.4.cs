using log4net;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Action;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Exceptions;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Data;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Parts;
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
        public async Task<bool> ConnectBwc(IBwc bwc, string id, string pass)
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
        public async Task<ErrorCode> RebootBwc(IProgress<float> progress)
        {
            RebootContext context = new RebootContext();
            context.token = _operationCancelTokenSource.Token;
            try
            {
                await BwcOperation(bwc => bwc.ClearStatusDetail(), _ => { }, context.RebootBwc, context.token, true);
                return await CheckRebootBwc(BwcStatusDetail.Rebooting, bwc => bwc.FinishReboot(), progress, context.token);
            }
            catch (Exception e)
            {
                AppLogger.Error("BWC reboot error.", e);
                progress?.Report(1f);
                return ErrorCode.Error;
            }
        }

        /// <summary>BWC登録</summary>
        public async Task<bool> RegistBwc(IProgress<float> progress)
        {
            RegistContext context = new RegistContext();
            context.manager = this;
            context.progress = progress;
            CancellationToken token = _operationCancelTokenSource.Token;
            context.connectedCount = _dbManager.ServerList.Count((IServer x) => x.Interface.IsConnected);
            try
            {
                try
                {
                    context.progressValue = 0f;
                    await BwcOperation(bwc => bwc.StartRegist(), _ => { }, context.RegistBwc, token, false);
                }
                catch (Exception e)
                {
                    AppLogger.Error("BWC regist to BES error.", e);
                }
            }
            finally
            {
                foreach (IBwc item in BwcList.Where(bwc => bwc.StatusDetail.Any(BwcStatusDetail.RegistWaiting, BwcStatusDetail.Registering)))
                {
                    item.FinishRegist(false);
                }
                context.progress.Report(1f);
            }
            return context.connectedCount == _dbManager.ServerList.Count((IServer x) => x.Interface.IsConnected);
        }

        /// <summary>SDカードフォーマット</summary>
        public async Task FormatSdCard(IProgress<float> progress)
        {
            SdFormatContext context = new SdFormatContext();
            context.manager = this;
            context.token = _operationCancelTokenSource.Token;
            try
            {
                try
                {
                    await BwcOperation(bwc => bwc.ClearStatusDetail(), bwc => bwc.FinishSdFormat(), context.FormatSdCard, context.token, true);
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
        public async Task<ErrorCode> SetupIpAddress(IBwc bwc)
        {
            CancellationToken token = _operationCancelTokenSource.Token;
            ErrorCode result = ErrorCode.Error;
            try
            {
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
                bool authenticated = await AuthenticateBwc(bwc, AuthId, AuthPass, _setting.GetUUID(), _setting.AutoTimeSync, token);
                result = authenticated ? ErrorCode.Success : ErrorCode.ErrorAuth;
            }
            catch (Exception e)
            {
                AppLogger.Error("Setup ip address error.", e);
            }
            return result;
        }

        /// <summary>ネットワーク認証設定</summary>
        public async Task SetupNwAuth(IProgress<float> progress, IBwc selectBwc, string id, string pass)
        {
            CancellationToken token = _operationCancelTokenSource.Token;
            try
            {
                try
                {
                    progress?.Report(0f);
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
                        progress?.Report((float)count / (float)bwcList.Count);
                        count++;
                        if (bwc.HasNwId || bwc.IpAddress == null)
                        {
                            continue;
                        }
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
