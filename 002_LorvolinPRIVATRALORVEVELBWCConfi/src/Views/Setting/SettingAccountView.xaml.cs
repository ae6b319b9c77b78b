/*
 * Settings page code-behind that creates its view model, binds it as the page's data context, and
 * disposes it when the page unloads.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingAccountView : Page
    {
        SettingAccountViewModel VM;
        Helpers.DispMode dispMode;

        public SettingAccountView()
        {
            VM = new SettingAccountViewModel();
            dispMode = new Helpers.DispMode();
            this.InitializeComponent();
            // Every binding in the page's XAML resolves against this view model.
            DataContext = VM;
            Unloaded += ph;
        }

        private void ph(object s, RoutedEventArgs e)
        {
            // Runs on each Unloaded event, when the page leaves the visual tree.
            VM.Dispose();
        }
    }
}
