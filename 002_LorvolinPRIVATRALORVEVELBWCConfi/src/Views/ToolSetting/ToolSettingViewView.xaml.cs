/*
 * A page that builds its own view model, makes it the binding source after its markup is loaded,
 * and disposes it when the page unloads.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.ToolSetting;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting
{
    internal sealed partial class ToolSettingViewView : Page
    {
        public ToolSettingViewViewModel VM;
        private DispMode dispMode;

        public ToolSettingViewView()
        {
            this.VM = new ToolSettingViewViewModel();
            this.dispMode = new DispMode();
            this.InitializeComponent();
            this.DataContext = this.VM;
            this.Unloaded += Page_Unloaded;
        }

        private void Page_Unloaded(object s, RoutedEventArgs e)
        {
            // Disposes the view model created in the constructor once the page leaves the visual
            // tree.
            this.VM.Dispose();
        }
    }
}
