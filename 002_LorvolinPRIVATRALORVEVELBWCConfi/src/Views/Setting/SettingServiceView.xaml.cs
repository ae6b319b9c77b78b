/*
 * Hosts a settings page that creates its own view model, binds it as the page's data context and
 * disposes it once the page is unloaded.
 */
namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingServiceView : Windows.UI.Xaml.Controls.Page
    {
        private Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingServiceViewModel VM;
        private Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.DispMode dispMode;

        public SettingServiceView()
        {
            VM = new Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingServiceViewModel();
            dispMode = new Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.DispMode();
            this.InitializeComponent();
            // Bindings declared in the XAML resolve against the view model from here on.
            DataContext = VM;
            Unloaded += DisposeViewModel;
        }

        #region VM

        /// <summary>
        /// Runs on Unloaded to release the view model's resources.
        /// </summary>
        private void DisposeViewModel(object s, Windows.UI.Xaml.RoutedEventArgs e)
        {
            VM.Dispose();
        }

        #endregion
    }
}
