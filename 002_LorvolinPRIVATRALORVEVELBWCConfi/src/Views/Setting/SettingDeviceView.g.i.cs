// Stands in for the UWP XAML compiler's output for Views/Setting/SettingDeviceView.xaml (InitializeComponent, named
// elements, Connect), which that compiler writes on Windows only. The XAML stays the source.
#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    partial class SettingDeviceView : global::Windows.UI.Xaml.Controls.Page
    {
        private global::Windows.UI.Xaml.Controls.ComboBox OthersAutoConfigBox;
        private global::Windows.UI.Xaml.Controls.ComboBox OthersAutoFirmBox;
        private global::Windows.UI.Xaml.Controls.ComboBox CovertStartupBox;
        private global::Windows.UI.Xaml.Controls.ComboBox ClockAutoBox;
        private global::Windows.UI.Xaml.Controls.ComboBox ClockNotationBox;
        private global::Windows.UI.Xaml.Controls.ComboBox ClockStyleBox;
        private global::Windows.UI.Xaml.Controls.ComboBox GpsDistanceBox;
        private global::Windows.UI.Xaml.Controls.ComboBox GpsIntervalBox;
        private global::Windows.UI.Xaml.Controls.ComboBox ButtonClassifyMultiBox;
        private global::Windows.UI.Xaml.Controls.ComboBox ButtonMuteBox;
        private global::Windows.UI.Xaml.Controls.ComboBox ButtonRecBox;
        private global::Windows.UI.Xaml.Controls.ComboBox ButtonStartBox;
        private global::Windows.UI.Xaml.Controls.ComboBox ButtonStartupBox;
        private global::Windows.UI.Xaml.Controls.ComboBox ButtonStopBox;
        private global::Windows.UI.Xaml.Controls.ComboBox LcdDisplayTimeBox;
        private global::Windows.UI.Xaml.Controls.ComboBox LcdBrightnessBox;
        private global::Windows.UI.Xaml.Controls.ComboBox VibrationNotifyBox;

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

            global::System.Uri resourceLocator = new global::System.Uri("ms-appx:///Views/Setting/SettingDeviceView.xaml");
            global::Windows.UI.Xaml.Application.LoadComponent(this, resourceLocator, global::Windows.UI.Xaml.Controls.Primitives.ComponentResourceLocation.Application);
        }
    }
}

#pragma warning restore 1591
