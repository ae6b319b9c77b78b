/*
 * Code-behind for the License settings page, which only builds its XAML content and holds no view
 * model or state.
 */
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting
{
    /// <summary>
    /// それ自体で使用できる空白ページまたはフレーム内に移動できる空白ページ。
    /// </summary>
    public sealed partial class ToolSettingLicenseView : Page
    {
        /// <summary>
        /// 初期化
        /// </summary>
        public ToolSettingLicenseView()
        {
            this.InitializeComponent();
        }
    }
}
