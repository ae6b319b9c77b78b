/*
 * Hosts the operation tabs and forwards Closed to the four child views, which loading the XAML
 * assigns to the named fields.
 */
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation
{
    /// <summary>
    /// メイン画面右側のオペレーション画面
    /// 更新・エクスポート・登録・操作の各タブを持つ
    /// </summary>
    internal sealed partial class OperationView : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OperationView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// オペレーション画面が閉じられた時に各タブのビューモデルを破棄する
        /// </summary>
        public void Closed()
        {
            // The calls run in sequence, so an exception from one tab leaves the later tabs
            // unclosed.
            UpdateView.Closed();
            ExportView.Closed();
            RegisterView.Closed();
            OperationOperationView.Closed();
        }
    }
}
