/*
 * Backs the officer settings page by creating one view model per page instance, binding it as the
 * data context, and disposing it when the page unloads.
 */
using log4net;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    /// <summary>
    /// オフィサー設定のビュー
    /// </summary>
    public sealed partial class SettingOfficerView : Page
    {
        /// <summary>
        /// ViewModel
        /// </summary>
        private ViewModels.Setting.SettingOfficerViewModel VM;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingOfficerView()
        {
            VM = new ViewModels.Setting.SettingOfficerViewModel();
            this.InitializeComponent();
            // Bindings in the page markup resolve against this view model.
            DataContext = VM;
            Unloaded += Page_Unloaded;
        }

        /// <summary>
        /// ページのアンロード時にViewModelを破棄する
        /// </summary>
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            // The view model lives exactly as long as this page instance.
            VM.Dispose();
        }
    }
}
