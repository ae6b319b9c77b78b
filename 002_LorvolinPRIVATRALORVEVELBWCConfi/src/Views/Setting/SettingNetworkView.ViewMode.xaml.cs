// Left out of the build: this constructor takes ViewMode, a type that exists nowhere in the project
// (moved here unchanged from SettingNetworkView.xaml.cs).
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingNetworkView : Page
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="viewMode">動作モード</param>
        /// <param name="displayMode">動作モード</param>
        public SettingNetworkView(ViewMode viewMode, DispMode displayMode)
        {
            // Loads the page markup and wires its handlers, such as Page_Unloaded, so it must run
            // before anything reads named elements.
            this.InitializeComponent();
            // Only the display mode is kept in a field; viewMode is not stored.
            this.dispMode = displayMode;
        }

    }
}
