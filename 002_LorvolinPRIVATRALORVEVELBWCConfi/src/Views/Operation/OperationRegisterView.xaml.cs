/*
 * Creates its own register view model, makes it the data context for XAML bindings, and disposes
 * it when Closed is called.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation
{
    sealed partial class OperationRegisterView : UserControl
    {
        public ViewModels.Operation.OperationRegisterViewModel VM { get; set; } = new();

        public OperationRegisterView()
        {
            this.InitializeComponent();
            // Uses the instance present at construction, so assigning VM later leaves DataContext
            // on the old one.
            this.DataContext = this.VM;
        }

        public void Closed()
        {
            this.VM.Dispose();
        }
    }
}
