/*
 * Code-behind for the network settings page: the constructor loads the XAML-defined layout and
 * keeps the display mode, and unloading the page disposes the view model held in VM. A static
 * helper builds the access point list's item template at runtime. Each row of that template binds
 * to its entry's edit, delete and enable commands and shows the entry's name and enabled state.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Markup;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    /// <summary>
    /// Network画面クラス
    /// </summary>
    public sealed partial class SettingNetworkView : Page
    {
        #region フィールド

        /// <summary>
        /// 動作モード
        /// </summary>
        DispMode dispMode;

        #endregion

        #region プロパティ

        /// <summary>
        /// View Model
        /// </summary>
        SettingNetworkViewModel VM { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ（SettingView の Frame 遷移で使用）
        /// </summary>
        public SettingNetworkView()
        {
            VM = new SettingNetworkViewModel();
            this.dispMode = new DispMode();
            this.InitializeComponent();
            // 選択肢はビューモデルが位置を対応付けている一覧の順
            foreach (var v in Models.Bwc.Config2.NetworkSettingsElement.modeList) { ServerDhcp.Items.Add(v); FeDhcp.Items.Add(v); UdeDhcp.Items.Add(v); }
            foreach (var v in Models.Bwc.Config2.WirelessSettingsElement.StationElement.priorityList) { WlanPriority.Items.Add(v); }
            foreach (var v in Models.Bwc.Config2.ProtocolSettingsElement.MTUElement.MTUList) { MtuLan.Items.Add(v); MtuUde.Items.Add(v); MtuAp.Items.Add(v); }
            ApListView.ItemTemplate = CreateApItemTemplate();
            DataContext = VM;
            Unloaded += Page_Unloaded;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// ページ非表示のactionlistener
        /// </summary>
        /// <param name="s">sender</param>
        /// <param name="e">RoutedEventArgs</param>
        private void Page_Unloaded(object s, RoutedEventArgs e)
        {
            // ViewModelを破棄する
            VM.Dispose();
        }

        /// <summary>
        /// AP一覧の項目テンプレートを生成する
        /// </summary>
        /// <returns>SettingNetworkApViewModel用のテンプレート</returns>
        private static DataTemplate CreateApItemTemplate()
        {
            // The default xmlns is required because XamlReader.Load has no surrounding page to
            // supply it. Columns are Auto, star and Auto, so the name takes the leftover width.
            // Each item's button panel is shown or hidden through its own Visibility.Value.
            const string xaml =
                "<DataTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\">" +
                "<Grid>" +
                "<Grid.ColumnDefinitions>" +
                "<ColumnDefinition Width=\"Auto\"/>" +
                "<ColumnDefinition Width=\"*\"/>" +
                "<ColumnDefinition Width=\"Auto\"/>" +
                "</Grid.ColumnDefinitions>" +
                "<StackPanel Grid.Column=\"0\" Orientation=\"Horizontal\" Visibility=\"{Binding Visibility.Value}\">" +
                "<Button Command=\"{Binding EditCommand}\"/>" +
                "<Button Command=\"{Binding DeleteCommand}\"/>" +
                "<Button Content=\"{Binding EnableButton.Value}\" Command=\"{Binding EnableCommand}\"/>" +
                "</StackPanel>" +
                "<TextBlock Grid.Column=\"1\" Text=\"{Binding Name.Value}\"/>" +
                "<TextBlock Grid.Column=\"2\" Text=\"{Binding Enable.Value}\"/>" +
                "</Grid>" +
                "</DataTemplate>";

            // The markup is parsed on every call, so each call returns a new template, and a
            // markup error shows up here as an exception at runtime. The cast holds because the
            // root element is DataTemplate.
            return (DataTemplate)XamlReader.Load(xaml);
        }

        #endregion
    }
}
