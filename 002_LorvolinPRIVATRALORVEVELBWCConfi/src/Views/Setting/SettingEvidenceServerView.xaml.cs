/*
 * Builds the evidence server settings page by creating its view model, loading the XAML, filling
 * both combo boxes with their choices, then making the view model the data context and hooking the
 * unload handler.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    /// <summary>
    /// 証拠サーバ設定のビュー（ビューモデルと破棄処理は SettingEvidenceServerView.xaml.g.cs）
    /// </summary>
    public sealed partial class SettingEvidenceServerView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingEvidenceServerView()
        {
            VM = new SettingEvidenceServerViewModel();
            // Must come before the loops below, since UdeNotify and OthersUploadTiming are only
            // assigned when loading calls Connect.
            this.InitializeComponent();
            // 選択肢はビューモデルが位置を対応付けている一覧の順
            foreach (var v in Config2.UEMS2SettingsElement.NotifySettingsElement.NotifyFrequencyList) { UdeNotify.Items.Add(v); }
            foreach (var v in Define.SettingStrZeroOne) { OthersUploadTiming.Items.Add(v); }
            DataContext = VM;
            Unloaded += OnUnloaded;
        }
    }
}
