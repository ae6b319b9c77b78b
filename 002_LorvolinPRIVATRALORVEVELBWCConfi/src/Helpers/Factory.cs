/*
 * Builds the objects the tool works with: device objects with their helper parts, server wrappers,
 * and the two server interface kinds for a database and an API. Shared settings are resolved from
 * App.Container on each call, so the container must be set up before any method here runs.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using System.Net;
using Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.UemsDbInterfaceLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.UdeApiInterfaceLibrary;
using Unity;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers
{
    class Factory : IFactory
    {

        /// <summary>
        /// Each call creates new ConfigManager, Controller and ConfigOverwrite objects and resolves
        /// ISetting twice, once for the Bwc and once for ConfigOverwrite.
        /// </summary>
        public IBwc CreateBwc(byte[] macAddress, string serialNumber, string version, IPAddress? ipAddress, bool isDhcp
            ) => new Bwc(macAddress, serialNumber, version, ipAddress, isDhcp, new ConfigManager(), App.Container.Resolve<ISetting>(), new Controller(), new ConfigOverwrite(App.Container.Resolve<ISetting>()));


        /// <summary>
        /// Returns a Bwc with null identity fields, isDhcp false, and a null Controller and
        /// ConfigOverwrite; only the ConfigManager and ISetting are supplied.
        /// </summary>
        public IBwc CreateBwcDummy() => new Bwc(null, null, null, null, false, new ConfigManager(), App.Container.Resolve<ISetting>(), null, null);

        /// <summary>
        /// Passes this factory into the Server together with the interface it wraps.
        /// </summary>
        public IServer CreateServer(IServerInterface server) => new Server(this, server);

        /// <summary>
        /// The constructor receives the key from the resolved ISetting's SettingPassKey; the
        /// initializer sets the four values after the constructor returns.
        /// </summary>
        public IServerInterface CreateUemsDb(string instance, string db, string encodeUser, string encodePass)
            => new UemsDb(App.Container.Resolve<ISetting>().SettingPassKey)
            {
                Instance = instance,
                Db = db,
                EncodingUser = encodeUser,
                EncodingPassword = encodePass
            };

        public IServerInterface CreateUdeApi(string address, string boArea)
            => new UdeApi
            {
                Address = address,
                BoArea = boArea,
            };
    }
}
