/*
 * Declares the creation methods that Factory implements, so callers can make device objects, a
 * dummy device, server wrappers and the two server interface kinds without naming concrete
 * classes.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using System.Net;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers
{
    public interface IFactory
    {
        IBwc CreateBwc(
            byte[] macAddress,
            string serialNumber,
            string version,
            IPAddress? ipAddress,
            bool isDhcp
            );
        /// <summary>
        /// Takes no arguments; the implementation decides what identity the dummy device gets.
        /// </summary>
        IBwc CreateBwcDummy();
        IServer CreateServer(IServerInterface server);
        IServerInterface CreateUemsDb(string instance, string db, string encodeUser, string encodePass);
        IServerInterface CreateUdeApi(string address, string boArea);
    }
}
