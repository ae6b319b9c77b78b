/*
 * A tab view that creates its own view model, makes it the binding context of the loaded XAML, and
 * disposes it when its owner calls Closed.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation;
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation
{
    /// <summary>
    /// オペレーション画面の操作タブ（SDフォーマット、工場出荷状態、時刻設定、再起動）
    /// </summary>
    internal sealed partial class OperationOperationView : UserControl
    {
        /// <summary>
        /// ViewModel
        /// </summary>
        public OperationOperationViewModel VM = new OperationOperationViewModel();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OperationOperationView()
        {
            this.InitializeComponent();
            // Bindings in the loaded XAML resolve against this view model.
            DataContext = VM;
        }

        /// <summary>
        /// オペレーション画面が閉じられた時に呼び出されます
        /// </summary>
        public void Closed()
        {
            // Nothing else happens here, so the view keeps the disposed view model as its
            // DataContext.
            VM.Dispose();
        }
    }
}
