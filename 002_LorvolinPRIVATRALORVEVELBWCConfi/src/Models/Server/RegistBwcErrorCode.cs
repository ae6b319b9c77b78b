/*
 * Gives the result of a registration to BES: None, Failed or NoDevice.
 */
namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server
{
    // BES登録失敗時の理由
    internal enum RegistBwcErrorCode
    {
        None,
        Failed,        // 失敗
        NoDevice       // デバイス無し
    }
}
