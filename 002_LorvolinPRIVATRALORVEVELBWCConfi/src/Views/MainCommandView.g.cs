namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views
{
    internal sealed partial class MainCommandView : global::Windows.UI.Xaml.Controls.UserControl
    {
        public Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.MainCommandViewModel VM = new Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.MainCommandViewModel();

        public MainCommandView() 
        {
            InitializeComponent();
        }

        public void Closed()
        {
            VM.Dispose();
        }
    }
}
