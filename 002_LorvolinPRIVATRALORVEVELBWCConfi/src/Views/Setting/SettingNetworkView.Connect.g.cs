// Stands in for the part of the UWP XAML compiler's output for SettingNetworkView.xaml that the committed
// binding code (SettingNetworkView*.cs) lacks: the page's Connect / GetBindingConnector, the bindings interface
// and field, and the binding setters. The XAML stays the source.
#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    partial class SettingNetworkView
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
            case 2: // Grid
                {
                    this.MainGrid = (global::Windows.UI.Xaml.Controls.Grid)(target);
                }
                break;
            case 3: // ComboBox
                {
                    this.ServerDhcp = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 4: // ComboBox
                {
                    this.FeDhcp = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 5: // ComboBox
                {
                    this.WlanPriority = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 6: // ListViewEx
                {
                    this.ApListView = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ListViewEx)(target);
                }
                break;
            case 7: // ComboBox
                {
                    this.UdeDhcp = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 8: // ComboBox
                {
                    this.MtuLan = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 9: // ComboBox
                {
                    this.MtuUde = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
                }
                break;
            case 10: // ComboBox
                {
                    this.MtuAp = (global::Windows.UI.Xaml.Controls.ComboBox)(target);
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
                    SettingNetworkView_obj1_Bindings bindings = new SettingNetworkView_obj1_Bindings();
                    returnValue = bindings;
                    bindings.SetDataRoot(this);
                    this.Bindings = bindings;
                    element1.Loading += bindings.Loading;
                }
                break;
            }
            return returnValue;
        }

        private interface ISettingNetworkView_Bindings
        {
            void Initialize();
            void Update();
            void StopTracking();
            void DisconnectUnloadedObject(int connectionId);
        }

        private ISettingNetworkView_Bindings Bindings;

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

            public static void Set_Windows_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked(global::Windows.UI.Xaml.Controls.Primitives.ToggleButton obj, global::System.Nullable<bool> value, global::System.Nullable<bool> targetNullValue)
            {
                if (value == null && targetNullValue != null)
                {
                    value = targetNullValue;
                }
                obj.IsChecked = value;
            }

            public static void Set_Windows_UI_Xaml_UIElement_Visibility(global::Windows.UI.Xaml.UIElement obj, global::Windows.UI.Xaml.Visibility value)
            {
                obj.Visibility = value;
            }
        }
    }
}

#pragma warning restore 1591
