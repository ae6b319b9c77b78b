#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    partial class SettingNetworkView : 
        global::Windows.UI.Xaml.Controls.Page, 
        global::Windows.UI.Xaml.Markup.IComponentConnector,
        global::Windows.UI.Xaml.Markup.IComponentConnector2
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.17.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        private partial class SettingNetworkView_obj1_Bindings :
            global::Windows.UI.Xaml.Markup.IComponentConnector,
            ISettingNetworkView_Bindings
        {
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingNetworkView dataRoot;
            private bool initialized = false;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
            private global::Windows.UI.Xaml.Controls.StackPanel obj2;
            private global::Windows.UI.Xaml.Controls.StackPanel obj3;
            private global::Windows.UI.Xaml.Controls.StackPanel obj4;
            private global::Windows.UI.Xaml.Controls.StackPanel obj5;
            private global::Windows.UI.Xaml.Controls.StackPanel obj6;
            private global::Windows.UI.Xaml.Controls.StackPanel obj7;
            private global::Windows.UI.Xaml.Controls.StackPanel obj8;
            private global::Windows.UI.Xaml.Controls.StackPanel obj9;
            private global::Windows.UI.Xaml.Controls.StackPanel obj10;
            private global::Windows.UI.Xaml.Controls.ComboBox obj11;
            private global::Windows.UI.Xaml.Controls.ComboBox obj12;
            private global::Windows.UI.Xaml.Controls.ComboBox obj13;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj14;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj15;
            private global::Windows.UI.Xaml.Controls.ComboBox obj16;
            private global::Windows.UI.Xaml.Controls.CheckBox obj17;
            private global::Windows.UI.Xaml.Controls.ComboBox obj18;
            private global::Windows.UI.Xaml.Controls.ComboBox obj19;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj20;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj21;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj22;
            private global::Windows.UI.Xaml.Controls.ComboBox obj23;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj24;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj25;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj26;
            private global::Windows.UI.Xaml.Controls.ComboBox obj27;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ListViewEx obj28;
            private global::Windows.UI.Xaml.Controls.Button obj36;
            private global::Windows.UI.Xaml.Controls.ComboBox obj37;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj38;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj39;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj40;
            private global::Windows.UI.Xaml.Controls.ComboBox obj41;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj42;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj43;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj44;
            private global::Windows.UI.Xaml.Controls.ComboBox obj45;
            private SettingNetworkView_obj1_BindingsTracking bindingsTracking;

            public SettingNetworkView_obj1_Bindings()
            {
                this.bindingsTracking = new SettingNetworkView_obj1_BindingsTracking(this);
            }

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    case 2:
                        this.obj2 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                        break;
                    case 3:
                        this.obj3 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                        break;
                    case 4:
                        this.obj4 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                        break;
                    case 5:
                        this.obj5 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                        break;
                    case 6:
                        this.obj6 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                        break;
                    case 7:
                        this.obj7 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                        break;
                    case 8:
                        this.obj8 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                        break;
                    case 9:
                        this.obj9 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                        break;
                    case 10:
                        this.obj10 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                        break;
                    case 11:
                        this.obj11 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_11(this.obj11);
                        break;
                    case 12:
                        this.obj12 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_12(this.obj12);
                        break;
                    case 13:
                        this.obj13 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_13(this.obj13);
                        break;
                    case 14:
                        this.obj14 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_14(this.obj14);
                        break;
                    case 15:
                        this.obj15 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_15(this.obj15);
                        break;
                    case 16:
                        this.obj16 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_16(this.obj16);
                        break;
                    case 17:
                        this.obj17 = (global::Windows.UI.Xaml.Controls.CheckBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_17(this.obj17);
                        break;
                    case 18:
                        this.obj18 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_18(this.obj18);
                        break;
                    case 19:
                        this.obj19 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_19(this.obj19);
                        break;
                    case 20:
                        this.obj20 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_20(this.obj20);
                        break;
                    case 21:
                        this.obj21 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_21(this.obj21);
                        break;
                    case 22:
                        this.obj22 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_22(this.obj22);
                        break;
                    case 23:
                        this.obj23 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_23(this.obj23);
                        break;
                    case 24:
                        this.obj24 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_24(this.obj24);
                        break;
                    case 25:
                        this.obj25 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_25(this.obj25);
                        break;
                    case 26:
                        this.obj26 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_26(this.obj26);
                        break;
                    case 27:
                        this.obj27 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_27(this.obj27);
                        break;
                    case 28:
                        this.obj28 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ListViewEx)target;
                        break;
                    case 29:
                    case 30:
                    case 31:
                    case 32:
                    case 33:
                    case 34:
                    case 35:
                        {
                        }
                        break;
                    case 36:
                        this.obj36 = (global::Windows.UI.Xaml.Controls.Button)target;
                        break;
                    case 37:
                        this.obj37 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_37(this.obj37);
                        break;
                    case 38:
                        this.obj38 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_38(this.obj38);
                        break;
                    case 39:
                        this.obj39 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_39(this.obj39);
                        break;
                    case 40:
                        this.obj40 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_40(this.obj40);
                        break;
                    case 41:
                        this.obj41 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_41(this.obj41);
                        break;
                    case 42:
                        this.obj42 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_42(this.obj42);
                        break;
                    case 43:
                        this.obj43 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_43(this.obj43);
                        break;
                    case 44:
                        this.obj44 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_44(this.obj44);
                        break;
                    case 45:
                        this.obj45 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_45(this.obj45);
                        break;
                    default:
                        break;
                }
            }

            public void Initialize()
            {
                if (!this.initialized)
                {
                    this.Update();
                }
            }
            
            public void Update()
            {
                this.Update_(this.dataRoot, NOT_PHASED);
                this.initialized = true;
            }

            public void StopTracking()
            {
                this.bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }

            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            public bool SetDataRoot(object newDataRoot)
            {
                this.bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingNetworkView)newDataRoot;
                    return true;
                }
                return false;
            }

            public void Loading(global::Windows.UI.Xaml.FrameworkElement src, object data)
            {
                this.Initialize();
            }
            // Update methods for each path node used in binding steps.
            private void Update_(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingNetworkView obj, int phase)
            {
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                    {
                        this.Update_dispMode(obj.dispMode, phase);
                    }
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM(obj.VM, phase);
                    }
                }
            }
            private void Update_dispMode(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.DispMode obj, int phase)
            {
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                    {
                        this.Update_dispMode_isNotModeJpn(obj.isNotModeJpn, phase);
                    }
                }
            }
            private void Update_dispMode_isNotModeJpn(global::Windows.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_UIElement_Visibility(this.obj2, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_UIElement_Visibility(this.obj3, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_UIElement_Visibility(this.obj4, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_UIElement_Visibility(this.obj5, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_UIElement_Visibility(this.obj6, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_UIElement_Visibility(this.obj7, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_UIElement_Visibility(this.obj8, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_UIElement_Visibility(this.obj9, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_UIElement_Visibility(this.obj10, obj);
                }
            }
            private void Update_VM(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingNetworkViewModel obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_MtuAp(obj.MtuAp, phase);
                        this.Update_VM_MtuUde(obj.MtuUde, phase);
                        this.Update_VM_MtuLan(obj.MtuLan, phase);
                        this.Update_VM_DnsAlternate(obj.DnsAlternate, phase);
                        this.Update_VM_DnsAlternateError(obj.DnsAlternateError, phase);
                        this.Update_VM_IsDns(obj.IsDns, phase);
                        this.Update_VM_DnsPreffered(obj.DnsPreffered, phase);
                        this.Update_VM_DnsPrefferedError(obj.DnsPrefferedError, phase);
                        this.Update_VM_Dns(obj.Dns, phase);
                        this.Update_VM_RecCtb(obj.RecCtb, phase);
                        this.Update_VM_Rec(obj.Rec, phase);
                        this.Update_VM_MdcInterface(obj.MdcInterface, phase);
                        this.Update_VM_VpuGw(obj.VpuGw, phase);
                        this.Update_VM_VpuGwError(obj.VpuGwError, phase);
                        this.Update_VM_IsVpuStatic(obj.IsVpuStatic, phase);
                        this.Update_VM_VpuMask(obj.VpuMask, phase);
                        this.Update_VM_VpuMaskError(obj.VpuMaskError, phase);
                        this.Update_VM_VpuIp(obj.VpuIp, phase);
                        this.Update_VM_VpuIpError(obj.VpuIpError, phase);
                        this.Update_VM_VpuDhcp(obj.VpuDhcp, phase);
                        this.Update_VM_UdeGw(obj.UdeGw, phase);
                        this.Update_VM_UdeGwError(obj.UdeGwError, phase);
                        this.Update_VM_IsUdeStatic(obj.IsUdeStatic, phase);
                        this.Update_VM_UdeMask(obj.UdeMask, phase);
                        this.Update_VM_UdeMaskError(obj.UdeMaskError, phase);
                        this.Update_VM_UdeIp(obj.UdeIp, phase);
                        this.Update_VM_UdeIpError(obj.UdeIpError, phase);
                        this.Update_VM_UdeDhcp(obj.UdeDhcp, phase);
                    }
                    if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                    {
                        this.Update_VM_ApList(obj.ApList, phase);
                        this.Update_VM_ApAddCommand(obj.ApAddCommand, phase);
                    }
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_WlanPriority(obj.WlanPriority, phase);
                        this.Update_VM_FeGw(obj.FeGw, phase);
                        this.Update_VM_FeGwError(obj.FeGwError, phase);
                        this.Update_VM_IsFeStatic(obj.IsFeStatic, phase);
                        this.Update_VM_FeMask(obj.FeMask, phase);
                        this.Update_VM_FeMaskError(obj.FeMaskError, phase);
                        this.Update_VM_FeIp(obj.FeIp, phase);
                        this.Update_VM_FeIpError(obj.FeIpError, phase);
                        this.Update_VM_FeDhcp(obj.FeDhcp, phase);
                        this.Update_VM_ServerGw(obj.ServerGw, phase);
                        this.Update_VM_ServerGwError(obj.ServerGwError, phase);
                        this.Update_VM_IsServerStatic(obj.IsServerStatic, phase);
                        this.Update_VM_ServerMask(obj.ServerMask, phase);
                        this.Update_VM_ServerMaskError(obj.ServerMaskError, phase);
                        this.Update_VM_ServerIp(obj.ServerIp, phase);
                        this.Update_VM_ServerIpError(obj.ServerIpError, phase);
                        this.Update_VM_ServerDhcp(obj.ServerDhcp, phase);
                    }
                }
            }
            private void Update_VM_MtuAp(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_MtuAp(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_MtuAp_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_MtuAp_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj11, obj);
                }
            }
            private void Update_VM_MtuUde(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_MtuUde(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_MtuUde_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_MtuUde_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj12, obj);
                }
            }
            private void Update_VM_MtuLan(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_MtuLan(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_MtuLan_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_MtuLan_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj13, obj);
                }
            }
            private void Update_VM_DnsAlternate(global::Reactive.Bindings.ReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_DnsAlternate(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_DnsAlternate_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_DnsAlternate_Value(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Text(this.obj14, obj, null);
                }
            }
            private void Update_VM_DnsAlternateError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_DnsAlternateError(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_DnsAlternateError_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_DnsAlternateError_Value(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Error(this.obj14, obj, null);
                }
            }
            private void Update_VM_IsDns(global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_IsDns(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_IsDns_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_IsDns_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj14, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj15, obj);
                }
            }
            private void Update_VM_DnsPreffered(global::Reactive.Bindings.ReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_DnsPreffered(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_DnsPreffered_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_DnsPreffered_Value(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Text(this.obj15, obj, null);
                }
            }
            private void Update_VM_DnsPrefferedError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_DnsPrefferedError(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_DnsPrefferedError_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_DnsPrefferedError_Value(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Error(this.obj15, obj, null);
                }
            }
            private void Update_VM_Dns(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Dns(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Dns_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_Dns_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj16, obj);
                }
            }
            private void Update_VM_RecCtb(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_RecCtb(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_RecCtb_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_RecCtb_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_ToggleButton_IsChecked(this.obj17, obj, null);
                }
            }
            private void Update_VM_Rec(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Rec(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Rec_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_Rec_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj18, obj);
                }
            }
            private void Update_VM_MdcInterface(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_MdcInterface(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_MdcInterface_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_MdcInterface_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj19, obj);
                }
            }
            private void Update_VM_VpuGw(global::Reactive.Bindings.ReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_VpuGw(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_VpuGw_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_VpuGw_Value(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Text(this.obj20, obj, null);
                }
            }
            private void Update_VM_VpuGwError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_VpuGwError(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_VpuGwError_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_VpuGwError_Value(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Error(this.obj20, obj, null);
                }
            }
            private void Update_VM_IsVpuStatic(global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_IsVpuStatic(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_IsVpuStatic_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_IsVpuStatic_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj20, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj21, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj22, obj);
                }
            }
            private void Update_VM_VpuMask(global::Reactive.Bindings.ReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_VpuMask(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_VpuMask_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_VpuMask_Value(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Text(this.obj21, obj, null);
                }
            }
            private void Update_VM_VpuMaskError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_VpuMaskError(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_VpuMaskError_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_VpuMaskError_Value(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Error(this.obj21, obj, null);
                }
            }
            private void Update_VM_VpuIp(global::Reactive.Bindings.ReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_VpuIp(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_VpuIp_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_VpuIp_Value(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Text(this.obj22, obj, null);
                }
            }
            private void Update_VM_VpuIpError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_VpuIpError(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_VpuIpError_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_VpuIpError_Value(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Error(this.obj22, obj, null);
                }
            }
            private void Update_VM_VpuDhcp(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_VpuDhcp(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_VpuDhcp_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_VpuDhcp_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj23, obj);
                }
            }
        };
    }
}

#pragma warning restore 1591
