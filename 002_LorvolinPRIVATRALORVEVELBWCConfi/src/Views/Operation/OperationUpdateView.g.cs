namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation
{
    internal sealed partial class OperationUpdateView : global::Windows.UI.Xaml.Controls.UserControl
    {
#pragma warning disable 108 // Suppress "member hides inherited member; missing new keyword" warning
        public global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation.OperationUpdateViewModel VM = new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation.OperationUpdateViewModel();
#pragma warning restore 108

        public OperationUpdateView()
        {
            this.InitializeComponent();
            this.DataContext = VM;
        }

        public void Closed()
        {
            VM.Dispose();
        }
    }
}
