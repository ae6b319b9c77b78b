/*
 * Shows a dialog for registering a server, backed by a view model built from the given server, a
 * close callback, a UemsDb opened with the pass key, and a UdeApi. The view model is the binding
 * context and is disposed once the dialog closes. Closing is refused while the view model's
 * Canceled flag is set.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Navigation;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.UemsDbInterfaceLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.UdeApiInterfaceLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog
{
    internal sealed partial class AddServerView : ContentDialog
    {

        public AddServerViewModel VM;
        /// <summary>
        /// Reads through to the view model on each access, so it returns whatever server the view
        /// model holds at that moment.
        /// </summary>
        public IServerInterface NewServer { get { return VM.NewServer; } }

        /// <summary>
        /// サーバ登録ダイアログ初期化
        /// </summary>
        /// <param name="server"></param>
        /// <param name="passKey"></param>
        public AddServerView(IServer server, string passKey)
        {
            this.InitializeComponent();

            // The lambda lets the view model close the dialog itself by calling Hide.
            VM = new AddServerViewModel(server,
                                        () => { Hide(); },
                                        new UemsDb(passKey),
                                        new UdeApi());

            DataContext = VM;
            Closed += (s, e) => { VM.Dispose(); };
        }

        /// <summary>
        /// ダイアログ終了時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void ContentDialog_Closing(ContentDialog sender, ContentDialogClosingEventArgs args)
        {
            if (VM.Canceled)
            {
                // Keeps the dialog open, and clearing the flag lets the next close attempt go
                // through.
                args.Cancel = true;

                VM.Canceled = false;
                return;
            }
        }
    }
}
