/*
 * Smartphone settings page that creates its view model, fills the DHCP choices from the model's
 * mode list, binds the view model as data context, records when the key field is cleared, and
 * disposes the view model on unload.
 */
namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingSmartphoneView : global::Windows.UI.Xaml.Controls.Page
    {
        Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingSmartphoneViewModel VM;

        public SettingSmartphoneView()
        {
            VM = new Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingSmartphoneViewModel();
            this.InitializeComponent();
            // DHCP の選択肢はモデルのモード一覧の順（SpDhcp はその位置）
            foreach (var mode in Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc.Config2.NetworkSettingsElement.APLANElement.modeList) { SpDhcp.Items.Add(mode); }
            DataContext = VM;
            Unloaded += OnUnloaded;
            SpKey.Cleared += OnSpKeyCleared;
        }

        private void OnUnloaded(object s, global::Windows.UI.Xaml.RoutedEventArgs e)
        {
            // Disposal is tied to Unloaded because the view model is created in the constructor
            // and owned by this page.
            VM.Dispose();
        }

        private void OnSpKeyCleared()
        {
            // Only sets the flag; nothing here resets it to false.
            VM.SpKeyCleared.Value = true;
        }
    }
}
