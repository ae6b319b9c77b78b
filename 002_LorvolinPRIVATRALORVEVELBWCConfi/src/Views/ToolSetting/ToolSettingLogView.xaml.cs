/*
 * Hosts the Log settings page: the constructor creates a ToolSettingLogViewModel, builds the XAML,
 * then sets the view model as the data context that bindings read, and when the page is unloaded
 * the view model is disposed, so it lives only while the page is in the visual tree.
 */
using System;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.ToolSetting;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting;

// 空白ページの項目テンプレートについては、https://go.microsoft.com/fwlink/?LinkId=234238 を参照してください

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting
{
    /// <summary>
    /// それ自体で使用できる空白ページまたはフレーム内に移動できる空白ページ。
    /// </summary>
    internal sealed partial class ToolSettingLogView : Page
    {
        /// <summary>
        /// コード・アクセサ
        /// </summary>
        public ToolSettingLogViewModel VM;

        /// <summary>
        /// 初期化
        /// </summary>
        public ToolSettingLogView()
        {
            // Created before InitializeComponent so the VM field is already set while the XAML is
            // built.
            this.VM = new ToolSettingLogViewModel();
            this.InitializeComponent();
            this.DataContext = this.VM;
            this.Unloaded += Page_Unloaded;
        }

        private void Page_Unloaded(Object s, RoutedEventArgs e) => this.VM.Dispose();
    }
}
