/*
 * Shows a login error as a content dialog, binding it to a view model built from the
 * initialization flag and disposing that view model when the dialog closes.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login;
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login
{
    internal sealed partial class LoginErrorView : ContentDialog
    {
        // ------------------------------------------------------------------------
        // 公開プロパティ
        // ------------------------------------------------------------------------
        public LoginErrorViewModel VM;

        // ------------------------------------------------------------------------
        // コンストラクタ
        // ------------------------------------------------------------------------
        public LoginErrorView(bool isInitialized)
        {
            this.InitializeComponent();
            this.VM = new LoginErrorViewModel(isInitialized);
            // XAML bindings in the dialog resolve against this view model.
            this.DataContext = VM;
            // Disposal is tied to Closed, so the view model is released once the dialog is
            // dismissed.
            Closed += (s, e) => { VM.Dispose(); };
        }
    }
}
