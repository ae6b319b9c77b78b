namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingSmartphoneView : global::Windows.UI.Xaml.Controls.Page
    {
        Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingSmartphoneViewModel VM;

        private void OnUnloaded(object s, global::Windows.UI.Xaml.RoutedEventArgs e)
        {
            VM.Dispose();
        }

        private void OnSpKeyCleared()
        {
            VM.SpKeyCleared.Value = true;
        }
    }
}
