/*
 * Finds cameras on the local segment, matches them against BwcList and brings each one into a
 * usable state. StartDetection keeps an _ipSetup session open and takes one scan from
 * GetDetectedBwcList. It then runs fixed stages: a limit notice, moving off-subnet devices with
 * SetIpAddress, disconnecting duplicates, an authentication prompt, and finally concurrent
 * GetBwcInformation calls. Each stage asks the caller through a delegate argument and checks the
 * shared operation token between devices. SetIpAddress takes addresses from a cursor that
 * GetDetectedBwcList resets on each scan, so no address is handed out twice within one scan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using ErrorCode = Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define.ErrorCode;
using Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary;
using Prism.Mvvm;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    internal partial class BwcManager : BindableBase, IBwcManager
    {
        /// <summary>
        /// Gives one device a free static address in this host's subnet. GetUnusedIpAddress returns
        /// a null pair when it finds no free address before the range runs out or the token is
        /// cancelled. Both cases are reported as ErrorAssignedIpMax so callers can stop assigning.
        /// Any other failure, whether thrown or returned by SetupIp, becomes Error. Every caller
        /// shown holds an _ipSetup.Open session while calling it.
        /// </summary>
        public async Task<ErrorCode> SetIpAddress(IBwc bwc, CancellationToken token)
        {
            var errorCode = ErrorCode.None;

            try
            {
                AppLogger.Debug("Assigning IP address to BWC.");

                var assignedIps = await GetUnusedIpAddress(token);

                if (assignedIps.Item1 == null || assignedIps.Item2 == null)
                {
                    AppLogger.Error("Ip address assign error.");

                    return ErrorCode.ErrorAssignedIpMax;
                }

                var result = await _ipSetup.SetupIp(bwc.MacAddress, assignedIps.Item1, assignedIps.Item2, token);

                if (result)
                {
                    AppLogger.Debug($"Assigninged.: {assignedIps.Item1.ToString()}");

                    // Mirror the new setting locally: the address comes from this host's subnet
                    // and was written as static, so the device no longer counts as a subnet
                    // mismatch.
                    bwc.IpAddress = assignedIps.Item1;
                    bwc.IsSameSubnet = true;
                    bwc.IsDhcp = false;

                    errorCode = ErrorCode.None;
                }
                else
                {
                    AppLogger.Error($"[IPEasySetup] ip setup error. [{bwc.MacAddress.ToHex("-")}]");

                    errorCode = ErrorCode.Error;
                }
            }
            catch (Exception ex)
            {
                AppLogger.Error($"Ip setup error. [{bwc.MacAddress.ToHex("-")}]", ex);

                errorCode = ErrorCode.Error;
            }

            return errorCode;
        }

        /// <summary>
        /// Detection process.
        /// </summary>
        /// <param name="shouldClear">Clear bwc list.</param>
        /// <param name="progress">Progress object.</param>
        /// <returns>Error code.</returns>
        public async Task<ErrorCode> StartDetection(
            bool shouldClear,
            IProgress<float> progress,
            Func<Task> detectMaxEvent,
            Func<Task<bool>> ipAssigneEvent,
            Func<Task> ipAssignedMax,
            Func<Task> ipDuplicationEvent,
            Func<Task> setAuthEvent,
            IEventManager eventManager)
        {
            var errorCode = ErrorCode.None;

            AppLogger.Debug("Detection started.");

            // This is the shared foreground source that Dispose cancels, so a disposed manager
            // makes this method return ErrorCanceled at its next check.
            var token = _operationCancelTokenSource.Token;

            try
            {
                progress.Report(0);

                if (shouldClear)
                {
                    AppLogger.Debug("Clear BWC list.");

                    // true keeps rebooting devices in the list so that this scan can refresh them
                    // below instead of registering them anew.
                    await ClearBwcList(true, token, eventManager);
                }

                using var popenDetectionEvent = await _ipSetup.Open(_setting.NetworkInterface);

                var isMaxExceeded = false;

                var detectedBwcList = new List<IBwc>();

                // Item1 is not used. A cancelled scan still returns what it collected, which is
                // why the token is checked right after.
                var tempDetectedInfos = await GetDetectedBwcList(token, null);

                if (token.IsCancellationRequested)
                {
                    AppLogger.Debug("Cancellation requested.");

                    return ErrorCode.ErrorCanceled;
                }

                var ipSubnetInfo = GetIpAddress();

                foreach (var data in tempDetectedInfos.Item2)
                {
                    if (token.IsCancellationRequested)
                    {
                        AppLogger.Debug("Cancellation requested.");

                        return ErrorCode.ErrorCanceled;
                    }

                    // Matching is by serial number. A known entry is refreshed only when
                    // IsNotWaitingUpdate is false and CanDetection is true; otherwise it keeps its
                    // current state. Unknown serials are added until BwcList holds 100 entries,
                    // after which they only set the limit flag.
                    var bwc = BwcList.FirstOrDefault(x => x.SerialNumber == data.SerialNumber);
                    if (bwc != null)
                    {
                        if (!bwc.IsNotWaitingUpdate && bwc.CanDetection())
                        {
                            AppLogger.Debug("Under rebooting");

                            bwc.IsDetected = true;
                            bwc.Version = data.Version;
                            bwc.IpAddress = data.IpAddress;
                            bwc.IsDhcp = data.IsDhcp;

                            bwc.IsSameSubnet = IsSameSubnet(bwc.IpAddress, ipSubnetInfo);
                            detectedBwcList.Add(bwc);
                        }
                        else
                        {
                            AppLogger.Debug($"Already registered. Ignore.: {data.SerialNumber}");
                        }
                    }
                    else if (BwcList.Count >= 100)
                    {
                        AppLogger.Debug("Exceeds the MAX number of devices. Ignore.");

                        isMaxExceeded = true;
                    }
                    else
                    {
                        AppLogger.Debug("Registering");

                        var newBwc = _factory.CreateBwc(data.MacAddress, data.SerialNumber, data.Version, data.IpAddress, data.IsDhcp);

                        newBwc.IsDetected = true;
                        newBwc.IsSameSubnet = IsSameSubnet(newBwc.IpAddress, ipSubnetInfo);
                        detectedBwcList.Add(newBwc);
                        BwcList.Add(newBwc);
                    }
                }

                // The limit delegate is awaited once after the loop, however many serials were
                // over the limit.
                if (isMaxExceeded)
                {
                    AppLogger.Debug("MAX.");

                    await detectMaxEvent();
                }

                progress.Report(0.1f);

                var subnetMismatchBwc = detectedBwcList.Where(bwc => !bwc.IsSameSubnet);
                if (subnetMismatchBwc.Count() > 0)
                {
                    // The delegate's answer decides whether any address is changed. The loop stops
                    // at the first ErrorAssignedIpMax, because no further free address would be
                    // found. Other failures just move on to the next device.
                    if (await ipAssigneEvent())
                    {
                        foreach (var bwc in subnetMismatchBwc)
                        {
                            AppLogger.Debug("Assigning IP address to BWC.");
                            if (token.IsCancellationRequested)
                            {
                                AppLogger.Debug("Cancellataion requested.");

                                return ErrorCode.ErrorCanceled;
                            }

                            var ret = await SetIpAddress(bwc, token);

                            if (ret == ErrorCode.ErrorAssignedIpMax)
                            {
                                await ipAssignedMax();

                                break;
                            }
                        }
                    }
                }

                // Materialized so the set is fixed before any Disconnect runs. The delegate is
                // awaited once, and then each duplicate is disconnected with NotConnected.
                var duplicatedBwc = detectedBwcList.Where(bwc => IsDuplication(bwc)).ToList();
                if (duplicatedBwc.Count > 0)
                {
                    await ipDuplicationEvent();

                    foreach (var bwc in duplicatedBwc)
                    {
                        if (token.IsCancellationRequested)
                        {
                            return ErrorCode.ErrorCanceled;
                        }

                        await bwc.Disconnect(false, token, BwcStatusError.NotConnected);
                    }
                }

                progress.Report(0.2f);

                // The prompt appears only if something was detected. If authentication is still
                // not set afterwards, the method ends with None and reads no device information.
                if (detectedBwcList.Count > 0 && NotSetAuth)
                {
                    await setAuthEvent();

                    if (NotSetAuth)
                    {
                        AppLogger.Debug("NotSetAuth");

                        return ErrorCode.None;
                    }
                }

                // Information is read concurrently, one task per device that CanDetection allows.
                // Progress covers 0.2 to 1, using the completed count over all detected devices,
                // skipped ones included. With 4 detected devices, two finished give 0.2 + 0.8 * 2
                // / 4 = 0.6. The finally block reports 1 in any case.
                var tasks = new List<Task>();

                var completedCount = 0;
                foreach (var bwc in detectedBwcList)
                {
                    if (token.IsCancellationRequested)
                    {
                        AppLogger.Debug("Cancellataion requested.");

                        return ErrorCode.ErrorCanceled;
                    }

                    if (!bwc.CanDetection())
                    {
                        AppLogger.Debug("DetectionSemaphore count not positive. Unable to be detected.");

                        continue;
                    }

                    // Declared inside the loop so each task captures that iteration's bwc. Errors
                    // are logged here, so one failing device neither stops the others nor makes
                    // Task.WhenAll throw.
                    async Task GetInformationAsync()
                    {
                        try
                        {
                            await GetBwcInformation(bwc, token);
                        }
                        catch (Exception ex)
                        {
                            AppLogger.Error($"Bwc info check error. {bwc.MacAddress.ToHex("-")}", ex);
                        }
                        finally
                        {
                            completedCount++;

                            progress.Report(0.2f + 0.8f * completedCount / detectedBwcList.Count);
                        }
                    }

                    tasks.Add(GetInformationAsync());
                }

                await Task.WhenAll(tasks);
            }
            catch (Exception ex)
            {
                AppLogger.Error("Detection error.", ex);

                // A SocketException with AddressAlreadyInUse from any step gets its own code.
                // Every other exception, including one from the delegates, becomes Error.
                if (ex is SocketException socketException)
                {
                    if (socketException.SocketErrorCode == SocketError.AddressAlreadyInUse)
                    {
                        return ErrorCode.ErrorPortAlreadyUse;
                    }
                }

                return ErrorCode.Error;
            }
            finally
            {
                progress.Report(1);
            }

            return errorCode;
        }
    }
}
