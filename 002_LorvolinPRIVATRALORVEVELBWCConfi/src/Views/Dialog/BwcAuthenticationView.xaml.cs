/*
 * Shows an authentication dialog bound to one of two view models chosen by mode. The view model
 * closes the dialog through a Hide callback, is disposed after closing, and can block one close
 * attempt by setting Canceled.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Unity;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Navigation;

using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog
{
    internal sealed partial class BwcAuthenticationView : ContentDialog
    {
        public BwcAuthenticationViewModelBase VM;
        public BwcAuthenticationView(IBwc bwc,bool isNwMode)
        {
            this.InitializeComponent();
            // With isNwMode false the plain view model is used, otherwise the Nw variant; both
            // receive Hide so they can close the dialog themselves.
            VM =(!isNwMode)? new BwcAuthenticationViewModel(bwc,()=>Hide()):new BwcAuthenticationNwViewModel(bwc,()=>Hide());
            DataContext = VM;

            //ダイアログが閉じた時の処理
            this.Closed += (ContentDialog s, ContentDialogClosedEventArgs e) =>
            {
                // Runs after the dialog has closed, tying the view model's disposal to this
                // dialog.
                VM.Dispose();
            };
        }

        private void ContentDialog_Closing(ContentDialog sender, ContentDialogClosingEventArgs args)
        {
            if(VM.Canceled)
            {
                // Clearing the flag right away means only this one close attempt is blocked; the
                // next one goes through unless Canceled is set again.
                args.Cancel = true;
                VM.Canceled = false;
            }
        }

    }
}
