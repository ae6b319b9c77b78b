using System;
using System.ComponentModel;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;

namespace Lorvolin.PRIVATRA.LORVEVEL.UdeApiInterfaceLibrary
{
    /// <summary>
    /// UdeApiのハンドラのインターフェースクラス
    /// </summary>
    public interface IUdeApi : IServerInterface, IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// 端末情報作成APIのアドレスを取得/設定する。
        /// </summary>
        string Address { get; set; }

        /// <summary>
        /// エリアを取得/設定する。
        /// </summary>
        string BoArea {get;set;}
    }

}
