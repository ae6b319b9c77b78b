/*
 * Wraps one IServerInterface with a selection flag, a connection and device registration.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Windows.Storage;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server
{
    internal interface IServer : IDisposable, INotifyPropertyChanged
    {
        IServerInterface Interface { get; }
        bool IsSelected { get; set; }
        void SetInterface(IServerInterface serverInterface);
        /// <summary>
        /// reconnect defaults to false.
        /// </summary>
        Task<bool> Connect(CancellationToken token, bool reconnect = false);
        void Disconnect();
        Task<bool> RegistBwc(IBwc bwc, CancellationToken token);
        /// <summary>
        /// Each tuple holds three strings about one device; a setting is also passed for the
        /// registration.
        /// </summary>
        Task<bool> RegistBwcFile(List<Tuple<string, string, string>> bwcListInfo, ISetting setting, CancellationToken token);
    }
}
