/*
 * Shows the general settings page: the constructor creates one view model, sets it as the page's
 * data context after the XAML loads, and disposes it when the page unloads.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingGeneralView : Page
    {
        private SettingGeneralViewModel VM;

        public SettingGeneralView()
        {
            VM = new SettingGeneralViewModel();
            this.InitializeComponent();
            DataContext = VM;
            Unloaded += OnUnloaded;
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            VM.Dispose();
        }
    }
}
