// Stands in for the UWP XAML compiler's output for Views/Setting/SettingNetworkView.xaml (InitializeComponent, named
// elements, Connect), which that compiler writes on Windows only. The XAML stays the source.
#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    partial class SettingNetworkView : global::Windows.UI.Xaml.Controls.Page
    {
        private global::Windows.UI.Xaml.Controls.Grid MainGrid;
        private global::Windows.UI.Xaml.Controls.ComboBox ServerDhcp;
        private global::Windows.UI.Xaml.Controls.ComboBox FeDhcp;
        private global::Windows.UI.Xaml.Controls.ComboBox WlanPriority;
        private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ListViewEx ApListView;
        private global::Windows.UI.Xaml.Controls.ComboBox UdeDhcp;
        private global::Windows.UI.Xaml.Controls.ComboBox MtuLan;
        private global::Windows.UI.Xaml.Controls.ComboBox MtuUde;
        private global::Windows.UI.Xaml.Controls.ComboBox MtuAp;

        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent()
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.17.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;

            _contentLoaded = true;

            global::System.Uri resourceLocator = new global::System.Uri("ms-appx:///Views/Setting/SettingNetworkView.xaml");
            global::Windows.UI.Xaml.Application.LoadComponent(this, resourceLocator, global::Windows.UI.Xaml.Controls.Primitives.ComponentResourceLocation.Application);
        }
    }
}

#pragma warning restore 1591
