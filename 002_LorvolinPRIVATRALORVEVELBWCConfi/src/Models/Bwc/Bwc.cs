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
                        await _connectionController.Disconnect(true, token);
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
            StatusError = success ? BwcStatusError.None : BwcStatusError.RegisterFailed;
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

    }
}
