// Stands in for the part of the UWP XAML compiler's output for SettingDeviceView.xaml that the committed
// binding code (SettingDeviceView*.cs) lacks: the page's Connect / GetBindingConnector, the bindings interface
// and field, and the binding setters. The XAML stays the source.
#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    partial class SettingDeviceView
    {
        /// <summary>
        /// Connect()
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.17.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Connect(int connectionId, object target)
        {
            switch(connectionId)
            {
            case 2: // ComboBox
                {
                    this.OthersAutoConfigBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 3: // ComboBox
                {
                    this.OthersAutoFirmBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 4: // ComboBox
                {
                    this.CovertStartupBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 5: // ComboBox
                {
                    this.ClockAutoBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 6: // ComboBox
                {
                    this.ClockNotationBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 7: // ComboBox
                {
                    this.ClockStyleBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 8: // ComboBox
                {
                    this.GpsDistanceBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 9: // ComboBox
                {
                    this.GpsIntervalBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 10: // ComboBox
                {
                    this.ButtonClassifyMultiBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 11: // ComboBox
                {
                    this.ButtonMuteBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 12: // ComboBox
                {
                    this.ButtonRecBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 13: // ComboBox
                {
                    this.ButtonStartBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 14: // ComboBox
                {
                    this.ButtonStartupBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 15: // ComboBox
                {
                    this.ButtonStopBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 16: // ComboBox
                {
                    this.LcdDisplayTimeBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 17: // ComboBox
                {
                    this.LcdBrightnessBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 18: // ComboBox
                {
                    this.VibrationNotifyBox = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            default:
                break;
            }
            this._contentLoaded = true;
        }

        /// <summary>
        /// GetBindingConnector(int connectionId, object target)
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.17.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Windows.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
        {
            global::Windows.UI.Xaml.Markup.IComponentConnector returnValue = null;
            switch(connectionId)
            {
            case 1: // Page
                {
                    global::Windows.UI.Xaml.Controls.Page element1 = (global::Windows.UI.Xaml.Controls.Page)target;
                    SettingDeviceView_obj1_Bindings bindings = new SettingDeviceView_obj1_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(this);
                    this.Bindings = bindings;
                    element1.Loading += bindings.Loading;
                }
                break;
            }
            return returnValue;
        }

        private interface ISettingDeviceView_Bindings
        {
            void Initialize();
            void Update();
            void StopTracking();
            void DisconnectUnloadedObject(int connectionId);
        }

        private ISettingDeviceView_Bindings Bindings;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.17.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static class XamlBindingSetters
        {
            public static void Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Error(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj, string value, string targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = targetNullValue;
                }
                obj.Error = value ?? "";
            }

            public static void Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Text(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj, string value, string targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = targetNullValue;
                }
                obj.Text = value ?? "";
            }

            public static void Set_Windows_UI_Xaml_Controls_Control_IsEnabled(global::Windows.UI.Xaml.Controls.Control obj, bool value)
            {
                obj.IsEnabled = value;
            }

            public static void Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(global::Windows.UI.Xaml.Controls.Primitives.Selector obj, int value)
            {
                obj.SelectedIndex = value;
            }

            public static void Set_Windows_UI_Xaml_Controls_TextBox_Text(global::Windows.UI.Xaml.Controls.TextBox obj, string value, string targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = targetNullValue;
                }
                obj.Text = value ?? "";
            }

            public static void Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn(global::Windows.UI.Xaml.Controls.ToggleSwitch obj, bool value)
            {
                obj.IsOn = value;
            }
        }
    }
}

#pragma warning restore 1591
