/*
 * Shows a dialog bound to a view model for the given IBwc, which closes the dialog through a
 * callback and is disposed after closing.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog;
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog
{
    internal sealed partial class BwcIdPassView : ContentDialog
    {
        public BwcIdPassViewModel VM;

        public BwcIdPassView(IBwc bwc)
        {
            this.InitializeComponent();

            VM = new BwcIdPassViewModel(bwc, () => this.Hide());
            this.DataContext = VM;
            this.Closed += (s, e) => VM.Dispose();
        }

        private void ContentDialog_Closing(ContentDialog sender, ContentDialogClosingEventArgs args)
        {
            // A set Canceled flag blocks this one close and is cleared, so the next close attempt
            // succeeds.
            if (VM.Canceled)
            {
                args.Cancel = true;
                VM.Canceled = false;
            }
        }
    }
}
