namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingEvidenceServerView : 
        global::Windows.UI.Xaml.Controls.Page
    {
        private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingEvidenceServerViewModel VM;

        private void OnUnloaded(object s, global::Windows.UI.Xaml.RoutedEventArgs e)
        {
          VM.Dispose();
        }
    }
}
