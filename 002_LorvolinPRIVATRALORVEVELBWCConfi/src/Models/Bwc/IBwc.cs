/*
 * Declares what the app can read and do for one Bwc device. Properties cover its network address
 * and DHCP flags, the stages of network and device authentication, its status, and identity data
 * such as MAC address, serial number and version. Most operations are asynchronous, take a
 * CancellationToken and return a bool for success. Start and Finish methods come in pairs so that
 * status can be marked around a long operation. Implementations must raise PropertyChanged and
 * support both Dispose and DisposeAsync.
 */
using System;
using System.Threading;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Windows.Storage;
using System.Net;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.ComponentModel;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    /// <summary>
    /// Bwcインタフェース
    /// </summary>
    internal interface IBwc : IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// Gives this device's configuration as an IConfigManager, which is where ApplyConfig and
        /// UpdateConfig get their data.
        /// </summary>
        IConfigManager Config { get; }

        bool Selected { get; set; }
        IPAddress IpAddress { get;  set; }
        bool IsDhcp { get; set; }
        bool IsTempIp { get; }
        bool IsSameSubnet { get; set; }
        bool IsDetected { get; set; }
        bool IsConnected { get; }
        bool HasNwId { get; }
        bool IsNwAuthenticated { get; }
        bool IsAuthenticated { get; }
        bool HasPassword { get; }
        bool IsUpdatedConfig { get; }
        string NwAuthId { get; }
        string NwAuthPassword { get; }
        string AuthId { get; set; }
        string AuthPassword { get; set; }
        string AuthUuid { get; }
        /// <summary>
        /// StatusDetail shows progress and StatusError shows the failure reason; both are read-only
        /// here and are changed through the Start, Finish and Clear methods below.
        /// </summary>
        BwcStatusDetail StatusDetail { get; }
        BwcStatusError StatusError { get; }
        bool IsNotWaitingUpdate { get; }
        bool IsNotWaitingReboot { get; }

        byte[] MacAddress { get; }
        string SerialNumber { get; }
        string Version { get; set; }
        string CameraId { get; }
        string OfficerId { get; }
        string VehicleId { get; }
        int Records { get; }
        int Corrupteds { get; }
        string Mode { get; }
        DateTime ConnectedDate { get; }
        DateTime ApplyedConfigDate { get; }

        List<string> ConfigVersions { get; }
        string License { get; }
        
        bool IsDummy { get; }

        Task DisposeAsync(CancellationToken token);
        void CanceledTask();
        /// <summary>
        /// The credentials are passed on each call, so a reconnect must supply them again.
        /// </summary>
        Task<bool> Connect(CancellationToken token, string id, string password);
        /// <summary>
        /// Callers that leave out error pass BwcStatusError.None; sendPiClose decides whether a
        /// close is sent to the device before the local disconnect.
        /// </summary>
        Task Disconnect(bool sendPiClose, CancellationToken token, BwcStatusError error = BwcStatusError.None);
        Task<bool> SetNwId(string id, string pass, CancellationToken token);
        Task<bool> SetPassword(string id, string pass, CancellationToken token);
        Task<bool> Authenticate(string id, string pass, string uuid, CancellationToken token);
        Task<bool> UpdateListData(CancellationToken token, bool getEvent);
        void ClearStatusDetail();

        /// <summary>
        /// Only FinishUpdate and FinishRegist take a result, so these are the only finishers that
        /// can record a failure.
        /// </summary>
        void StartUpdate();
        void SetUpdating();
        void FinishUpdate(BwcStatusError error);
        void StartRegist();
        void FinishRegist(bool success);
        void StartExport();
        void FinishExport();
        void FinishSdFormat();
        void FinishFactoryInitialize();
        void FinishSync();
        void FinishReboot();

        void Regist();
        Task<bool> SdCardInitialize(CancellationToken token);
        Task<bool> FactoryReset(CancellationToken token);
        Task<bool> SyncDate(CancellationToken token);
        Task<bool> Reboot(CancellationToken token);
        /// <summary>
        /// The bool reports success, and the DateTime is the date read from the device; callers
        /// should check the bool before using the date.
        /// </summary>
        Task<Tuple<bool, DateTime>> GetDate(CancellationToken token);
        Task<bool> ApplyConfig(CancellationToken token);
        Task<bool> UpdateFirmware(IStorageFile firmware, CancellationToken token);
        Task<bool> UpdateConfig(IStorageFile compressFile, CancellationToken token);
        /// <summary>
        /// Export and ExportMain have the same parameters; they write to different folders,
        /// matching ExportOutputFolder and ExportMainOutputFolder in ISetting.
        /// </summary>
        Task<bool> Export(IStorageFolder outputDir, IProgress<float> progress, CancellationToken token);
        Task<bool> ExportMain(IStorageFolder outputDir, IProgress<float> progress, CancellationToken token );
        Task<bool> OutputConfig(IStorageFile outputFile);
        bool CanDetection();
        /// <summary>
        /// Awaiting this gives a DisposeObserver; disposing it ends the detection lock.
        /// </summary>
        Task<DisposeObserver> StartDetectionLock(CancellationToken token);
        bool IsCorrectNewVersion();

    }
}
