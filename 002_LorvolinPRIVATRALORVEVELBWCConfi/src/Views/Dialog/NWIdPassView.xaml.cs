/*
 * Shows a dialog bound to a view model built for the target device. The view model can hide the
 * dialog, can veto a close through its Canceled flag, and is disposed once the dialog has closed.
 */
using Reactive.Bindings;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog
{
    /// <summary>
    /// ネットワーク設定ビュー
    /// </summary>
    sealed partial class NWIdPassView : ContentDialog
    {
        /// <summary>
        /// ネットワーク設定ビューモデル
        /// </summary>
        public ViewModels.Dialog.BwcIdPassNwViewModel VM;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bwc">対象BWC</param>
        public NWIdPassView(Models.Bwc.IBwc bwc)
        {
            this.InitializeComponent();
            // The view model closes the dialog itself through this Hide callback.
            this.VM = new ViewModels.Dialog.BwcIdPassNwViewModel(bwc, () => this.Hide());

            this.DataContext = this.VM;
            // Disposal waits for Closed, so a close vetoed in Closing leaves the view model
            // usable.
            this.Closed += (s, e) => { VM.Dispose(); };
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="args">イベント引数</param>
        private void ContentDialog_Closing(ContentDialog sender, ContentDialogClosingEventArgs args)
        {
            if (this.VM.Canceled)
            {
                args.Cancel = true;
                // Clearing the flag means each setting of it blocks only one close.
                this.VM.Canceled = false;
            }
        }
    }
}
