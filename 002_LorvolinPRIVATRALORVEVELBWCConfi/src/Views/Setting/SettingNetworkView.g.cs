#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingNetworkView : 
        global::Windows.UI.Xaml.Controls.Page, 
        global::Windows.UI.Xaml.Markup.IComponentConnector,
        global::Windows.UI.Xaml.Markup.IComponentConnector2
    {
        private partial class SettingNetworkView_obj1_Bindings : global::Windows.UI.Xaml.Markup.IComponentConnector, ISettingNetworkView_Bindings
        {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.17.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private partial class SettingNetworkView_obj1_BindingsTracking
            {
                global::System.WeakReference<SettingNetworkView.SettingNetworkView_obj1_Bindings> weakRefToBindingObj; 

                public SettingNetworkView_obj1_BindingsTracking(SettingNetworkView.SettingNetworkView_obj1_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<SettingNetworkView.SettingNetworkView_obj1_Bindings>(obj);
                }

                private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingNetworkViewModel cache_VM;
                private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_MtuAp;
                private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_MtuUde;
                private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_MtuLan;
                private global::Reactive.Bindings.ReactiveProperty<string> cache_VM_DnsAlternate;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<string> cache_VM_DnsAlternateError;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> cache_VM_IsDns;
                private global::Reactive.Bindings.ReactiveProperty<string> cache_VM_DnsPreffered;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<string> cache_VM_DnsPrefferedError;
                private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_Dns;
                private global::Reactive.Bindings.ReactiveProperty<bool> cache_VM_RecCtb;
                private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_Rec;
                private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_MdcInterface;
                private global::Reactive.Bindings.ReactiveProperty<string> cache_VM_VpuGw;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<string> cache_VM_VpuGwError;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> cache_VM_IsVpuStatic;
                private global::Reactive.Bindings.ReactiveProperty<string> cache_VM_VpuMask;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<string> cache_VM_VpuMaskError;
                private global::Reactive.Bindings.ReactiveProperty<string> cache_VM_VpuIp;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<string> cache_VM_VpuIpError;
                private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_VpuDhcp;
                private global::Reactive.Bindings.ReactiveProperty<string> cache_VM_UdeGw;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<string> cache_VM_UdeGwError;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> cache_VM_IsUdeStatic;
                private global::Reactive.Bindings.ReactiveProperty<string> cache_VM_UdeMask;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<string> cache_VM_UdeMaskError;
                private global::Reactive.Bindings.ReactiveProperty<string> cache_VM_UdeIp;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<string> cache_VM_UdeIpError;
                private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_UdeDhcp;
                private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_WlanPriority;
                private global::Reactive.Bindings.ReactiveProperty<string> cache_VM_FeGw;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<string> cache_VM_FeGwError;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> cache_VM_IsFeStatic;
                private global::Reactive.Bindings.ReactiveProperty<string> cache_VM_FeMask;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<string> cache_VM_FeMaskError;
                private global::Reactive.Bindings.ReactiveProperty<string> cache_VM_FeIp;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<string> cache_VM_FeIpError;
                private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_FeDhcp;
                private global::Reactive.Bindings.ReactiveProperty<string> cache_VM_ServerGw;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<string> cache_VM_ServerGwError;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> cache_VM_IsServerStatic;
                private global::Reactive.Bindings.ReactiveProperty<string> cache_VM_ServerMask;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<string> cache_VM_ServerMaskError;
                private global::Reactive.Bindings.ReactiveProperty<string> cache_VM_ServerIp;
                private global::Reactive.Bindings.ReadOnlyReactiveProperty<string> cache_VM_ServerIpError;
                private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ServerDhcp;

            }

            private void Update_VM_UdeGw(global::Reactive.Bindings.ReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_UdeGw(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_UdeGw_Value(obj.Value, phase);
                }
            }
            private void Update_VM_UdeGw_Value(string obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    SettingNetworkView.XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Text(this.obj24, obj, null);
                }
            }

            private void Update_VM_UdeGwError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_UdeGwError(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_UdeGwError_Value(obj.Value, phase);
                }
            }
            private void Update_VM_UdeGwError_Value(string obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    SettingNetworkView.XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Error(this.obj24, obj, null);
                }
            }

            private void Update_VM_IsUdeStatic(global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_IsUdeStatic(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_IsUdeStatic_Value(obj.Value, phase);
                }
            }
            private void Update_VM_IsUdeStatic_Value(bool obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.obj24.IsEnabled = (bool) obj;
                    this.obj25.IsEnabled = (bool) obj;
                    this.obj26.IsEnabled = (bool) obj;
                }
            }

            private void Update_VM_UdeMask(global::Reactive.Bindings.ReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_UdeMask(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_UdeMask_Value(obj.Value, phase);
                }
            }
            private void Update_VM_UdeMask_Value(string obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    SettingNetworkView.XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Text(this.obj25, obj, null);
                }
            }

            private void Update_VM_UdeMaskError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_UdeMaskError(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_UdeMaskError_Value(obj.Value, phase);
                }
            }
            private void Update_VM_UdeMaskError_Value(string obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    SettingNetworkView.XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Error(this.obj25, obj, null);
                }
            }

            private void Update_VM_UdeIp(global::Reactive.Bindings.ReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_UdeIp(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_UdeIp_Value(obj.Value, phase);
                }
            }
            private void Update_VM_UdeIp_Value(string obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    SettingNetworkView.XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Text(this.obj26, obj, null);
                }
            }

            private void Update_VM_UdeIpError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_UdeIpError(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_UdeIpError_Value(obj.Value, phase);
                }
            }
            private void Update_VM_UdeIpError_Value(string obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    SettingNetworkView.XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Error(this.obj26, obj, null);
                }
            }

            private void Update_VM_UdeDhcp(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_UdeDhcp(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_UdeDhcp_Value(obj.Value, phase);
                }
            }
            private void Update_VM_UdeDhcp_Value(int obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.obj27.SelectedIndex = (int) obj;
                }
            }

            private void Update_VM_ApList(global::Reactive.Bindings.ReactiveCollection<global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingNetworkApViewModel> obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    this.obj28.ItemsSource = obj;
                }
            }

            private void Update_VM_ApAddCommand(global::Reactive.Bindings.ReactiveCommand obj, int phase)
            {
                if ((phase & ((1 << 0) | (1 << 31))) != 0)
                {
                    this.obj36.Command = (global::Reactive.Bindings.ReactiveCommand) obj;
                }
            }

            private void Update_VM_WlanPriority(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_WlanPriority(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_WlanPriority_Value(obj.Value, phase);
                }
            }
            private void Update_VM_WlanPriority_Value(int obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.obj37.SelectedIndex = (int) obj;
                }
            }

            private void Update_VM_FeGw(global::Reactive.Bindings.ReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_FeGw(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_FeGw_Value(obj.Value, phase);
                }
            }
            private void Update_VM_FeGw_Value(string obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    SettingNetworkView.XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Text(this.obj38, obj, null);
                }
            }

            private void Update_VM_FeGwError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_FeGwError(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_FeGwError_Value(obj.Value, phase);
                }
            }
            private void Update_VM_FeGwError_Value(string obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    SettingNetworkView.XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Error(this.obj38, obj, null);
                }
            }

            private void Update_VM_IsFeStatic(global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_IsFeStatic(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_IsFeStatic_Value(obj.Value, phase);
                }
            }
            private void Update_VM_IsFeStatic_Value(bool obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.obj38.IsEnabled = (bool) obj;
                    this.obj39.IsEnabled = (bool) obj;
                    this.obj40.IsEnabled = (bool) obj;
                }
            }

            private void Update_VM_FeMask(global::Reactive.Bindings.ReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_FeMask(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_FeMask_Value(obj.Value, phase);
                }
            }
            private void Update_VM_FeMask_Value(string obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    SettingNetworkView.XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Text(this.obj39, obj, null);
                }
            }

            private void Update_VM_FeMaskError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_FeMaskError(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_FeMaskError_Value(obj.Value, phase);
                }
            }
            private void Update_VM_FeMaskError_Value(string obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    SettingNetworkView.XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Error(this.obj39, obj, null);
                }
            }

            private void Update_VM_FeIp(global::Reactive.Bindings.ReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_FeIp(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_FeIp_Value(obj.Value, phase);
                }
            }
            private void Update_VM_FeIp_Value(string obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    SettingNetworkView.XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Text(this.obj40, obj, null);
                }
            }

            private void Update_VM_FeIpError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_FeIpError(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_FeIpError_Value(obj.Value, phase);
                }
            }
            private void Update_VM_FeIpError_Value(string obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    SettingNetworkView.XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Error(this.obj40, obj, null);
                }
            }

            private void Update_VM_FeDhcp(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_FeDhcp(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_FeDhcp_Value(obj.Value, phase);
                }
            }
            private void Update_VM_FeDhcp_Value(int obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.obj41.SelectedIndex = (int) obj;
                }
            }

            private void Update_VM_ServerGw(global::Reactive.Bindings.ReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ServerGw(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_ServerGw_Value(obj.Value, phase);
                }
            }
            private void Update_VM_ServerGw_Value(string obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    SettingNetworkView.XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Text(this.obj42, obj, null);
                }
            }

            private void Update_VM_ServerGwError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ServerGwError(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_ServerGwError_Value(obj.Value, phase);
                }
            }
            private void Update_VM_ServerGwError_Value(string obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    SettingNetworkView.XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Error(this.obj42, obj, null);
                }
            }

            private void Update_VM_IsServerStatic(global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_IsServerStatic(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_IsServerStatic_Value(obj.Value, phase);
                }
            }
            private void Update_VM_IsServerStatic_Value(bool obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.obj42.IsEnabled = (bool) obj;
                    this.obj43.IsEnabled = (bool) obj;
                    this.obj44.IsEnabled = (bool) obj;
                }
            }

            private void Update_VM_ServerMask(global::Reactive.Bindings.ReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ServerMask(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_ServerMask_Value(obj.Value, phase);
                }
            }
            private void Update_VM_ServerMask_Value(string obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    SettingNetworkView.XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Text(this.obj43, obj, null);
                }
            }

            private void Update_VM_ServerMaskError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ServerMaskError(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_ServerMaskError_Value(obj.Value, phase);
                }
            }
            private void Update_VM_ServerMaskError_Value(string obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    SettingNetworkView.XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Error(this.obj43, obj, null);
                }
            }

            private void Update_VM_ServerIp(global::Reactive.Bindings.ReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ServerIp(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_ServerIp_Value(obj.Value, phase);
                }
            }
            private void Update_VM_ServerIp_Value(string obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    SettingNetworkView.XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Text(this.obj44, obj, null);
                }
            }

            private void Update_VM_ServerIpError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ServerIpError(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_ServerIpError_Value(obj.Value, phase);
                }
            }
            private void Update_VM_ServerIpError_Value(string obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    SettingNetworkView.XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Error(this.obj44, obj, null);
                }
            }

            private void Update_VM_ServerDhcp(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ServerDhcp(obj);
                if (obj != null && (phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    Update_VM_ServerDhcp_Value(obj.Value, phase);
                }
            }
            private void Update_VM_ServerDhcp_Value(int obj, int phase) {
                if ((phase & ((1 << 0) | (1 << 30) | (1 << 31))) != 0)
                {
                    this.obj45.SelectedIndex = (int) obj;
                }
            }



            private void UpdateTwoWay_11_SelectedIndex()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.MtuAp != null) 
                        {
                            this.dataRoot.VM.MtuAp.Value = obj11.SelectedIndex;
                        }
                    }
                }
            }
            private void UpdateTwoWay_12_SelectedIndex()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.MtuUde != null) 
                        {
                            this.dataRoot.VM.MtuUde.Value = obj12.SelectedIndex;
                        }
                    }
                }
            }
            private void UpdateTwoWay_13_SelectedIndex()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.MtuLan != null) 
                        {
                            this.dataRoot.VM.MtuLan.Value = obj13.SelectedIndex;
                        }
                    }
                }
            }
            private void UpdateTwoWay_14_Text()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.DnsAlternate != null) 
                        {
                            this.dataRoot.VM.DnsAlternate.Value = obj14.Text;
                        }
                    }
                }
            }
            private void UpdateTwoWay_15_Text()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.DnsPreffered != null) 
                        {
                            this.dataRoot.VM.DnsPreffered.Value = obj15.Text;
                        }
                    }
                }
            }
            private void UpdateTwoWay_16_SelectedIndex()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.Dns != null) 
                        {
                            this.dataRoot.VM.Dns.Value = obj16.SelectedIndex;
                        }
                    }
                }
            }
            private void UpdateTwoWay_17_IsChecked()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.RecCtb != null) 
                        {
                            this.dataRoot.VM.RecCtb.Value = obj17.IsChecked.Value;
                        }
                    }
                }
            }
            private void UpdateTwoWay_18_SelectedIndex()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.Rec != null) 
                        {
                            this.dataRoot.VM.Rec.Value = obj18.SelectedIndex;
                        }
                    }
                }
            }
            private void UpdateTwoWay_19_SelectedIndex()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.MdcInterface != null) 
                        {
                            this.dataRoot.VM.MdcInterface.Value = obj19.SelectedIndex;
                        }
                    }
                }
            }
            private void UpdateTwoWay_20_Text()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.VpuGw != null) 
                        {
                            this.dataRoot.VM.VpuGw.Value = obj20.Text;
                        }
                    }
                }
            }
            private void UpdateTwoWay_21_Text()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.VpuMask != null) 
                        {
                            this.dataRoot.VM.VpuMask.Value = obj21.Text;
                        }
                    }
                }
            }
            private void UpdateTwoWay_22_Text()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.VpuIp != null) 
                        {
                            this.dataRoot.VM.VpuIp.Value = obj22.Text;
                        }
                    }
                }
            }
            private void UpdateTwoWay_23_SelectedIndex()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.VpuDhcp != null) 
                        {
                            this.dataRoot.VM.VpuDhcp.Value = obj23.SelectedIndex;
                        }
                    }
                }
            }
            private void UpdateTwoWay_24_Text()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.UdeGw != null) 
                        {
                            this.dataRoot.VM.UdeGw.Value = obj24.Text;
                        }
                    }
                }
            }
            private void UpdateTwoWay_25_Text()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.UdeMask != null) 
                        {
                            this.dataRoot.VM.UdeMask.Value = obj25.Text;
                        }
                    }
                }
            }
            private void UpdateTwoWay_26_Text()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.UdeIp != null) 
                        {
                            this.dataRoot.VM.UdeIp.Value = obj26.Text;
                        }
                    }
                }
            }
            private void UpdateTwoWay_27_SelectedIndex()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.UdeDhcp != null) 
                        {
                            this.dataRoot.VM.UdeDhcp.Value = obj27.SelectedIndex;
                        }
                    }
                }
            }
            private void UpdateTwoWay_37_SelectedIndex()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.WlanPriority != null) 
                        {
                            this.dataRoot.VM.WlanPriority.Value = obj37.SelectedIndex;
                        }
                    }
                }
            }
            private void UpdateTwoWay_38_Text()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.FeGw != null) 
                        {
                            this.dataRoot.VM.FeGw.Value = obj38.Text;
                        }
                    }
                }
            }
            private void UpdateTwoWay_39_Text()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.FeMask != null) 
                        {
                            this.dataRoot.VM.FeMask.Value = obj39.Text;
                        }
                    }
                }
            }
            private void UpdateTwoWay_40_Text()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.FeIp != null) 
                        {
                            this.dataRoot.VM.FeIp.Value = obj40.Text;
                        }
                    }
                }
            }
            private void UpdateTwoWay_41_SelectedIndex()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.FeDhcp != null) 
                        {
                            this.dataRoot.VM.FeDhcp.Value = obj41.SelectedIndex;
                        }
                    }
                }
            }
            private void UpdateTwoWay_42_Text()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.ServerGw != null) 
                        {
                            this.dataRoot.VM.ServerGw.Value = obj42.Text;
                        }
                    }
                }
            }
            private void UpdateTwoWay_43_Text()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.ServerMask != null) 
                        {
                            this.dataRoot.VM.ServerMask.Value = obj43.Text;
                        }
                    }
                }
            }
            private void UpdateTwoWay_44_Text()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.ServerIp != null) 
                        {
                            this.dataRoot.VM.ServerIp.Value = obj44.Text;
                        }
                    }
                }
            }
            private void UpdateTwoWay_45_SelectedIndex()
            {
                if (initialized && this.dataRoot != null)
                {
                    if (this.dataRoot.VM != null) 
                    {
                        if (this.dataRoot.VM.ServerDhcp != null) 
                        {
                            this.dataRoot.VM.ServerDhcp.Value = obj45.SelectedIndex;
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
