/*
 * Keeps the list of servers, adds, finds and removes them, connects and disconnects them together,
 * and registers devices on them.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Windows.Storage;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;


namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server
{
    /// <summary>
    /// Serverマネージャーインタフェース
    /// </summary>
    internal interface IDbManager : IDisposable
    {
        ObservableCollection<IServer> ServerList { get; }
        void CanceledTask();
        void RegistSetting();

        void Add(IServerInterface server);
        void Delete(IServer server);

        IServer Find(IServerInterface serverInterface);

        Task<bool> ConnectAll(IProgress<float> progress);
        /// <summary>
        /// By default every server is disconnected; pass true to disconnect only those with
        /// IsSelected set.
        /// </summary>
        void DisconnectAll(bool onlySelected = false);
        /// <summary>
        /// Registers a live device and returns only a bool, while the file overload below returns a
        /// RegistBwcErrorCode that tells Failed apart from NoDevice.
        /// </summary>
        Task<bool> RegistBwc(IBwc bwc);
        Task<RegistBwcErrorCode> RegistBwc(IStorageFile file);
        
    }
}
