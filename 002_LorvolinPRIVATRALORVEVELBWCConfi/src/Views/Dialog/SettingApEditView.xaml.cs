/*
 * Shows a dialog for editing one access point configuration element. The dialog builds a view
 * model from that element and binds it as the data context. It disposes the view model when the
 * dialog closes, fills the access type list with one localized label per entry of TYPEList, and
 * reports the view model's OK result through IsOk.
 */
#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog
{
    using Windows.UI.Xaml;
    using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog;
    using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
    using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc.Config2.WirelessSettingsElement;

    internal sealed partial class SettingApEditView : Windows.UI.Xaml.Controls.ContentDialog
    {
        // ビューモデル
        private SettingApEditViewModel VM;

        // コンストラクタ
        public SettingApEditView(APConfElement apConf)
        {
            // ビューモデルを作成してフィールドに保持
            VM = new SettingApEditViewModel(apConf);

            // This must run before the lines below, because they use controls such as NwKey and
            // AccessType.
            InitializeComponent();

            //----------------------------- binding ビューモデル --------------------------------//
            // データコンテキストにビューモデルを設定
            DataContext = VM;

            //-------------------------------- ビューモデル通知設定 ---------------------------------//
            // ダイアログが閉じられた時にビューモデル側の終了処理を呼ぶ
            Closed += (s, e) => VM.Dispose();
            // When the network key field is cleared, this handler sets the view model's
            // NetworkKeyCleared flag to true and never resets it.
            NwKey.Cleared += () => VM.NetworkKeyCleared.Value = true;
            //---------------------------------------------------------------------------------//

            //------------------------------------- Init --------------------------------------//
            foreach (var t in APConfElement.TYPEList) { AccessType.Items.Add($"DIALOG_SETTING_APEDIT_ACCESSTYPE_{t}".ToLocalized()); }
        }

        // OKボタンが押されたかどうか
        public bool IsOk => VM.IsOk;
    }
}
#pragma warning restore 1591
