using System.Net;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers
{
    /// <summary>
    /// DI用ファクトリインタフェース
    /// </summary>
    internal interface IFactory
    {
        /// <summary>
        /// Bwc生成処理
        /// </summary>
        Models.Bwc.IBwc CreateBwc(byte[] macAddress, string serialNumber, string version, IPAddress ipAddress, bool isDhcp);

        /// <summary>
        /// Bwc生成処理（DummyのBwcを生成する）
        /// </summary>
        Models.Bwc.IBwc CreateBwcDummy();

        /// <summary>
        /// Server生成処理
        /// </summary>
        Models.Server.IServer CreateServer(ServerInterfaceLibrary.IServerInterface server);

        /// <summary>
        /// UemsDb生成処理
        /// </summary>
        ServerInterfaceLibrary.IServerInterface CreateUemsDb(string instance, string db, string encodeUser, string encodePass);
        
        /// <summary>
        /// UdeApi生成処理
        /// </summary>
        ServerInterfaceLibrary.IServerInterface CreateUdeApi(string address, string boArea);
    }
}
