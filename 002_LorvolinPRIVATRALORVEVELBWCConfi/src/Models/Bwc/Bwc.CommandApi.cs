// Left out of the build (see README): the members of Bwc.cs written against a camera command API that exists
// nowhere (ReceiverError, BwcConnectError, Command*, task_connectiong, OfficerList, ...), moved here unchanged.
// The built versions of these jobs go through 001 IController: Bwc.Connection (Connect, Disconnect, Authenticate),
// Bwc.CommandsAndExport (FactoryReset, Reboot), Bwc.SetupAndUpdate (SetNwId, SetPassword, SdCardInitialize, SyncDate), Bwc.ListData (UpdateListData).
using log4net;
using Microsoft.Toolkit.Uwp.UI.Controls.DataGridInternal;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using Notifier = Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary.Notifier;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    internal partial class Bwc
    {
        /// <summary>
        /// Opens a session and reads the camera's identity. It returns false when the controller
        /// refuses the login and true otherwise. A failed PiInfo read throws instead, and the
        /// semaphore is released either way.
        /// </summary>
        public async Task<bool> Connect(CancellationToken token, string id, string password)
        {
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            if (_connectionController != null)
            {
                await _operationSemaphore.WaitAsync(token);
                try
                {
                    token.ThrowIfCancellationRequested();
                    ulong response;
                    // An empty ID or password means: try the login without explicit credentials
                    // first, then fall back to AuthId and AuthPassword. Both arguments must be
                    // non-null because Equals is called on them. With explicit credentials, the
                    // serial number is sent as the middle argument.
                    if (id.Equals("") || password.Equals(""))
                    {
                        // The controller calls block, so they run on the thread pool to keep the
                        // caller's thread free.
                        response = await Task.Run(() => _connectionController.Connect());
                        if (response != ((ulong)ReceiverError.ISOK))
                        {
                            response = await Task.Run(() => _connectionController.Connect(AuthId, AuthPassword));
                        }
                    }
                    else
                    {
                        response = await Task.Run(() => _connectionController.Connect(id, SerialNumber, password));
                    }

                    token.ThrowIfCancellationRequested();
                    // On a refused login, the raw code is cast to BwcConnectError only to print a
                    // readable name, and the session is not marked connected.
                    if (response != ((ulong)ReceiverError.ISOK))
                    {
                        AppLogger.Warn($"{LogSignature} Connect({id}) failed. response code : {(BwcConnectError)response}");
                        return false;
                    }
                    // The session is marked connected before the identity read, so a throw later
                    // in this method leaves IsConnected true.
                    IsConnected = true;
                    ConnectedDate = DateTime.Now;

                    token.ThrowIfCancellationRequested();

                    //Pi情報
                    (var state, int type, var msg) = await CommandGetPiInfo(token);
                    // Any non-OK PiInfo state aborts Connect with an exception rather than a false
                    // return.
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandGetPiInfo :" + state);
                        throw new Exception("failed to write data. code : " + state);
                    }
                    _mode = msg.firmMode;
                    SerialNumber = msg.uniqueId;
                    Version = msg.version;
                    token.ThrowIfCancellationRequested();

                    SearchNic();
                    OnPropertyChanged(nameof(SerialNumber));
                    OnPropertyChanged(nameof(AuthUuid));

                    // Only an unauthenticated camera takes the settings UUID. Once authenticated,
                    // AuthUuid keeps the value Authenticate stored.
                    if (!_isAuthenticated)
                    {
                        AuthUuid = _setting.Uuid;
                    }
                    // With UUID checking on, the address reported by the camera is parsed and made
                    // the current adapter. IPAddress.Parse throws FormatException on text that is
                    // not an address, and that exception escapes Connect.
                    if (_configOverwrite.IsCheckUuid)
                    {
                        IPAddress address = IPAddress.Parse(msg.ipAddress);

                        token.ThrowIfCancellationRequested();
                        await DisconnectIfError(CommandSetCurrentNic(address), token);
                    }
                }
                finally
                {
                    _operationSemaphore.Release();
                }
            }
            return true;
        }

        /// <summary>
        /// Ends a session without taking the operation semaphore. The exit command and the state
        /// reset run together on the thread pool, so the property change notifications here come
        /// from a pool thread. ClearStatusDetail runs first and the given error is stored
        /// afterwards. A dummy camera is left unchanged.
        /// </summary>
        public async Task Disconnect(bool sendPiClose, CancellationToken token, BwcStatusError error = BwcStatusError.None)
        {
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            if (_connectionController != null)
            {
                try
                {
                    // Callers that have already sent the close command themselves, such as
                    // SdCardInitialize, pass false so that it is not sent twice.
                    if (sendPiClose)
                    {
                        AppLogger.Debug($"{LogSignature} Call CommandPiClose");
                        CommandPiClose();
                    }
                    
                    AppLogger.Debug($"{LogSignature} Call CommandExit");
                    await Task.Run(() =>
                    {
                        CommandExit();
                        ClearStatusDetail();
                        IsConnected = false;
                        IsNotWaitingUpdate = true;
                        IsNotWaitingReboot = true;
                        DisconnectDate = DateTime.Now;
                        StatusError = error;
                    });
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Moves the session onto new network credentials in three rounds. First it reconnects to
        /// the new ID and logs in with it. Then it reconnects to NwAuthId. Finally it closes and
        /// reopens the transport to the same address and logs in again. Any failed step returns
        /// false, possibly with the transport closed and IsConnected false. Cancellation throws
        /// between steps, and the semaphore is always released.
        /// </summary>
        public async Task<bool> SetNwId(string id, string pass, CancellationToken token)
        {
            AppLogger.Debug($"[{SerialNumber}/{NwAuthId}] call SetNwId");
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            // Returns false without waiting for the semaphore when no session is open.
            if (!IsConnected) { return false; }
            await _operationSemaphore.WaitAsync(token);
            try
            {
                IPAddress address = IpAddress;
                token.ThrowIfCancellationRequested();
                (var state, _) = await CommandReconnect(id);
                if (state != ReceiverError.ISOK)
                {
                    AppLogger.Warn($"Failed to CommandCommandReconnectId :" + state);
                    return false;
                }

                // The camera's serial number is always the middle part of the login.
                var response = await Task.Run(() => _connectionController.Connect(id, SerialNumber, pass));
                token.ThrowIfCancellationRequested();
                if (response != (ulong)ReceiverError.ISOK)
                {
                    AppLogger.Warn($"{LogSignature} SetNwId({id}) failed. response code : {response}");
                    return false;
                }
                IsConnected = true;
                ConnectedDate = DateTime.Now;

                // When SetNwId is called from Authenticate, id equals NwAuthId, so the reconnect
                // in this round targets the same ID as the first round.
                token.ThrowIfCancellationRequested();
                {
                    (var result, _) = await CommandReconnect(NwAuthId);
                    if (result != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandCommandReconnectId :" + result);
                        return false;
                    }

                    // CloseAsync and OpenAsync report failures as an array of codes. An empty
                    // array means success, and any entry aborts with false.
                    var errors = await Task.Run(() => _connectionController.CloseAsync());
                    token.ThrowIfCancellationRequested();
                    if (errors.Length != 0)
                    {
                        AppLogger.Warn($"{LogSignature} SetNwId CloseAsync failed. code:{String.Join(",", errors)}");
                        return false;
                    }

                    IsConnected = false;

                    AppLogger.Debug($"[{SerialNumber}] Call Connect({id})");
                    var open_errors = await Task.Run(() => _connectionController.OpenAsync(IpAddress));
                    if (open_errors.Length != 0)
                    {
                        AppLogger.Warn($"{LogSignature} SetNwId({id}) OpenAsync failed. code : {String.Join(",", open_errors)}");
                        return false;
                    }

                    // Two-second pause before logging in on the reopened transport. The token
                    // cannot cancel this wait.
                    await Task.Delay(2000);
                    response = await Task.Run(() => _connectionController.Connect(id, SerialNumber, pass));
                    token.ThrowIfCancellationRequested();
                    if (response != (ulong)ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"{LogSignature} Connect({id}) failed. response code : {response}");
                        return false;
                    }
                    IsConnected = true;
                    ConnectedDate = DateTime.Now;
                }
                token.ThrowIfCancellationRequested();

                return true;
            }
            finally
            {
                _operationSemaphore.Release();
            }
        }

        /// <summary>
        /// Same three rounds as SetNwId with the same failure handling, but without the two-second
        /// pause before the final login.
        /// </summary>
        public async Task<bool> SetPassword(string id, string pass, CancellationToken token)
        {
            AppLogger.Debug($"[{SerialNumber}/{NwAuthId}] call SetPassword");
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            if (!IsConnected) { return false; }
            await _operationSemaphore.WaitAsync(token);
            try
            {
                IPAddress address = IpAddress;
                token.ThrowIfCancellationRequested();

                (var state, _) = await CommandReconnect(id);
                if (state != ReceiverError.ISOK)
                {
                    AppLogger.Warn($"Failed to CommandCommandReconnectId :" + state);
                    return false;
                }

                var response = await Task.Run(() => _connectionController.Connect(id, SerialNumber, pass));
                token.ThrowIfCancellationRequested();
                if (response != (ulong)ReceiverError.ISOK)
                {
                    AppLogger.Warn($"{LogSignature} SetPassword({id}) failed. response code : {response}");
                    return false;
                }
                IsConnected = true;
                ConnectedDate = DateTime.Now;

                token.ThrowIfCancellationRequested();
                {
                    (var result, _) = await CommandReconnect(NwAuthId);
                    if (result != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandCommandReconnectId :" + result);
                        return false;
                    }

                    var errors = await Task.Run(() => _connectionController.CloseAsync());
                    token.ThrowIfCancellationRequested();
                    if (errors.Length != 0)
                    {
                        AppLogger.Warn($"{LogSignature} SetPassword CloseAsync failed. code:{String.Join(",", errors)}");
                        return false;
                    }

                    IsConnected = false;

                    AppLogger.Debug($"[{SerialNumber}] Call Connect({id})");
                    var open_errors = await Task.Run(() => _connectionController.OpenAsync(IpAddress));
                    if (open_errors.Length != 0)
                    {
                        AppLogger.Warn($"{LogSignature} SetPassword({id}) OpenAsync failed. code : {String.Join(",", open_errors)}");
                        return false;
                    }

                    response = await Task.Run(() => _connectionController.Connect(id, SerialNumber, pass));
                    token.ThrowIfCancellationRequested();
                    if (response != (ulong)ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"{LogSignature} Connect({id}) failed. response code : {response}");
                        return false;
                    }
                    IsConnected = true;
                    ConnectedDate = DateTime.Now;
                }
                token.ThrowIfCancellationRequested();

                return true;
            }
            finally
            {
                _operationSemaphore.Release();
            }
        }

        /// <summary>
        /// Derives network credentials from the officer ID and the UUID, applies them through
        /// SetNwId, then reboots the camera and clears the officer and field lists. It returns
        /// false when HasPassword or HasNwId is set, when either password is shorter than 16
        /// characters, or when SetNwId fails.
        /// </summary>
        public async Task<bool> Authenticate(string id, string pass, string uuid, CancellationToken token)
        {
            AppLogger.Debug($"{LogSignature} call Authenticate {id} {uuid}");

            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            if (HasPassword || HasNwId) { return false; }
            // An authenticated camera adopts the caller's UUID. Otherwise the uuid argument is
            // replaced by the AuthUuid that Connect took from the settings.
            if (IsAuthenticated)
            {
                AuthUuid = uuid;
            }
            uuid = AuthUuid;
            AppLogger.Debug($"{LogSignature} uuid {uuid}");
            // Example: officer ID 123 and UUID abc give NwAuthId p123_abc. The password is the
            // 32-byte SHA-256 hash of the ASCII bytes of abc, Base64-encoded to 44 characters.
            // Encoding.ASCII turns any non-ASCII character into a question mark before hashing.
            NwAuthId = $"p{id}_{uuid}";
            AppLogger.Debug($"{LogSignature} NwAuthId {NwAuthId}");
            var strBytes = Encoding.ASCII.GetBytes(uuid);
            SHA256 sha = SHA256.Create();
            var hashedId = sha.ComputeHash(strBytes);
            NwAuthPassword = Convert.ToBase64String(hashedId);
            // Takes the first account of one fixed group. First throws InvalidOperationException
            // when the settings hold no such account. Only the password length is checked; the
            // user name is only logged.
            var newId = _setting.DmAccounts.Where(x => x.GroupName.Equals("xxPRIVATRA")).Select(x => x.UserName).First();
            var newPass = _setting.DmAccounts.Where(x => x.GroupName.Equals("xxPRIVATRA")).Select(x => x.Password).First();
            AppLogger.Debug($"{LogSignature} DM accounts {newId}");
            AppLogger.Debug($"{LogSignature} DM accounts {pass.Length}");
            // Both the stored account password and the caller's pass must be at least 16
            // characters, so a 15-character pass returns false. The caller's pass is checked for
            // length only and is not sent to the camera.
            if (newPass.Length < 16)
            {
                AppLogger.Debug($"{LogSignature} NG");
                return false;
            }
            if (pass.Length < 16)
            {
                AppLogger.Debug($"{LogSignature} NG");
                return false;
            }

            // SetNwId takes the operation semaphore itself, which is why Authenticate must not
            // hold it.
            if (await SetNwId(NwAuthId, NwAuthPassword, token))
            {
                AppLogger.Debug($"{LogSignature} set NW-ID pass is success");
                IsNwAuthenticated = true;

                IsAuthenticated = true;
                // The reboot is sent right after both flags are set. OfficerList then drops the
                // cached officer and field entries.
                CommandReboot();
                OfficerList.ClearOfficer();
                OfficerList.ClearField(AuthField.All);
                token.ThrowIfCancellationRequested();
                return true;
            }
            AppLogger.Debug($"{LogSignature} NG");
            return false;
        }

        /// <summary>
        /// Refreshes the camera's data under the operation semaphore, in this order: events
        /// (optional), positioning, network adapters, camera ID, officer, NMS vehicle ID, firmware
        /// version and license. It returns false without waiting when the camera is not
        /// authenticated. A failed event or positioning read only skips that block, while any other
        /// failing command throws after the semaphore is released.
        /// </summary>
        public async Task<bool> UpdateListData(CancellationToken token, bool getEvent)
        {
            AppLogger.Info($"[{SerialNumber}] call UpdateListData");
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            if (!IsAuthenticated) { return false; }
            await _operationSemaphore.WaitAsync(token);
            try
            {
                if (getEvent)
                {
                    var list = await GetEvents(token);
                    // Item1 is the success flag. The counts go to the backing fields, so the
                    // notifications are raised explicitly. Example: 12 entries and 2 corrupted
                    // entries give Records 12, Corrupteds 2 and HasEventFile true.
                    if (list.Item1)
                    {
                        _eventList.Clear();
                        _eventList = list.Item2;
                        IsEventModelOk = list.Item3.IsOk;
                        IsEventModelSet = list.Item3.IsSet;
                        _corrupteds = list.Item4.Count;
                        _records = _eventList.Count;
                        HasEventFile = _corrupteds + _records > 0;
                        OnPropertyChanged(nameof(Corrupteds));
                        OnPropertyChanged(nameof(Records));
                        OnPropertyChanged(nameof(HasEventFile));

                        // This block only ever sets AllEmpty to true, and only when every entry's
                        // fifth item is true. An empty list also passes All, so no entries still
                        // marks it. HasEvent becomes true if any of those entries has its first
                        // item true.
                        if (_eventList.All(x => x.Item5))
                        {
                            _configOverwrite.AllEmpty = true;

                            foreach (var @event in _eventList)
                            {
                                if (@event.Item1)
                                {
                                    _configOverwrite.HasEvent = true;
                                    break;
                                }
                            }
                        }

                        eventManager = _configOverwrite.GetEventManager(_eventList);

                        AppLogger.Info($"[{SerialNumber}] eventManager modified");
                    }
                }

                token.ThrowIfCancellationRequested();
                var gpsInfo = await GetGpsInfo(token);
                // The positioning flags are copied only when GetGpsInfo reports success; otherwise
                // the previous values stay.
                if (gpsInfo.Item1)
                {
                    IsPositionModelGet = gpsInfo.Item2.IsModelGet;
                    IsPositionDataGet = gpsInfo.Item2.IsDataGet;
                    IsPositionDataObtained = gpsInfo.Item2.IsDataObtained;
                    IsPositionDataUpdated = gpsInfo.Item2.IsDataUpdated;
                    IsPositionDataWithinDays = gpsInfo.Item2.IsDataWithinDays;
                    IsPositionSystemStatusNormal = gpsInfo.Item2.IsSystemStatusNormal;
                    IsPositionDeviceStatusNormal = gpsInfo.Item2.IsDeviceStatusNormal;
                    OnPropertyChanged(nameof(IsPositionDataGet));
                    OnPropertyChanged(nameof(IsPositionDataObtained));
                    OnPropertyChanged(nameof(IsPositionDataUpdated));
                    OnPropertyChanged(nameof(IsPositionDataWithinDays));
                    OnPropertyChanged(nameof(IsPositionSystemStatusNormal));
                    OnPropertyChanged(nameof(IsPositionDeviceStatusNormal));
                }


                token.ThrowIfCancellationRequested();
                var nicInfoList = await CommandGetAllNic();
                if (nicInfoList.Item1 != ReceiverError.ISOK)
                {
                    AppLogger.Warn($"Failed to CommandGetAllNic :" + nicInfoList.Item1);
                    throw new Exception("failed to CommandGetAllNic. code : " + nicInfoList.Item1);
                }
                // Existing entries are first marked inactive. The new entries then get a text form
                // of their address so they can be matched against the address the controller
                // opened.
                if (_nicInfoList.Count > 0)
                {
                    foreach (var nic in _nicInfoList)
                    {
                        nic.IsActive = false;
                    }
                }
                foreach (var item in nicInfoList.Item2)
                {
                    item.IpAddress = new IPAddress(item.Ip).ToString();
                    item.IsActive = false;
                }


                token.ThrowIfCancellationRequested();
                (var result, var cameraIdResponse) = await CommandGetCameraId();
                if (result != ReceiverError.ISOK)
                {
                    AppLogger.Warn($"Failed to CommandGetCameraId :" + (ReceiverError)result);
                    throw new Exception("failed to write data. code : " + result);
                }
                CameraId = cameraIdResponse;

                // With UUID checking on, only the first adapter whose address matches the opened
                // address becomes active, and a miss is only logged. The observable list is then
                // refilled and the Nic snapshot rebuilt.
                if (_configOverwrite.IsCheckUuid)
                {
                    token.ThrowIfCancellationRequested();
                    var address = await Task.Run(() => _connectionController.OpenedIpAddress);
                    var nic = nicInfoList.Item2.Where(x => x.IpAddress.Equals(address)).ToList();
                    if (nic.Count > 0)
                    {
                        nic[0].IsActive = true;
                        AppLogger.Debug($"{LogSignature}[SetActive] {nic[0].IpAddress} by UpdateListData");
                    }
                    else
                    {
                        AppLogger.Debug($"{LogSignature}[SetActive] {address} by UpdateListData");
                    }
                    _nicInfoList.Clear();
                    foreach (var a in nicInfoList.Item2)
                    {
                        _nicInfoList.Add(a);
                    }
                    _nic = new Nic(_nicInfoList.ToList());
                }
                else
                {
                    // Without UUID checking, the list is replaced. When the camera reports any
                    // adapter, the current adapter is set to a fixed address instead of the opened
                    // one.
                    _nicInfoList.Clear();
                    foreach (var a in nicInfoList.Item2)
                    {
                        _nicInfoList.Add(a);
                    }
                    _nic = new Nic(_nicInfoList.ToList());

                    if (_nicInfoList.Count > 0)
                    {
                        token.ThrowIfCancellationRequested();
                        await DisconnectIfError(CommandSetCurrentNic(IPAddress.Parse("192.168.137.2")));
                    }
                }


                token.ThrowIfCancellationRequested();
                ReceiverError state;
                BwcOfficer msg;
                (state, msg) = await CommandGetOfficer();
                // Every remaining read follows the same rule: a non-OK state throws and ends the
                // refresh, leaving the properties set earlier in this method already updated.
                if (state != ReceiverError.ISOK)
                {
                    AppLogger.Warn($"Failed to CommandGetOfficer :" + state);
                    throw new Exception("failed to write data. code : " + state);
                }
                OfficerId = msg.officerId;

                token.ThrowIfCancellationRequested();
                (int type, string msg2) response;
                (state, response) = await CommandGetNMS();
                if (state != ReceiverError.ISOK)
                {
                    AppLogger.Warn($"Failed to CommandGetNMS :" + state);
                    throw new Exception("failed to write data. code : " + state);
                }
                VehicleId = response.msg2;

                token.ThrowIfCancellationRequested();
                (state, response) = await CommandGetFirmVer();
                if (state != ReceiverError.ISOK)
                {
                    AppLogger.Warn($"Failed to CommandGetFirmVer :" + state);
                    throw new Exception("failed to write data. code : " + state);
                }
                // The firmware version reply replaces the version stored by Connect.
                Version = response.msg2;

                token.ThrowIfCancellationRequested();
                var licenseResponse = await CommandGetLicense();
                if (licenseResponse.Item1 != ReceiverError.ISOK)
                {
                    AppLogger.Warn($"Failed to CommandGetLicense :" + licenseResponse.Item1);
                    throw new Exception("failed to write data. code : " + licenseResponse.Item1);
                }
                License = licenseResponse.Item2.license;

                AppLogger.Info($"[{SerialNumber}] Call Data Manager Option End");
            }
            finally
            {
                _operationSemaphore.Release();
            }
            return true;
        }

        /// <summary>
        /// Formats the camera's storage after a chain of guard checks, then closes and ends the
        /// session. It returns false when the camera is not connected and authenticated, when any
        /// check fails, when the sync status read fails or shows a sync in progress, or when the
        /// format command fails. A failed close command throws. This method does not take the
        /// operation semaphore.
        /// </summary>
        public async Task<bool> SdCardInitialize(CancellationToken token)
        {
            AppLogger.Debug($"{LogSignature} Call SdCardInitialize");
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            if ((!IsConnected) || (!IsAuthenticated))
            {
                return false;
            }
            token.ThrowIfCancellationRequested();
            // The four checks run in order, and the first false ends the format. Cancellation is
            // checked between them.
            if (!await DeviceStatusCheck()) { return false; }
            token.ThrowIfCancellationRequested();
            if (!await MountStatusCheck()) { return false; }
            token.ThrowIfCancellationRequested();
            if (!await CameraStatusCheck()) { return false; }
            token.ThrowIfCancellationRequested();
            if (!await ESDCheck()) { return false; }     //ESD検査フラグ 
            token.ThrowIfCancellationRequested();
            (var uemsSyncStatusResult, bool isSyncToUems) = await CommandGetIsSyncToUems();
            // A non-zero result from the sync status read aborts. So does a sync in progress,
            // which is logged as an error.
            if (uemsSyncStatusResult != 0)
            {
                AppLogger.Error($"{LogSignature} SD format is NG. UEMS sysc response is NG.");
                return false;
            }
            if (isSyncToUems != false)
            {
                AppLogger.Error($"{LogSignature} SD format is NG. Does not allow it while SC-19 is synchronizing with the server. SD format is NG.");
                return false;
            }

            (var response, _) = await CommandLogFormat();
            token.ThrowIfCancellationRequested();
            if (response != ReceiverError.ISOK)
            {
                AppLogger.Warn($"[{SerialNumber}] Failed to SdCardInitialize :" + response);
                return false;
            }
            token.ThrowIfCancellationRequested();
            (var state, _) = await CommandPiClose();
            // The close command is sent here explicitly and its failure throws, which is why the
            // Disconnect that follows is told not to send it again.
            if (state != ReceiverError.ISOK)
            {
                AppLogger.Warn($"Failed to CommandPiClose :" + state);
                throw new Exception("failed to write data. code : " + state);
            }
            await Disconnect(false, token);
            OfficerList.ClearOfficer();
            token.ThrowIfCancellationRequested();
            AppLogger.Info($"{LogSignature} Succeeded to process SdCardInitialize");
            // The counts are reset and the status set to SDFormatComplete only after the full
            // disconnect.
            FinishSdFormat();
            return true;
        }

        /// <summary>
        /// Puts the camera into a fixed configuration, writes it, then reconnects and reads the
        /// settings back until they match. It needs a connected, authenticated camera. Any rejected
        /// command, or a reply whose fourth item is false, returns false, and a clean run ends with
        /// task_connectiong and true. It calls Connect itself, so it must not run while the
        /// operation semaphore is held.
        /// </summary>
        public async Task<bool> FactoryReset(CancellationToken token)
        {
            AppLogger.Debug($"{LogSignature} Call FactoryReset");
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            if (!IsConnected || !IsAuthenticated) { AppLogger.Warn($"{LogSignature} process failed.(IsConnected/IsAuthenticated = {IsConnected}/{IsAuthenticated}"); return false; }
            {
                // The device status check and the format run first, before any setting is changed.
                if (!await DeviceStatusCheck()) { return false; }
                token.ThrowIfCancellationRequested();
                (var state, var response) = await CommandLogFormat();
                token.ThrowIfCancellationRequested();
                if (state != ReceiverError.ISOK)
                {
                    AppLogger.Warn($"[{SerialNumber}] Failed to FactoryReset(LOGFORMAT) :" + state);
                    return false;
                }

                (state, _) = await CommandGetNMS();
                token.ThrowIfCancellationRequested();
                // The NMS record must be readable before it is rewritten; the reply itself is
                // discarded.
                if (state != ReceiverError.ISOK)
                {
                    AppLogger.Warn($"Failed to CommandGetNMS :" + state);
                    return false;
                }

                // The first two NMS values are sent empty, while the five stored field values are
                // sent back.
                var result = await CommandSetNMS("", "", _field1Value, _field2Value, _field3Value, _field4Value, _field5Value);
                token.ThrowIfCancellationRequested();
                if (result.Item1 != ReceiverError.ISOK)
                {
                    AppLogger.Warn($"Failed to CommandSetNMS :" + result.Item1);
                    return false;
                }

                // The five stored indexes are passed on right after the NMS write, each to its own
                // method.
                Field1index(_field1Index);
                Field2index(_field2Index);
                Field3index(_field3Index);
                Field4index(_field4Index);
                Field5index(_field5Index);
                token.ThrowIfCancellationRequested();

                // The camera clock is set to this PC's local time.
                DateTime serverTime = DateTime.Now;
                (state, response) = await CommandSetDateTime(serverTime.Year, serverTime.Month, serverTime.Day, serverTime.Hour, serverTime.Minute, serverTime.Second);
                if (state != ReceiverError.ISOK)
                {
                    AppLogger.Warn($"Failed to CommandSetDateTime :" + state);
                    return false;
                }

                var serverMode = BwcPreRecTime.OFF.ToString();
                (state, response) = await CommandSetPreRecTime(_setting.PreRecTime);
                // A setting-failure reply for the pre-record time is tolerated here and the reset
                // continues; any other non-OK state aborts. The value is set again, strictly,
                // after the verification loop.
                if (state != ReceiverError.BWC_SETPREREC_SETTING_FAIL)
                {
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetPreRecTime :" + state);
                        return false;
                    }
                    else
                    {
                        serverMode = BwcPreRecTime.n5Seconds.ToString();
                    }
                }

                bool functionTo = true;
                {
                    (state, response) = await CommandSetRecordMode(Define.BwcRecMode.ANALOG_AUTO);
                    // Each command in this block is checked twice: the state must be OK and the
                    // reply's fourth item must be true. The block sets the record mode, power-off
                    // mode, patrol mode and parameter, and emergency mode and parameter, with the
                    // parameters taken from the settings.
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetRecordMode :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn($"Failed to RecordMode :result:" + response.Item4);
                        return false;
                    }

                    (state, response) = await CommandSetPowerOffMode(Define.BwcPowoffMode.NOT_EXECUTE);
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetPowerOffMode :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn($"Failed to PowOff1Mode :result:" + response.Item4);
                        return false;
                    }

                    (state, response) = await CommandSetPetrolMode(Define.BwcOnOff.ON);
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetPetrolMode :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn($"Failed to PatorolMode :result:" + response.Item4);
                        return false;
                    }


                    (state, response) = await CommandSetPetrolParam(Define.BwcOnOff.ON, _setting.PatorolParam);
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetPetrolParam :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn($"Failed to setPatorolParam :" + response.Item4);
                        return false;
                    }


                    (state, response) = await CommandSetEmergencyMode(Define.BwcOnOff.ON);
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetEmergencyMode :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn($"Failed to CommandSetEmergencyMode :" + response.Item4);
                        return false;
                    }

                    (state, response) = await CommandSetEmergencyParam(Define.BwcOnOff.ON, _setting.EmergencyParam);
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetEmergencyParam :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn($"Failed to CommandSetEmergencyParam :" + response.Item4);
                        return false;
                    }



                    (state, response) = await CommandSetMarkingMode(Define.BwcOnOff.OFF);
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetMarkingMode :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn($"Failed to MarkingMode :result:" + response.Item4);
                        return false;
                    }


                    (state, response) = await CommandSetVehicleSpeedMode("");
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetVehicleSpeedMode :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn($"Failed to setVehSpeedData :result:" + response.Item4);
                        return false;
                    }

                    (state, response) = await CommandSetTemporaryIP("", "", "", "");
                    // All four temporary address parts were sent empty, and the verification loop
                    // later requires each one to read back empty.
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetEmergencyParam :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn($"Failed to CommandSetEmergencyParam :" + response.Item4);
                        return false;
                    }

                    // The transition-firmware and oblique-vehicle flags are sent as false, and the
                    // fire sync value is sent as the text 0.
                    serverMode = BwcRecMode.EVENT.ToString();
                    (state, response) = await CommandSetIsTransitionFW(false);
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetIsTransitionFW :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn($"Failed to CommandSetIsTransitionFW :result:" + response.Item4);
                        return false;
                    }

                    serverMode = BwcPowoffMode.EXECUTE.ToString();
                    (state, response) = await CommandSetObliquelyVehMode(false);
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetObliquelyVehMode :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn($"Failed to CommandSetObliquelyVehMode :result:" + response.Item4);
                        return false;
                    }
                    (state, response) = await CommandSetFireSyncExecute("0");
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetFireSyncExecute :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn(
                            $"Failed to setFireCooperationSetting :result:" + response.Item4);
                        return false;
                    }

                    functionTo = true;
                }

                // The function settings must come back as exactly 19 values. They are copied into
                // the settings object by BwcFunctionSetting index; for example, the S1_Section
                // entry fills BelongingSection1.
                var functions = await CommandGetFunctionSetting();
                if (functions.Item1 != ReceiverError.ISOK)
                {
                    AppLogger.Warn($"Failed to CommandGetFunctionSetting :" + state);
                    return false;
                }
                if (functions.Item2.Count != 19)
                {
                    AppLogger.Warn($"Failed to function length is not BwcFunctionSetting.response.Length 19 <> " + functions.Item2.Count);
                    return false;
                }

                _setting.BelongingSection1 = functions.Item2[(int)BwcFunctionSetting.S1_Section];
                _setting.BelongingDepartment1 = functions.Item2[(int)BwcFunctionSetting.S1_Department];
                _setting.BelongingNameRank1 = functions.Item2[(int)BwcFunctionSetting.S1_NameRank];
                _setting.BelongingSection2 = functions.Item2[(int)BwcFunctionSetting.S2_Section];
                _setting.BelongingDepartment2 = functions.Item2[(int)BwcFunctionSetting.S2_Department];
                _setting.BelongingNameRank2 = functions.Item2[(int)BwcFunctionSetting.S2_NameRank];
                _setting.BelongingSection3 = functions.Item2[(int)BwcFunctionSetting.S3_Section];
                _setting.BelongingDepartment3 = functions.Item2[(int)BwcFunctionSetting.S3_Department];
                _setting.BelongingNameRank3 = functions.Item2[(int)BwcFunctionSetting.S3_NameRank];
                _setting.BelongingSection4 = functions.Item2[(int)BwcFunctionSetting.S4_Section];
                _setting.BelongingDepartment4 = functions.Item2[(int)BwcFunctionSetting.S4_Department];
                _setting.BelongingNameRank4 = functions.Item2[(int)BwcFunctionSetting.S4_NameRank];
                _setting.RecordFreeWord1 = functions.Item2[(int)BwcFunctionSetting.W1];
                _setting.RecordFreeWord2 = functions.Item2[(int)BwcFunctionSetting.W2];
                _setting.RecordFreeWord3 = functions.Item2[(int)BwcFunctionSetting.W3];
                _setting.RecordFreeWord4 = functions.Item2[(int)BwcFunctionSetting.W4];
                _setting.RecordFreeWord5 = functions.Item2[(int)BwcFunctionSetting.W5];
                _setting.BackGroundMusic = functions.Item2[(int)BwcFunctionSetting.BGM];
                // Waits the configured time before the second batch: DMS sync mode ALWAYS,
                // position search on, the GPS parameter from the settings, record resume on and
                // too-early detection on.
                await Task.Delay(_configOverwrite.AwsInitializeWaitTime);

                {
                    (state, response) = await CommandSetDmsSyncMode(Define.BwcDmsMode.ALWAYS);
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetDmsSyncMode :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn($"Failed to DMS MODE  :result:" + response.Item4);
                        return false;
                    }

                    (state, response) = await CommandSetPositionSearchMode(Define.BwcOnOff.ON);
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetPositionSearchMode :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn($"Failed to PositionSearchMode(GPS) :result:" + response.Item4);
                        return false;
                    }

                    (state, response) = await CommandSetGPS(_setting.GPSParam);
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetGPS :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn($"Failed to setChemiLocation2Data :result:" + response.Item4);
                        return false;
                    }

                    (state, response) = await CommandSetRecordResumeMode(Define.BwcOnOff.ON);
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetRecordResumeMode :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn($"Failed to setRecordResumeMode :result:" + response.Item4);
                        return false;
                    }

                    (state, response) = await CommandSetTooEarlyDecMode(Define.BwcOnOff.ON);
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetTooEarlyDecMode :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn($"Failed to setTooEarlyDecMode :result:" + response.Item4);
                        return false;
                    }

                    (state, response) = await CommandSetSoundDetectSetting(Define.BwcOnOff.ON, "20", "10", "5");
                    // Sound detection is switched on with three fixed parameter strings, checked
                    // the same two ways as the other commands.
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetSoundDetectSetting :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn($"Failed to setSoundDetecSetting :result:" + response.Item4);
                        return false;
                    }

                    // With the policy enabled, the configured reflect policy is sent; otherwise
                    // server-settings priority is sent. Both paths apply the same two checks.
                    if (_setting.EnableConfigPolicy)
                    {
                        (state, response) = await CommandSetConfigReflectPolicy(_setting.ConfigReflectPolicy.ToString());
                        if (state != ReceiverError.ISOK)
                        {
                            AppLogger.Warn($"Failed to CommandSetConfigReflectPolicy :" + state);
                            return false;
                        }
                        if (response.Item4 == false)
                        {
                            AppLogger.Warn($"Failed to CommandSetConfigReflectPolicy :result:" + response.Item4);
                            return false;
                        }
                    }
                    else
                    {
                        (state, response) = await CommandSetConfigReflectPolicy(configReflectPolicy.SERVER_SETTINGS_PRIORITY.ToString());
                        if (state != ReceiverError.ISOK)
                        {
                            AppLogger.Warn($"Failed to CommandSetConfigReflectPolicy :" + state);
                            return false;
                        }
                        if (response.Item4 == false)
                        {
                            AppLogger.Warn($"Failed to CommandSetConfigReflectPolicy :result:" + response.Item4);
                            return false;
                        }
                    }
                }


                // The expiry is now plus ApplyTargetConfigExpireDays, formatted as yyyy/MM/dd. In
                // a .NET custom format the slash is replaced by the current culture's date
                // separator, so the text depends on the PC's culture.
                DateTime expireDate = DateTime.Now.AddDays(_configOverwrite.ApplyTargetConfigExpireDays);
                string yyyymmdd = expireDate.ToString("yyyy/MM/dd");

                var configWrite = await CommandConfigWrite(yyyymmdd);
                if (configWrite.Item1 != ReceiverError.ISOK)
                {
                    AppLogger.Warn($"Failed to CommandConfigWrite :" + configWrite.Item1);
                    return false;
                }
                // Only an explicit NG result aborts; any other result counts as written.
                if (configWrite.Item2.result == ReceiverCommandStatus.NG)
                {
                    AppLogger.Warn($"Failed to ConfigWrite :" + configWrite.Item2.result);
                    return false;
                }

                // The new config version is stored and the status set to FactoryInitializeComplete
                // before the read-back checks, so a later failure returns false with that status
                // already shown.
                ConfigVersions[3] = _configOverwrite.ConfigVersion;
                IsUpdatedConfig = true;

                FinishFactoryInitialize();

                // Verification loop. Each pass waits for the camera to drop the session,
                // reconnects, logs the current settings, and compares them with the values just
                // written. A mismatch in a retried value calls task_connectiong and starts another
                // pass. A read failure, or a mismatch in the firmware-transition, oblique-vehicle
                // or transmit values, returns false. There is no pass counter: only matching
                // values, a failure or a thrown exception (such as cancellation inside Connect)
                // ends the loop.
                while (true)
                {
                    // Waits up to 60 seconds, polling once a second, for IsConnected to go false.
                    // iCount reaches 60 on the 61st check, after 60 delays, and the wait stops
                    // there even if the camera is still connected.
                    var iCount = 0;
                    while (IsConnected)
                    {
                        if (iCount++ == 60) { break; }
                        await Task.Delay(1000);
                    }
                    // Empty credentials make Connect try the parameterless login first and then
                    // AuthId and AuthPassword.
                    await Connect(token, "", "");

                    {
                        (state, response) = await CommandGetRecordMode();
                        // These reads only log the current values; here only a failed read
                        // matters, and it returns false.
                        if (state != ReceiverError.ISOK)
                        {
                            AppLogger.Warn($"Failed to CommandGetRecordMode :" + state);
                            return false;
                        }
                        AppLogger.Info($"RecMode response {response.Item1}");

                        (state, response) = await CommandGetPowerOffMode();
                        if (state != ReceiverError.ISOK)
                        {
                            AppLogger.Warn($"Failed to CommandGetPowerOffMode :" + state);
                            return false;
                        }
                        AppLogger.Info($"PowerOff response {response.Item1}");

                        (state, response) = await CommandGetPetrolMode();
                        if (state != ReceiverError.ISOK)
                        {
                            AppLogger.Warn($"Failed to CommandGetPetrolMode :" + state);
                            return false;
                        }
                        AppLogger.Info($"Petrol response {response.Item1}");

                        (state, response) = await CommandGetPetrolParam();
                        if (state != ReceiverError.ISOK)
                        {
                            AppLogger.Warn($"Failed to CommandGetPetrolParam :" + state);
                            return false;
                        }
                        AppLogger.Info($"PetrolParam response {response.Item1}");

                        (state, response) = await CommandGetEmergencyMode();
                        if (state != ReceiverError.ISOK)
                        {
                            AppLogger.Warn($"Failed to CommandGetEmergencyMode :" + state);
                            return false;
                        }
                        AppLogger.Info($"CommandGetEmergencyMode response {response.Item1}");

                        (state, response) = await CommandGetEmergencyParam();
                        if (state != ReceiverError.ISOK)
                        {
                            AppLogger.Warn($"Failed to CommandGetEmergencyParam :" + state);
                            return false;
                        }
                        AppLogger.Info($"CommandGetEmergencyParam response {response.Item1}");

                        (state, response) = await CommandGetPreRecTime();
                        if (state != ReceiverError.ISOK)
                        {
                            AppLogger.Warn($"Failed to CommandGetPreRecTime :" + state);
                            return false;
                        }
                        AppLogger.Info($"PreRegTime response {response.Item1}");

                        (state, response) = await CommandGetMarkingMode();
                        if (state != ReceiverError.ISOK)
                        {
                            AppLogger.Warn($"Failed to CommandGetMarkingMode :" + state);
                            return false;
                        }
                        AppLogger.Info($"MarkingMode response {response.Item1}");
                    }

                    {

                        int iResponse;
                        (state, iResponse) = await CommandGetDmsSyncMode();
                        if (state != ReceiverError.ISOK)
                        {
                            AppLogger.Warn($"Failed to CommandGetDmsSyncMode :" + state);
                            return false;
                        }
                        AppLogger.Info($"DmsSyncMode response {iResponse}");

                        string sResponse;
                        (state, sResponse) = await CommandGetPositionSearchMode();
                        if (state != ReceiverError.ISOK)
                        {
                            AppLogger.Warn($"Failed to CommandGetPositionSearchMode :" + state);
                            return false;
                        }
                        AppLogger.Info($"PositionSearchMode response {sResponse}");

                        (state, sResponse) = await CommandGetGPS();
                        if (state != ReceiverError.ISOK)
                        {
                            AppLogger.Warn($"Failed to CommandGetGPS :" + state);
                            return false;
                        }
                        AppLogger.Info($"GPS response {sResponse}");

                        (state, sResponse) = await CommandGetRecordResumeMode();
                        if (state != ReceiverError.ISOK)
                        {
                            AppLogger.Warn($"Failed to CommandGetRecordResumeMode :" + state);
                            return false;
                        }
                        AppLogger.Info($"RecordResumeMode response {sResponse}");

                        (state, sResponse) = await CommandGetTooEarlyDecMode();
                        if (state != ReceiverError.ISOK)
                        {
                            AppLogger.Warn($"Failed to CommandGetTooEarlyDecMode :" + state);
                            return false;
                        }
                        AppLogger.Info($"TooEarlyDecMode response {sResponse}");

                        (state, sResponse) = await CommandGetSoundDetectSetting();
                        if (state != ReceiverError.ISOK)
                        {
                            AppLogger.Warn($"Failed to CommandGetSoundDetectSetting :" + state);
                            return false;
                        }
                        AppLogger.Info($"SoundDetectSetting response {sResponse}");
                    }

                    // One combined read supplies every value compared below.
                    var (result1, (recordMode, powOffMode, petrolMode, petrolParam, emergencyMode, emergencyParam, marking, tempIp, isTransitionFW, isObliquelyVehicle, transmitMode, preRecTime)) = await GetAtEventDetail();
                    if (result1 != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandGetAtEventDetail :" + result1);
                        return false;
                    }

                    // Record mode must read back as the EVENT name and power-off mode as the
                    // EXECUTE name. Either mismatch triggers task_connectiong and a new pass.
                    var serverRecordMode = BwcRecMode.EVENT.ToString();
                    if (recordMode != serverRecordMode)
                    {
                        AppLogger.Warn($"Record is not any mode  response {recordMode},  server {serverRecordMode}. retry");
                        await task_connectiong(token);
                        continue;
                    }

                    var serverPowOffMode = BwcPowoffMode.EXECUTE.ToString();
                    if (powOffMode != serverPowOffMode)
                    {
                        AppLogger.Warn($"Record is not any mode response {powOffMode},  server {serverPowOffMode}. retry");
                        await task_connectiong(token);
                        continue;
                    }

                    // Patrol and emergency modes must read back as the text 1, and their
                    // parameters must equal the settings values sent earlier.
                    if (petrolMode != "1")
                    {
                        AppLogger.Warn($"Petrol is ON server {petrolMode},  model ON");
                        await task_connectiong(token);
                        continue;
                    }

                    var serverPetrolParam = _setting.PatorolParam;
                    if (petrolParam != serverPetrolParam)
                    {
                        AppLogger.Warn($"Record is not any mode response {petrolParam},  server {serverPetrolParam}. retry");
                        await task_connectiong(token);
                        continue;
                    }

                    if (emergencyMode != "1")
                    {
                        AppLogger.Warn($"emergencyMode is server {emergencyMode},  model ON");
                        await task_connectiong(token);
                        continue;
                    }

                    var serverEmergencyParam = _setting.EmergencyParam;
                    if (emergencyParam != serverEmergencyParam)
                    {
                        AppLogger.Warn($"emergencyParam response {emergencyParam},  server {serverEmergencyParam}. retry");
                        await task_connectiong(token);
                        continue;
                    }

                    // The pre-record time must equal the settings value that was sent.
                    var serverPreRecTime = _setting.PreRecTime;
                    if (preRecTime != serverPreRecTime)
                    {
                        AppLogger.Warn($"preRecTime response {preRecTime},  server {serverPreRecTime}. retry");
                        await task_connectiong(token);
                        continue;
                    }
                    // Marking must read back as the OFF name, and the vehicle speed data and the
                    // four temporary address parts as empty strings; any mismatch retries.
                    if (marking != BwcOnOff.OFF.ToString())

                    {
                        AppLogger.Warn($"Record is not any mode blue point  response {marking},  server {BwcOnOff.OFF.ToString()}. retry");
                        await task_connectiong(token);
                        continue;
                    }

                    (state, var vehSpeedData) = await GetVehSpeedData();
                    // Vehicle speed data is read separately. A failed read returns false, and
                    // non-empty data retries.
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandGetVehSpeedData :" + state);
                        return false;
                    }
                    if (vehSpeedData != "")
                    {
                        AppLogger.Warn($"Record is not any mode vehSpeedData response {vehSpeedData},  server is empty. retry");
                        await task_connectiong(token);
                        continue;
                    }

                    if (tempIp.Item1 != "")
                    {
                        AppLogger.Warn($"Record is not any mode tempIPAddressMode  response {tempIp.Item1},  server is empty. retry");
                        await task_connectiong(token);
                        continue;
                    }

                    if (tempIp.Item2 != "")
                    {
                        AppLogger.Warn($"Record is not any mode tempIPAddress  response {tempIp.Item2},  server is empty. retry");
                        await task_connectiong(token);
                        continue;
                    }

                    if (tempIp.Item3 != "")
                    {
                        AppLogger.Warn($"Record is not any mode tempSubnetMask {tempIp.Item3},  server is empty. retry");
                        await task_connectiong(token);
                        continue;
                    }

                    if (tempIp.Item4 != "")
                    {
                        AppLogger.Warn($"Record is not any mode tempGateWay  response {tempIp.Item4},  server is empty. retry");
                        await task_connectiong(token);
                        continue;
                    }

                    // These values are not retried, so a mismatch ends the reset with false.
                    // isTransitionFW must read OFF with one of two accepted transition settings,
                    // isObliquelyVehicle must read OFF with ON or OFF, and the transmit mode must
                    // read ON.
                    if (isTransitionFW.Item1 != BwcOnOff.OFF.ToString())
                    {
                        AppLogger.Warn($"Failed to isTransitionFW :" + isTransitionFW.Item1);
                        return false;
                    }
                    if (isTransitionFW.Item2 != BwcTransitionFw.DeleteBWCSetting_FirmUpdateOn.ToString() && isTransitionFW.Item2 != BwcTransitionFw.SavepBWCSetting_FirmUpdateOn.ToString())
                    {
                        AppLogger.Warn($"Failed to isTransitionFW :" + isTransitionFW.Item2);
                        return false;
                    }

                    if (isObliquelyVehicle.Item1 != BwcOnOff.OFF.ToString())
                    {
                        AppLogger.Warn($"Failed to isObliquelyVehicle :" + isObliquelyVehicle.Item1);
                        return false;
                    }
                    if (isObliquelyVehicle.Item2 != BwcObliquelyVehMode.ON.ToString() && isObliquelyVehicle.Item2 != BwcObliquelyVehMode.OFF.ToString())
                    {
                        AppLogger.Warn($"Failed to isObliquelyVehicle :" + isObliquelyVehicle.Item2);
                        return false;
                    }
                    if (transmitMode != Define.BwcFireCooperationSendMode.ON.ToString())
                    {
                        AppLogger.Warn($"Failed to transmitMode");
                        return false;
                    }
                    // When the clock check asks for a retry, the camera clock is set to now plus
                    // the returned number of days and the whole verification pass repeats. An
                    // exception from the check is only logged and counts as a pass.
                    try
                    {
                        (bool shouldRetry, var daysToAdd) = await CheckCurrentTimeDifference();
                        if(shouldRetry)
                        {
                            DateTime adjustedTime = DateTime.Now.AddDays(daysToAdd);
                            (state, response) = await CommandSetDateTime(
                                adjustedTime.Year, adjustedTime.Month, adjustedTime.Day,
                                adjustedTime.Hour, adjustedTime.Minute, adjustedTime.Second);
                            if (state != ReceiverError.ISOK)
                            {
                                AppLogger.Warn($"Failed to CommandSetDateTime :" + state);
                                return false;
                            }
                            continue;
                        }
                    }
                    catch (Exception ex)
                    {
                        AppLogger.Warn(ex.Message);
                    }
                    // Reached only when every comparison has passed.
                    break;
                }



                // The settings value is copied into Config before it is sent, so Config holds it
                // even if the command then fails.
                Config.CaliforniaMode = _setting.CaliforniaMode;
                {
                    (state, response) = await CommandSetCaliforniaMode(Config.CaliforniaMode);
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetCaliforniaMode :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn(
                            $"Failed to setCaliforniaMode :result:" + response.Item4);
                        return false;
                    }
                }


                (state, response) = await CommandSetPreRecTime(_setting.PreRecTime);
                // The pre-record time is sent again, this time without tolerating the
                // setting-failure reply and with the fourth-item check.
                if (state != ReceiverError.ISOK)
                {
                    AppLogger.Warn($"Failed to CommandSetPreRecTime :" + state);
                    return false;
                }
                if (response.Item4 == false)
                {
                    AppLogger.Warn($"Failed to setPreRecTime :result:" + response.Item4);
                    return false;
                }

                serverMode = SwitchCommandType.ON.ToString();
                functionTo = true;
                if (functionTo)
                {
                    (state, response) = await CommandSetCraceAlarmMode(_setting.IsCraceAlarm);
                    if (state != ReceiverError.ISOK)
                    {
                        AppLogger.Warn($"Failed to CommandSetCraceAlarmMode :" + state);
                        return false;
                    }
                    if (response.Item4 == false)
                    {
                        AppLogger.Warn($"Failed to setCraceAlarmMode :result:" + response.Item4);
                        return false;
                    }
                }

                AppLogger.Info($"Succeeded to process FactoryReset");
            }

            await task_connectiong(token);

            return true;
        }

        /// <summary>
        /// Sets SyncStart unconditionally, without checking CanOperate, and then sets the clock.
        /// SyncStart stays in place if the sync fails.
        /// </summary>
        public async Task<bool> SyncDate(CancellationToken token)
        {
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            StatusDetail = BwcStatusDetail.SyncStart;
            return await SyncDateWithoutState(token);
        }

        /// <summary>
        /// Sets the camera clock to this PC's local time and marks SyncComplete on success. A dummy
        /// camera is marked SyncComplete yet returns false. Cancellation is logged and rethrown;
        /// any other exception is logged and returns false; and a rejected command returns false
        /// without touching the status.
        /// </summary>
        private async Task<bool> SyncDateWithoutState(CancellationToken token)
        {
            AppLogger.Debug($"{LogSignature} Call SyncDateWithoutState");
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            if (IsDummy)
            {
                AppLogger.Debug($"{LogSignature} Finish by it is dummy");
                FinishSync();
                return false;
            }

            try
            {
                token.ThrowIfCancellationRequested();
                DateTime serverTime = DateTime.Now;
                (var state, var response) = await CommandSetDateTime(serverTime.Year, serverTime.Month, serverTime.Day, serverTime.Hour, serverTime.Minute, serverTime.Second);
                if (state != ReceiverError.ISOK)
                {
                    AppLogger.Warn($"Failed to CommandSetDateTime :" + state);
                    return false;
                }
                token.ThrowIfCancellationRequested();
                AppLogger.Debug($"{LogSignature} Succeeded to process SyncDateWithoutState");
                FinishSync();
                return true;
            }
            catch (OperationCanceledException ex)
            {
                AppLogger.Warn($"{LogSignature} Failed to SyncDateWithoutState (OperationCanceledException)", ex);
                throw;
            }
            catch (Exception ex)
            {
                AppLogger.Error($"{LogSignature} Failed to SyncDateWithoutState", ex);
                return false;
            }
        }

        /// <summary>
        /// Sends the reboot command, then waits REBOOT_WAIT_SECOND seconds; cancellation during the
        /// wait throws TaskCanceledException. No connection check is made before sending, and
        /// neither IsConnected nor the status values are changed here.
        /// </summary>
        public async Task<bool> Reboot(CancellationToken token)
        {
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            {
                token.ThrowIfCancellationRequested();
                (var state, var response) = await CommandReboot();
                if (state != ReceiverError.ISOK)
                {
                    AppLogger.Warn($"Failed to CommandReboot :" + state);
                    return false;
                }
                token.ThrowIfCancellationRequested();
                await Task.Delay(Define.REBOOT_WAIT_SECOND * 1000, token);

                return true;
            }
        }
    }
}
