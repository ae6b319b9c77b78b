/*
 * Holds one device's configuration as the Config0, Config0a, Config1 and Config2 sections and
 * raises PropertyChanged when they change. It records value changes so they can be listed and
 * compared, applies the configuration to the device or reverts it, and reports whether a reboot or
 * an IP change follows from the changes.
 */
using System;
using System.Xml.Schema;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    /// <summary>
    /// Configインタフェース
    /// </summary>
    internal interface IConfigManager : INotifyPropertyChanged
    {
        /// <summary>
        /// 管理対象のコンフィグデータ
        /// </summary>
        Config0 Config0 { get; }
        Config0a Config0a { get; }
        Config1 Config1 { get; }
        Config2 Config2 { get; }
        bool HasError { get; set; }
        BwcModel Model { get; set; }

        /// <summary>
        /// デフォルト（工場出力）状態に設定する
        /// </summary>
        Task SetDefault();

        /// <summary>
        /// コンフィグの登録
        /// </summary>
        Task<bool> RegistConfig(List<Tuple<string, byte[]>> configs, ConfigOverwrite overwrite = null);
        /// <summary>
        /// コンフィグの作成
        /// </summary>
        Task<List<Tuple<string, byte[]>>> CreateConfig();

        /// <summary>
        /// 保持するコンフィグを機器へ反映する
        /// </summary>
        Task<bool> ApplyConfig();

        /// <summary>
        /// コンフィグ状態を一つ前へ戻す
        /// </summary>
        Task<bool> RevertConfig();

        /// <summary>
        /// 値に変更があった場合に追加
        /// </summary>
        void AddChangedValue(Object value, params string[] names);
        /// <summary>
        /// This overload adds a hide flag; the overload without it takes only the value and names.
        /// </summary>
        void AddChangedValue(Object value, bool hide, params string[] names);

        /// <summary>
        ///値の変更前後を取得
        /// </summary>
        string GetChangedValue(params string[] orders);

        /// <summary>
        /// 値に変更があったか
        /// </summary>
        bool IsChanged();

        /// <summary>
        /// ConfigのReboot要否を判断
        /// </summary>
        bool CheckBwcReboot();

        /// <summary>
        /// IP関連のパラメータに変更があったか
        /// </summary>
        bool Check_IP_param_change();

        /// <summary>
        /// 内部データの自動更新
        /// </summary>
        void AutoUpdate();
        /// <summary>
        /// Unlike AutoUpdate, this only updates the configuration version.
        /// </summary>
        void UpdateConfigVersion();
    }
}
