// Left out of the build (see README): BwcManager.PasswordAndUpdate's RegistrationBwc, never called and written against an API that
// exists nowhere (IBwc.DeviceInfo/RegistrationWait, DetectData.Model/CosMacAddress/CosIp, FwConverterCui,
// ProcessResult, CommandFailed, IpEasy, destIp/srcIp), and the SendARP wrapper only it calls, moved here unchanged
// but for the wrapper's success test: SendARP returns 0 (NO_ERROR) when the address answered.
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
    internal partial class BwcManager
    {
        /// <summary>
        /// BWC登録
        /// </summary>
        public async Task<ErrorCode> RegistrationBwc(BwcStatusDetail status,
            IProgress<float> progress, CancellationToken token, Action<IBwc> finishEvent)
        {
            // The outer try exists so that the finally block also runs after the inner catch
            // returns an error code.
            try
            {
                try
                {
                    // Registration goes ahead only if some BWC is waiting for or has finished
                    // connection or setting. Otherwise the method returns None, after the finally
                    // block disconnects and reports 1.
                    if (BwcList.FirstOrDefault(b => 
                            b.StatusDetail.Any(
                                BwcStatusDetail.ConnectionWaiting,
                                BwcStatusDetail.Connected,
                                BwcStatusDetail.SettingWaiting,
                                BwcStatusDetail.SettingCompleted)) == null)
                    {
                        return ErrorCode.None;
                    }

                    // The 30-second wait fills the first sixth of progress. progress is used
                    // without a null check, so it must be non-null.
                    await CommonExtensions.TaskWait(30000,
                        new Progress<float>(value => progress.Report((float)value / 6)), token);
                    using (await _ipSetup.Open(_setting.NetworkInterface))
                    {
                        // Detection fills progress from 1/6 to 2/3: a value of 1 gives 1/6 + 1/2.
                        // The rest up to 1 is reported only in the finally block.
                        var (result, detected) = await GetDetectedBwcList(token,
                            new Progress<float>(value => progress.Report(1f / 6 + (float)value / 2)));

                        // The NIC's own address and mask are read once and shared by every
                        // registration task.
                        var ownIp = GetIpAddress();
                        var tasks = new List<Task>();

                        foreach (var detectedBwc in detected)
                        {
                            // Cancellation stops only the starting of further tasks. Tasks already
                            // started run on until WhenAll.
                            if (token.IsCancellationRequested) break;

                            // A local function is used so that each task keeps its own detectedBwc
                            // while all of them run in parallel.
                            tasks.Add(RegistrationTask());

                            async Task RegistrationTask()
                            {
                                var bwc = BwcList.FirstOrDefault(b =>
                                {
                                    // The match uses the COS MAC address. The model must match as
                                    // well, but only when the detected model and the BWC's device
                                    // info, MAC addresses included, are all present.
                                    var cosEqual = detectedBwc.CosMacAddress == b.DeviceInfo?.CosMacAddress;
                                    if (detectedBwc.Model == null
                                        || b.DeviceInfo == null
                                        || b.DeviceInfo.BwcMacAddress == null
                                        || b.DeviceInfo.CosMacAddress == null)
                                        return cosEqual;
                                    return cosEqual && detectedBwc.Model == b.DeviceInfo.ModelName;
                                });
                                // A detected camera that matches no BWC in the list is skipped
                                // quietly.
                                if (bwc == null) return;

                                if (FwConverterCui.IsTargetTypeBwc(bwc.DeviceInfo?.ModelName ?? ""))
                                {
                                    // The connection and update info for the model are cleared
                                    // from the work folder. A failure is only logged as a warning,
                                    // and registration continues.
                                    if (FwConverterCui.ClearConnectionInfo(_setting.WorkFolder, bwc.DeviceInfo?.ModelName ?? "").Result != ProcessResult.Success)
                                    {
                                        AppLogger.Warn(CommandFailed);
                                    }
                                    if (FwConverterCui.ClearUpdateInfo(_setting.WorkFolder, bwc.DeviceInfo?.ModelName ?? "").Result != ProcessResult.Success)
                                    {
                                        AppLogger.Warn(CommandFailed);
                                    }
                                }

                                // When the camera reports no COS IP, it must answer an ARP request
                                // before registration. Otherwise it is skipped.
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
                    // A port already in use gets its own code. Any other exception, cancellation
                    // included, becomes Error.
                    return e is SocketException { SocketErrorCode: SocketError.AddressAlreadyInUse }
                        ? ErrorCode.ErrorPortAlreadyUse
                        : ErrorCode.Error;
                }
            }
            finally
            {
                // Unlike CheckRebootBwc, this disconnect is given the operation token.
                await DisconnectBwc(status, token);
                progress.Report(1);
            }

            return ErrorCode.None;
        }

        /// <summary>
        /// This runs the blocking four-argument SendARP call on the thread pool and returns true
        /// only when that call returns 0.
        /// </summary>
        private async Task<bool> SendARP(int destIp, int srcIp)
        {
            return await Task.Run(
                () =>
                {
                    // The buffer receives the answering MAC address, and physicalAddrLen passes
                    // its size of 6 by reference. Both addresses are converted to network byte
                    // order first.
                    var macAddr = new byte[6];
                    var physicalAddrLen = macAddr.Length;
                    return
                        SendARP(
                            IPAddress.HostToNetworkOrder(destIp),
                            IPAddress.HostToNetworkOrder(srcIp),
                            macAddr,
                            ref physicalAddrLen) == 0;
                });
        }
    }
}
