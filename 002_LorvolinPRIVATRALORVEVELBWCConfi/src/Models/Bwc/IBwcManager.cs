/*
 * Manages the set of detected Bwc devices, held in BwcList, and runs operations across them. It
 * also holds the network and device credentials that are used during setup. Operations that need
 * an answer from the user take Func callbacks, so the model can wait for the UI without depending
 * on it.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Prism.Commands;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using System.Threading.Tasks;
using System.Security.Cryptography;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    /// <summary>
    /// BWC管理クラス
    /// </summary>
    internal interface IBwcManager : IDisposable, INotifyPropertyChanged
    {
        ObservableCollection<IBwc> BwcList { get; }

        string NwAuthId { get; set; }
        string NwAuthPass { get; set; }
        string NwAuthConfirm { get; set; }
        bool NwAuthAutoSet { get; set; }
        string AuthId { get; set; }
        string AuthPass { get; set; }
        string AuthConfirm { get; set; }
        bool AuthAutoSet { get; set; }
        bool NotSetAuth { get; }

        /// <summary>
        /// Each callback is awaited when its case comes up: reaching the detection maximum,
        /// assigning an IP, reaching the IP assignment maximum, finding a duplicate IP, or needing
        /// authentication; ipAssigneEvent returns whether to go ahead.
        /// </summary>
        Task<ErrorCode> StartDetection(bool shouldClear, IProgress<float> progress, Func<Task> detectMaxEvent, Func<Task<bool>> ipAssigneEvent, Func<Task> ipAssignedMax, Func<Task> ipDuplicationEvent, Func<Task> setAuthEvent, IEventManager eventManager);
        Task BwcOperationSetNwId(string id, string pass, IBwc selectBwc, IProgress<float> progress = null);
        Task BwcOperationSetPassword(string id, string pass, IBwc selectBwc, IProgress<float> progress = null);
        Task<ErrorCode> BwcOperationSetIp(IBwc bwc);
        Task<bool> BwcOperationNwAuthenticate(IBwc bwc, string id, string pass);
        Task<bool> BwcOperationAuthenticate(IBwc bwc, string id, string pass);

        /// <summary>
        /// The result is a Task&lt;Task&gt;: awaiting it once gives the inner task, and the inner
        /// task must be awaited as well before the update is complete.
        /// </summary>
        Task<Task> BwcOperationUpdate(IProgress<float> progress, Func<Task<bool>> configWarningEvent, Func<Task> firmErrorEvent);
        Task BwcOperationExport(Func<Task<bool>> overwriteEvent, IProgress<float> progress, bool exportMode);
        /// <summary>
        /// Cancels the running operation without waiting for it.
        /// </summary>
        void BwcOperationCancel();
        Task<bool> BwcOperationRegistToBes(IProgress<float> progress);
        Task BwcOperationSdFormat(IProgress<float> progress);
        Task<ErrorCode> BwcOperationFactoryInitialize(IProgress<float> progress);
        Task BwcOperationSync();
        Task<ErrorCode> BwcOperationReboot(IProgress<float> progress);
        void LoadAuthFromSetting();
    }
}
