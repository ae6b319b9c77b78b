/*
 * Models one camera behind a communication controller and publishes its identity, connection,
 * authentication and progress state as bindable properties whose setters raise change
 * notifications. Connect opens a session and reads the camera's identity. Authenticate derives
 * network credentials and applies them through SetNwId, and UpdateListData then refreshes events,
 * positioning, network adapters, IDs, version and license. SdCardInitialize, FactoryReset,
 * SyncDate and Reboot act on the camera, while the Start and Finish methods move the StatusDetail
 * and StatusError pair. Connect, SetNwId, SetPassword, UpdateListData and DisposeAsync share a
 * one-slot semaphore; a null controller marks a dummy camera, and after disposal the guarded
 * members throw.
 */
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
    internal partial class Bwc : BindableBase, IBwc
    {
        #region DLLImports
        /// <summary>
        /// Win32 SendARP from iphlpapi.dll sends an ARP request for DestIP, an IPv4 address packed
        /// into an int in network byte order, and copies the resolved hardware address into
        /// pMacAddr. PhyAddrLen goes in as the buffer size, 6 bytes for an Ethernet address, and
        /// comes back as the number of bytes written. A return of 0 means success and any other
        /// value is a Win32 error code.
        /// </summary>
        [DllImport("iphlpapi.dll", ExactSpelling = true)]
        static extern int SendARP(int DestIP, int SrcIp, byte[] pMacAddr, ref int PhyAddrLen);
        #endregion

        #region Constants
        private const string CONFIG_FILE = "config";
        private const string EVENT_LIST_FILE = "EventFiles.txt";
        const string CORRUPTED_FILE = "CorruptedFiles.txt";
        #endregion

        #region Fields
        /// <summary>
        /// Switches and values read by this class. IsCheckUuid decides how the active network
        /// adapter is chosen in Connect and UpdateListData. AllEmpty and HasEvent are written from
        /// the event list, and GetEventManager builds eventManager. FactoryReset reads its wait
        /// time, config expiry days and config version from here.
        /// </summary>
        private readonly ConfigOverwrite _configOverwrite;

        private string _cameraIdValue;
        private string _officerIdValue;
        private string _officerPasswordValue;
        private string _officerFirstValue;
        private string _officerMiddleValue;
        private string _officerLastValue;
        /// <summary>
        /// FactoryReset sends these five values back as the last arguments of CommandSetNMS; the
        /// first two NMS arguments go out as empty strings.
        /// </summary>
        private string _field1Value;
        private string _field2Value;
        private string _field3Value;
        private string _field4Value;
        private string _field5Value;
        /// <summary>
        /// All start at 0. FactoryReset passes each one to its own Field1index to Field5index call
        /// right after the NMS write.
        /// </summary>
        private int _field1Index = 0;
        private int _field2Index = 0;
        private int _field3Index = 0;
        private int _field4Index = 0;
        private int _field5Index = 0;
        private string _DMUserName;
        private string _DMPassword;

        /// <summary>
        /// Application settings. Connect takes AuthUuid from Uuid, and Authenticate looks up an
        /// account in DmAccounts. FactoryReset reads the recording, patrol, emergency, GPS, policy
        /// and alarm values from here, and it also writes the nineteen function settings read back
        /// from the camera into this object, so a reset changes these settings as well as the
        /// camera.
        /// </summary>
        private ISetting _setting;
        /// <summary>
        /// Null means either a dummy camera (see IsDummy) or a disposed one. Dispose and
        /// DisposeAsync set it to null after disposing it, so a second Dispose leaves the
        /// controller alone. Connect returns true without contacting anything while it is null.
        /// </summary>
        private BwcCommunicationLibrary.IController _connectionController;
        private string _newVersion = "";
        /// <summary>
        /// Set last by Dispose and DisposeAsync. Every guarded getter and setter checks it, so even
        /// reading a property of a disposed camera throws ObjectDisposedException, and that
        /// includes building LogSignature.
        /// </summary>
        private bool IsDisposed = false;
        #endregion

        public IConfigManager Config { get; }
        /// <summary>
        /// UpdateListData replaces this with a manager built from the freshly read event list
        /// whenever events are requested and GetEvents reports success.
        /// </summary>
        public IEventManager eventManager { get; set; }
        /// <summary>
        /// Hardware address given to the constructor. It is never reassigned and, unlike most
        /// members, is not guarded by the disposal check.
        /// </summary>
        public byte[] MacAddress { get; }
        private IPAddress _ipAddress;
        /// <summary>
        /// Each guarded property below has the same shape: it throws after disposal, otherwise it
        /// reads or writes the backing field through SetProperty. SetProperty stores the value and
        /// raises PropertyChanged only when the value differs from the current one. This setter
        /// logs only non-null addresses, and LogSignature also reads this value.
        /// </summary>
        public IPAddress IpAddress
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _ipAddress;
            }
            set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                if (value != null) { AppLogger.Debug($"Set IpAddress to {value}"); }
                SetProperty(ref _ipAddress, value);
            }
        }
        private bool _isDhcp;
        /// <summary>
        /// Filled from the constructor argument. The value is logged on every set, even when
        /// unchanged, because the log line runs before SetProperty compares the values.
        /// </summary>
        public bool IsDhcp
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _isDhcp;
            }
            set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                AppLogger.Debug($"Set IsDhcp to {value}");
                SetProperty(ref _isDhcp, value);
            }
        }
        private bool _isTempIp;
        public bool IsTempIp
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _isTempIp;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                AppLogger.Debug($"Set IsTempIp to {value}");
                SetProperty(ref _isTempIp, value);
            }
        }
        private bool _isSameSubnet;
        public bool IsSameSubnet
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _isSameSubnet;
            }
            set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                AppLogger.Debug($"Set IsSameSubnet to {value}");
                SetProperty(ref _isSameSubnet, value);
            }
        }
        private bool _isDetected;
        public bool IsDetected
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _isDetected;
            }
            set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                AppLogger.Debug($"Set IsDetected to {value}");
                SetProperty(ref _isDetected, value);
            }
        }
        /// <summary>
        /// True from a successful controller login until Disconnect, DisposeAsync, or the close
        /// step inside SetNwId and SetPassword. FactoryReset polls it, waiting for it to turn false
        /// after the reset.
        /// </summary>
        private bool _isConnected = false;
        public bool IsConnected
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _isConnected;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                AppLogger.Debug($"Set IsConnected to {value}");
                SetProperty(ref _isConnected, value);
            }
        }
        private bool _hasNwId = false;
        /// <summary>
        /// Authenticate refuses to run while this flag or HasPassword is true.
        /// </summary>
        public bool HasNwId
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _hasNwId;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                AppLogger.Debug($"Set HasNwId to {value}");
                SetProperty(ref _hasNwId, value);
            }
        }
        private bool _isNwAuthenticated = false;
        /// <summary>
        /// Authenticate sets this to true only after SetNwId succeeds, together with
        /// IsAuthenticated.
        /// </summary>
        public bool IsNwAuthenticated
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _isNwAuthenticated;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                AppLogger.Debug($"Set IsNwAuthenticated to {value}");
                SetProperty(ref _isNwAuthenticated, value);
            }
        }
        private bool _isAuthenticated = false;
        /// <summary>
        /// Gates UpdateListData, SdCardInitialize and FactoryReset. While this is false, Connect
        /// fills AuthUuid from the settings and Authenticate ignores its uuid argument in favour of
        /// AuthUuid. Unlike most setters here, this one does not log.
        /// </summary>
        public bool IsAuthenticated
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _isAuthenticated;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                SetProperty(ref _isAuthenticated, value);
            }
        }
        private bool _hasPassword = false;
        public bool HasPassword
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _hasPassword;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                AppLogger.Debug($"Set HasPassword to {value}");
                SetProperty(ref _hasPassword, value);
            }
        }
        private bool _isUpdatedConfig = false;
        /// <summary>
        /// FactoryReset sets this to true once the configuration has been written and the new
        /// config version has been stored in slot 3.
        /// </summary>
        public bool IsUpdatedConfig
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _isUpdatedConfig;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                AppLogger.Debug($"Set IsUpdatedConfig to {value}");
                SetProperty(ref _isUpdatedConfig, value);
            }
        }
        /// <summary>
        /// Network credentials derived by Authenticate. The ID is the letter p, the officer ID, an
        /// underscore and the UUID. The password is the Base64 form of the SHA-256 hash of the
        /// UUID. SetNwId also reconnects with NwAuthId in its second round.
        /// </summary>
        public string NwAuthId { get; private set; }
        public string NwAuthPassword { get; private set; }
        /// <summary>
        /// Fallback credentials. Connect tries them when it was given an empty ID or password and
        /// the parameterless controller login was refused.
        /// </summary>
        public string AuthId { get; set; }
        public string AuthPassword { get; set; }
        /// <summary>
        /// Taken from the settings UUID on every Connect while the camera is not authenticated.
        /// Authenticate then uses it to build the derived credentials.
        /// </summary>
        public string AuthUuid { get; private set; }
        private BwcStatusDetail _statusDetail;
        /// <summary>
        /// Progress step shown to the user. The Start methods move it only when CanOperate allows,
        /// while the Finish methods, SyncDate and ClearStatusDetail set it unconditionally.
        /// </summary>
        public BwcStatusDetail StatusDetail
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _statusDetail;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                SetProperty(ref _statusDetail, value);
            }
        }
        /// <summary>
        /// Outcome paired with StatusDetail. ClearStatusDetail and each effective Start call reset
        /// it to None, and FinishUpdate and Disconnect store the error they are given.
        /// </summary>
        private BwcStatusError _statusError;
        public BwcStatusError StatusError
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _statusError;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                SetProperty(ref _statusError, value);
            }
        }
        /// <summary>
        /// Adapter list shown to the interface. UpdateListData clears and refills it rather than
        /// replacing the collection, so bindings to this same instance keep receiving collection
        /// change events.
        /// </summary>
        private ObservableCollection<NicInfo> _nicInfoList { get; } = new ObservableCollection<NicInfo>();

        /// <summary>
        /// Both waiting flags start true. Disconnect and FinishUpdate set both back to true, while
        /// FinishFactoryInitialize and FinishReboot reset only the reboot flag.
        /// </summary>
        private bool _isNotWaitingUpdate = true;
        public bool IsNotWaitingUpdate
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _isNotWaitingUpdate;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                SetProperty(ref _isNotWaitingUpdate, value);
            }
        }
        private bool _isNotWaitingReboot = true;
        public bool IsNotWaitingReboot
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _isNotWaitingReboot;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                SetProperty(ref _isNotWaitingReboot, value);
            }
        }

        private bool _selected = false;
        public bool Selected
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _selected;
            }
            set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                SetProperty(ref _selected, value);
            }
        }

        /// <summary>
        /// One-slot semaphore used as an async lock around controller conversations in Connect,
        /// SetNwId, SetPassword, UpdateListData and DisposeAsync. SemaphoreSlim is not reentrant,
        /// so code that holds it must not call any of those methods. FactoryReset and Authenticate
        /// don't hold it, which is why they can call Connect and SetNwId. Each holder releases it
        /// in a finally block, so a throw or cancellation after WaitAsync never leaves it taken.
        /// </summary>
        private SemaphoreSlim _operationSemaphore = new SemaphoreSlim(1, 1);
        private SemaphoreSlim _detectionSemaphore = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Starts as the value given to the constructor and is replaced by the unique ID that
        /// Connect reads. It is also the middle argument of every three-part controller login and
        /// the first part of LogSignature.
        /// </summary>
        private string _serialNumber = "";
        public string SerialNumber
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _serialNumber;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                SetProperty(ref _serialNumber, value);
            }
        }

        /// <summary>
        /// Overwritten twice per session: Connect stores the PiInfo version, and UpdateListData
        /// then stores the firmware version reply.
        /// </summary>
        private string _version = "";
        public string Version
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _version;
            }
            set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                SetProperty(ref _version, value);
            }
        }

        /// <summary>
        /// UpdateListData reads this with CommandGetCameraId. A failed read throws there and leaves
        /// the old value in place.
        /// </summary>
        private string _cameraId = "";
        public string CameraId
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _cameraId;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                SetProperty(ref _cameraId, value);
            }
        }

        /// <summary>
        /// UpdateListData refreshes the officer ID from the officer record and the vehicle ID from
        /// the NMS reply text.
        /// </summary>
        private string _officerId = "";
        public string OfficerId
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _officerId;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                SetProperty(ref _officerId, value);
            }
        }

        private string _vehicleId = "";
        public string VehicleId
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _vehicleId;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                SetProperty(ref _vehicleId, value);
            }
        }

        /// <summary>
        /// Number of event entries after the last successful event read. UpdateListData writes the
        /// backing field directly and raises the notification by hand.
        /// </summary>
        private int _records = 0;
        public int Records
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _records;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                SetProperty(ref _records, value);
            }
        }
        /// <summary>
        /// Event entries returned by GetEvents. The list starts with one entry of default values.
        /// UpdateListData clears the old list, adopts the new one, and sets Records to its count.
        /// </summary>
        private List<Tuple<bool, string, string, int, bool>> _eventList = new List<Tuple<bool, string, string, int, bool>> { Tuple.Create(false, "", "", 0, false) };
        /// <summary>
        /// Count of the fourth item returned by GetEvents. FinishSdFormat sets this and Records to
        /// zero.
        /// </summary>
        private int _corrupteds = 0;
        public int Corrupteds
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _corrupteds;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                SetProperty(ref _corrupteds, value);
            }
        }

        /// <summary>
        /// Firmware mode from PiInfo. Connect writes the backing field directly, so that assignment
        /// raises no change notification of its own.
        /// </summary>
        private string _mode = "";
        public string Mode
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _mode;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                SetProperty(ref _mode, value);
            }
        }

        /// <summary>
        /// MinValue until the first successful Connect. It is refreshed after each successful
        /// controller login, including the logins inside SetNwId, SetPassword and the reconnect in
        /// FactoryReset.
        /// </summary>
        private DateTime _connectedDate = DateTime.MinValue;
        public DateTime ConnectedDate
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _connectedDate;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                SetProperty(ref _connectedDate, value);
            }
        }

        private DateTime _applyedConfigDate = DateTime.MinValue;
        public DateTime ApplyedConfigDate
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _applyedConfigDate;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                SetProperty(ref _applyedConfigDate, value);
            }
        }
        /// <summary>
        /// Four version slots. FactoryReset writes slot 3 in place, which changes the list contents
        /// without raising PropertyChanged for ConfigVersions.
        /// </summary>
        private List<string> _configVersions = new List<string>() { "", "", "", "" };
        public List<string> ConfigVersions
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _configVersions;
            }
            private set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                SetProperty(ref _configVersions, value);
            }
        }

        /// <summary>
        /// Has a public setter. UpdateListData fills it from the license reply.
        /// </summary>
        private string _license = "";
        public string License
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _license;
            }
            set
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                SetProperty(ref _license, value);
            }
        }

        /// <summary>
        /// Rebuilt from a copy of the adapter list each time UpdateListData refreshes it. Later
        /// adds and removes on the observable list do not reach it, although the NicInfo objects
        /// are the same instances.
        /// </summary>
        private INic _nic;
        /// <summary>
        /// A camera without a controller is a dummy. Regist then does nothing, and SyncDate
        /// finishes without sending anything.
        /// </summary>
        public bool IsDummy
        {
            get
            {
                if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
                return _connectionController == null;
            }
        }
        /// <summary>
        /// True only when the camera is idle (None) or has completed an operation; any waiting or
        /// in-progress state blocks StartUpdate, StartRegist and StartExport. For example, while
        /// StatusDetail is UpdatingFirmware, a StartRegist call leaves both status values
        /// untouched.
        /// </summary>
        private bool CanOperate { get => new[] { BwcStatusDetail.None, BwcStatusDetail.UpdateComplete, BwcStatusDetail.RegistComplete, BwcStatusDetail.ExportComplete, BwcStatusDetail.SDFormatComplete, BwcStatusDetail.FactoryInitializeComplete, BwcStatusDetail.SyncComplete, BwcStatusDetail.RebootComplete }.Any(x => x.Equals(StatusDetail)); }

        private string LogSignature
        {
            get
            {
                return $"[{SerialNumber}/{IpAddress}]";
            }
        }

        /// <summary>
        /// Finalizer that runs Dispose. A camera that is never disposed still has its controller
        /// disposed on the finalizer thread, without any exit command being sent.
        /// </summary>
        ~Bwc()
        {
            Dispose();
        }

        /// <summary>
        /// Values go through the property setters, so IpAddress and IsDhcp are logged at
        /// construction. A null controller makes the camera a dummy for its whole life.
        /// </summary>
        public Bwc(byte[] macAddress, string serialNumber, string version, IPAddress ipAddress, bool isDhcp, IConfigManager config, ISetting setting, BwcCommunicationLibrary.IController controller, ConfigOverwrite configOverwrite)
        {
            MacAddress = macAddress;
            SerialNumber = serialNumber;
            Version = version;
            IpAddress = ipAddress;
            IsDhcp = isDhcp;
            Config = config;
            _configOverwrite = configOverwrite;
            _setting = setting;
            _connectionController = controller;
        }

        /// <summary>
        /// Synchronous teardown. It disposes the controller without taking the operation semaphore
        /// and without sending an exit command to the camera. Calling it again only sets the flag
        /// again.
        /// </summary>
        public void Dispose()
        {
            _connectionController?.Dispose();
            _connectionController = null;

            IsDisposed = true;
        }

        /// <summary>
        /// Graceful teardown: it waits for any running operation, sends the exit command if a
        /// session is open, then disposes the controller. A cancelled token throws from WaitAsync
        /// before the semaphore is taken. With no controller it returns without changing anything.
        /// </summary>
        public async Task DisposeAsync(CancellationToken token)
        {
            if (_connectionController != null)
            {
                await _operationSemaphore.WaitAsync(token);
                try
                {
                    if (IsConnected)
                    {
                        CommandExit();
                        // IsConnected must be cleared before IsDisposed is set, because every
                        // setter throws once the flag is true.
                        IsConnected = false;
                    }

                    _connectionController.Dispose();
                    _connectionController = null;
                    IsDisposed = true;
                }
                finally
                {
                    _operationSemaphore.Release();
                }
            }
        }

        /// <summary>
        /// Forwards cancellation to the controller. For a dummy camera it does nothing.
        /// </summary>
        public void CanceledTask()
        {
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            _connectionController?.CanceledTask();
        }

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
        /// Resets both status values. Disconnect calls this before storing its own error.
        /// </summary>
        public void ClearStatusDetail()
        {
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            StatusDetail = BwcStatusDetail.None;
            StatusError = BwcStatusError.None;
        }

        /// <summary>
        /// Start methods change state only from an idle or completed state, as allowed by
        /// CanOperate, and always clear the error, so a previous failure disappears when a new
        /// operation is queued.
        /// </summary>
        public void StartUpdate()
        {
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            if (CanOperate)
            {
                StatusDetail = BwcStatusDetail.UpdateWaiting;
                StatusError = BwcStatusError.None;
            }
        }

        public void SetUpdating()
        {
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            if (CanOperate)
            {
                StatusDetail = BwcStatusDetail.UpdatingFirmware;
                StatusError = BwcStatusError.None;
            }
        }

        /// <summary>
        /// Finish methods do not check CanOperate. FinishUpdate also sets both waiting flags back
        /// to true.
        /// </summary>
        public void FinishUpdate(BwcStatusError error)
        {
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            StatusDetail = BwcStatusDetail.UpdateComplete;
            StatusError = error;
            IsNotWaitingUpdate = true;
            IsNotWaitingReboot = true;
        }

        public void StartRegist()
        {
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            if (CanOperate)
            {
                StatusDetail = BwcStatusDetail.RegistWaiting;
                StatusError = BwcStatusError.None;
            }
        }

        /// <summary>
        /// Success maps to no error and failure to RegistFailed. The status becomes RegistComplete
        /// either way.
        /// </summary>
        public void FinishRegist(bool success)
        {
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            StatusDetail = BwcStatusDetail.RegistComplete;
            StatusError = success ? BwcStatusError.None : BwcStatusError.RegistFailed;
        }

        public void StartExport()
        {
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            if (CanOperate)
            {
                StatusDetail = BwcStatusDetail.ExportWaiting;
                StatusError = BwcStatusError.None;
            }
        }

        /// <summary>
        /// If the export never left ExportWaiting, it is recorded as failed. In every case the
        /// status becomes ExportComplete, and any error already set is kept.
        /// </summary>
        public void FinishExport()
        {
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            if (StatusDetail == BwcStatusDetail.ExportWaiting)
            {
                StatusError = BwcStatusError.ExportFailed;
            }
            StatusDetail = BwcStatusDetail.ExportComplete;
        }

        /// <summary>
        /// Sets the counts through their setters, so the interface shows zero records and zero
        /// corrupted entries immediately, without a fresh event read.
        /// </summary>
        public void FinishSdFormat()
        {
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            StatusDetail = BwcStatusDetail.SDFormatComplete;
            Records = 0;
            Corrupteds = 0;
        }

        /// <summary>
        /// FactoryReset calls this right after the configuration is written. It sets the reboot
        /// flag back to true and leaves StatusError as it was.
        /// </summary>
        public void FinishFactoryInitialize()
        {
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            StatusDetail = BwcStatusDetail.FactoryInitializeComplete;
            IsNotWaitingReboot = true;
        }

        public void FinishSync()
        {
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            StatusDetail = BwcStatusDetail.SyncComplete;
        }

        /// <summary>
        /// Marks the reboot finished and sets the reboot flag back to true. Reboot itself does not
        /// call this.
        /// </summary>
        public void FinishReboot()
        {
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            StatusDetail = BwcStatusDetail.RebootComplete;
            IsNotWaitingReboot = true;
        }

        /// <summary>
        /// Moves RegistWaiting to Registering only for a real, connected camera. Any other state,
        /// or a dummy or disconnected camera, leaves everything as it is.
        /// </summary>
        public void Regist()
        {
            if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
            if (IsDummy || !IsConnected || !StatusDetail.Equals(BwcStatusDetail.RegistWaiting))
            {
                return;
            }
            StatusDetail = BwcStatusDetail.Registering;
            StatusError = BwcStatusError.None;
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
