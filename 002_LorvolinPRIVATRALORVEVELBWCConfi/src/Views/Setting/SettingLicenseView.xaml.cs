/*
 * Creates a settings view model, makes it the page's binding source, and disposes it once the page
 * unloads.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingLicenseView : Page
    {
        private SettingLicenseViewModel VM;

        public SettingLicenseView()
        {
            VM = new SettingLicenseViewModel();
            this.InitializeComponent();
            DataContext = VM;
            Unloaded += pm;
        }

        /// <summary>
        /// The view model's lifetime ends when the page leaves the visual tree.
        /// </summary>
        private void pm(object s, RoutedEventArgs e) => VM.Dispose();
    }
}
