/*
 * UWP user control that creates its own export view model, makes it the data context for XAML
 * bindings, and disposes it when Closed is called.
 */
namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation
{
    internal sealed partial class OperationExportView : Windows.UI.Xaml.Controls.UserControl
    {
        public Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation.OperationExportViewModel VM = new Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation.OperationExportViewModel();

        public OperationExportView()
        {
            this.InitializeComponent();
            // Bindings declared in the markup resolve against this view model.
            base.DataContext = this.VM;
        }

        public void Closed()
        {
            // After this call the view model is disposed, so the view should not be reused.
            this.VM.Dispose();
        }
    }
}
