/*
 * Content dialog that creates its own view model, uses it as the binding context, and disposes it
 * once the dialog closes.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog;
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog
{
    internal sealed partial class DetectionIpView : ContentDialog
    {
        public DetectionIpViewModel VM { get; set; } = new DetectionIpViewModel();

        public DetectionIpView()
        {
            this.InitializeComponent();
            this.DataContext = this.VM;
            // The lambda reads VM at close time, so a view model assigned after construction is
            // the one disposed, though DataContext still holds the first.
            this.Closed += (s, e) => this.VM.Dispose();
        }
    }
}
