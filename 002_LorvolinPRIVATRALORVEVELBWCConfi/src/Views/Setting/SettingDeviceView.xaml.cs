using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting;
using Windows.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Navigation;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Windows.UI.Xaml.Markup;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingDeviceView : Page
    {
        private SettingDeviceViewModel VM;
        private DispMode dispMode;

        public SettingDeviceView()
        {
            VM = new SettingDeviceViewModel();
            dispMode = new DispMode();
            this.InitializeComponent();
            DataContext = VM;
            Unloaded += OnUnloaded;
        }

        private void OnUnloaded(object s, RoutedEventArgs e)
        {
            VM.Dispose();
        }
    }
}
