using System.Collections.Generic;
using System.Net.NetworkInformation;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models
{
    /// <summary>
    /// ネットワーク機能インターフェース（有線機能）
    /// </summary>
    internal interface INic
    {
        // NICインフォメーション
        List<NicInfo> GetNicList(bool isWireless);
        // NICの持ち出し確認
        bool ExistsNic();
        // NICの設定
        void SetNic(byte[] macAddress);
    }
}
