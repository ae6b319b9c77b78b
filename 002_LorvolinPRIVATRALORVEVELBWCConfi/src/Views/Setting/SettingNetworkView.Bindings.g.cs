// Stands in for the members of the UWP XAML compiler's x:Bind output for SettingNetworkView.xaml that no
// committed piece (SettingNetworkView*.cs) holds, written in the compiler's shape from the same bindings.
#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    partial class SettingNetworkView
    {
        partial class SettingNetworkView_obj1_Bindings
        {


            partial class SettingNetworkView_obj1_BindingsTracking
            {
                public SettingNetworkView.SettingNetworkView_obj1_Bindings TryGetBindingObject()
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindingObject = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObject);
                        if (bindingObject == null)
                        {
                            weakRefToBindingObj = null;
                            ReleaseAllListeners();
                        }
                    }
                    return bindingObject;
                }

                public void ReleaseAllListeners()
                {
                    UpdateChildListeners_VM(null);
                    UpdateChildListeners_VM_MtuAp(null);
                    UpdateChildListeners_VM_MtuUde(null);
                    UpdateChildListeners_VM_MtuLan(null);
                    UpdateChildListeners_VM_DnsAlternate(null);
                    UpdateChildListeners_VM_DnsAlternateError(null);
                    UpdateChildListeners_VM_IsDns(null);
                    UpdateChildListeners_VM_DnsPreffered(null);
                    UpdateChildListeners_VM_DnsPrefferedError(null);
                    UpdateChildListeners_VM_Dns(null);
                    UpdateChildListeners_VM_RecCtb(null);
                    UpdateChildListeners_VM_Rec(null);
                    UpdateChildListeners_VM_MdcInterface(null);
                    UpdateChildListeners_VM_VpuGw(null);
                    UpdateChildListeners_VM_VpuGwError(null);
                    UpdateChildListeners_VM_IsVpuStatic(null);
                    UpdateChildListeners_VM_VpuMask(null);
                    UpdateChildListeners_VM_VpuMaskError(null);
                    UpdateChildListeners_VM_VpuIp(null);
                    UpdateChildListeners_VM_VpuIpError(null);
                    UpdateChildListeners_VM_VpuDhcp(null);
                    UpdateChildListeners_VM_UdeGw(null);
                    UpdateChildListeners_VM_UdeGwError(null);
                    UpdateChildListeners_VM_IsUdeStatic(null);
                    UpdateChildListeners_VM_UdeMask(null);
                    UpdateChildListeners_VM_UdeMaskError(null);
                    UpdateChildListeners_VM_UdeIp(null);
                    UpdateChildListeners_VM_UdeIpError(null);
                    UpdateChildListeners_VM_UdeDhcp(null);
                    UpdateChildListeners_VM_WlanPriority(null);
                    UpdateChildListeners_VM_FeGw(null);
                    UpdateChildListeners_VM_FeGwError(null);
                    UpdateChildListeners_VM_IsFeStatic(null);
                    UpdateChildListeners_VM_FeMask(null);
                    UpdateChildListeners_VM_FeMaskError(null);
                    UpdateChildListeners_VM_FeIp(null);
                    UpdateChildListeners_VM_FeIpError(null);
                    UpdateChildListeners_VM_FeDhcp(null);
                    UpdateChildListeners_VM_ServerGw(null);
                    UpdateChildListeners_VM_ServerGwError(null);
                    UpdateChildListeners_VM_IsServerStatic(null);
                    UpdateChildListeners_VM_ServerMask(null);
                    UpdateChildListeners_VM_ServerMaskError(null);
                    UpdateChildListeners_VM_ServerIp(null);
                    UpdateChildListeners_VM_ServerIpError(null);
                    UpdateChildListeners_VM_ServerDhcp(null);
                }

                public void UpdateChildListeners_VM(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingNetworkViewModel obj)
                {
                    if (obj != cache_VM)
                    {
                        if (cache_VM != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM).PropertyChanged -= PropertyChanged_VM;
                            cache_VM = null;
                        }
                        if (obj != null)
                        {
                            cache_VM = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM;
                        }
                    }
                }

                public void PropertyChanged_VM(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingNetworkViewModel obj = sender as global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingNetworkViewModel;
                        if (global::System.String.IsNullOrEmpty(propName))
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_MtuAp(obj.MtuAp, DATA_CHANGED);
                                bindings.Update_VM_MtuUde(obj.MtuUde, DATA_CHANGED);
                                bindings.Update_VM_MtuLan(obj.MtuLan, DATA_CHANGED);
                                bindings.Update_VM_DnsAlternate(obj.DnsAlternate, DATA_CHANGED);
                                bindings.Update_VM_DnsAlternateError(obj.DnsAlternateError, DATA_CHANGED);
                                bindings.Update_VM_IsDns(obj.IsDns, DATA_CHANGED);
                                bindings.Update_VM_DnsPreffered(obj.DnsPreffered, DATA_CHANGED);
                                bindings.Update_VM_DnsPrefferedError(obj.DnsPrefferedError, DATA_CHANGED);
                                bindings.Update_VM_Dns(obj.Dns, DATA_CHANGED);
                                bindings.Update_VM_RecCtb(obj.RecCtb, DATA_CHANGED);
                                bindings.Update_VM_Rec(obj.Rec, DATA_CHANGED);
                                bindings.Update_VM_MdcInterface(obj.MdcInterface, DATA_CHANGED);
                                bindings.Update_VM_VpuGw(obj.VpuGw, DATA_CHANGED);
                                bindings.Update_VM_VpuGwError(obj.VpuGwError, DATA_CHANGED);
                                bindings.Update_VM_IsVpuStatic(obj.IsVpuStatic, DATA_CHANGED);
                                bindings.Update_VM_VpuMask(obj.VpuMask, DATA_CHANGED);
                                bindings.Update_VM_VpuMaskError(obj.VpuMaskError, DATA_CHANGED);
                                bindings.Update_VM_VpuIp(obj.VpuIp, DATA_CHANGED);
                                bindings.Update_VM_VpuIpError(obj.VpuIpError, DATA_CHANGED);
                                bindings.Update_VM_VpuDhcp(obj.VpuDhcp, DATA_CHANGED);
                                bindings.Update_VM_UdeGw(obj.UdeGw, DATA_CHANGED);
                                bindings.Update_VM_UdeGwError(obj.UdeGwError, DATA_CHANGED);
                                bindings.Update_VM_IsUdeStatic(obj.IsUdeStatic, DATA_CHANGED);
                                bindings.Update_VM_UdeMask(obj.UdeMask, DATA_CHANGED);
                                bindings.Update_VM_UdeMaskError(obj.UdeMaskError, DATA_CHANGED);
                                bindings.Update_VM_UdeIp(obj.UdeIp, DATA_CHANGED);
                                bindings.Update_VM_UdeIpError(obj.UdeIpError, DATA_CHANGED);
                                bindings.Update_VM_UdeDhcp(obj.UdeDhcp, DATA_CHANGED);
                                bindings.Update_VM_ApList(obj.ApList, DATA_CHANGED);
                                bindings.Update_VM_ApAddCommand(obj.ApAddCommand, DATA_CHANGED);
                                bindings.Update_VM_WlanPriority(obj.WlanPriority, DATA_CHANGED);
                                bindings.Update_VM_FeGw(obj.FeGw, DATA_CHANGED);
                                bindings.Update_VM_FeGwError(obj.FeGwError, DATA_CHANGED);
                                bindings.Update_VM_IsFeStatic(obj.IsFeStatic, DATA_CHANGED);
                                bindings.Update_VM_FeMask(obj.FeMask, DATA_CHANGED);
                                bindings.Update_VM_FeMaskError(obj.FeMaskError, DATA_CHANGED);
                                bindings.Update_VM_FeIp(obj.FeIp, DATA_CHANGED);
                                bindings.Update_VM_FeIpError(obj.FeIpError, DATA_CHANGED);
                                bindings.Update_VM_FeDhcp(obj.FeDhcp, DATA_CHANGED);
                                bindings.Update_VM_ServerGw(obj.ServerGw, DATA_CHANGED);
                                bindings.Update_VM_ServerGwError(obj.ServerGwError, DATA_CHANGED);
                                bindings.Update_VM_IsServerStatic(obj.IsServerStatic, DATA_CHANGED);
                                bindings.Update_VM_ServerMask(obj.ServerMask, DATA_CHANGED);
                                bindings.Update_VM_ServerMaskError(obj.ServerMaskError, DATA_CHANGED);
                                bindings.Update_VM_ServerIp(obj.ServerIp, DATA_CHANGED);
                                bindings.Update_VM_ServerIpError(obj.ServerIpError, DATA_CHANGED);
                                bindings.Update_VM_ServerDhcp(obj.ServerDhcp, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                            case "MtuAp":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_MtuAp(obj.MtuAp, DATA_CHANGED);
                                }
                                break;
                            }
                            case "MtuUde":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_MtuUde(obj.MtuUde, DATA_CHANGED);
                                }
                                break;
                            }
                            case "MtuLan":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_MtuLan(obj.MtuLan, DATA_CHANGED);
                                }
                                break;
                            }
                            case "DnsAlternate":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_DnsAlternate(obj.DnsAlternate, DATA_CHANGED);
                                }
                                break;
                            }
                            case "DnsAlternateError":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_DnsAlternateError(obj.DnsAlternateError, DATA_CHANGED);
                                }
                                break;
                            }
                            case "IsDns":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_IsDns(obj.IsDns, DATA_CHANGED);
                                }
                                break;
                            }
                            case "DnsPreffered":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_DnsPreffered(obj.DnsPreffered, DATA_CHANGED);
                                }
                                break;
                            }
                            case "DnsPrefferedError":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_DnsPrefferedError(obj.DnsPrefferedError, DATA_CHANGED);
                                }
                                break;
                            }
                            case "Dns":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_Dns(obj.Dns, DATA_CHANGED);
                                }
                                break;
                            }
                            case "RecCtb":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_RecCtb(obj.RecCtb, DATA_CHANGED);
                                }
                                break;
                            }
                            case "Rec":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_Rec(obj.Rec, DATA_CHANGED);
                                }
                                break;
                            }
                            case "MdcInterface":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_MdcInterface(obj.MdcInterface, DATA_CHANGED);
                                }
                                break;
                            }
                            case "VpuGw":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_VpuGw(obj.VpuGw, DATA_CHANGED);
                                }
                                break;
                            }
                            case "VpuGwError":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_VpuGwError(obj.VpuGwError, DATA_CHANGED);
                                }
                                break;
                            }
                            case "IsVpuStatic":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_IsVpuStatic(obj.IsVpuStatic, DATA_CHANGED);
                                }
                                break;
                            }
                            case "VpuMask":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_VpuMask(obj.VpuMask, DATA_CHANGED);
                                }
                                break;
                            }
                            case "VpuMaskError":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_VpuMaskError(obj.VpuMaskError, DATA_CHANGED);
                                }
                                break;
                            }
                            case "VpuIp":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_VpuIp(obj.VpuIp, DATA_CHANGED);
                                }
                                break;
                            }
                            case "VpuIpError":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_VpuIpError(obj.VpuIpError, DATA_CHANGED);
                                }
                                break;
                            }
                            case "VpuDhcp":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_VpuDhcp(obj.VpuDhcp, DATA_CHANGED);
                                }
                                break;
                            }
                            case "UdeGw":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_UdeGw(obj.UdeGw, DATA_CHANGED);
                                }
                                break;
                            }
                            case "UdeGwError":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_UdeGwError(obj.UdeGwError, DATA_CHANGED);
                                }
                                break;
                            }
                            case "IsUdeStatic":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_IsUdeStatic(obj.IsUdeStatic, DATA_CHANGED);
                                }
                                break;
                            }
                            case "UdeMask":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_UdeMask(obj.UdeMask, DATA_CHANGED);
                                }
                                break;
                            }
                            case "UdeMaskError":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_UdeMaskError(obj.UdeMaskError, DATA_CHANGED);
                                }
                                break;
                            }
                            case "UdeIp":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_UdeIp(obj.UdeIp, DATA_CHANGED);
                                }
                                break;
                            }
                            case "UdeIpError":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_UdeIpError(obj.UdeIpError, DATA_CHANGED);
                                }
                                break;
                            }
                            case "UdeDhcp":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_UdeDhcp(obj.UdeDhcp, DATA_CHANGED);
                                }
                                break;
                            }
                            case "ApList":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_ApList(obj.ApList, DATA_CHANGED);
                                }
                                break;
                            }
                            case "ApAddCommand":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_ApAddCommand(obj.ApAddCommand, DATA_CHANGED);
                                }
                                break;
                            }
                            case "WlanPriority":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_WlanPriority(obj.WlanPriority, DATA_CHANGED);
                                }
                                break;
                            }
                            case "FeGw":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_FeGw(obj.FeGw, DATA_CHANGED);
                                }
                                break;
                            }
                            case "FeGwError":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_FeGwError(obj.FeGwError, DATA_CHANGED);
                                }
                                break;
                            }
                            case "IsFeStatic":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_IsFeStatic(obj.IsFeStatic, DATA_CHANGED);
                                }
                                break;
                            }
                            case "FeMask":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_FeMask(obj.FeMask, DATA_CHANGED);
                                }
                                break;
                            }
                            case "FeMaskError":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_FeMaskError(obj.FeMaskError, DATA_CHANGED);
                                }
                                break;
                            }
                            case "FeIp":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_FeIp(obj.FeIp, DATA_CHANGED);
                                }
                                break;
                            }
                            case "FeIpError":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_FeIpError(obj.FeIpError, DATA_CHANGED);
                                }
                                break;
                            }
                            case "FeDhcp":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_FeDhcp(obj.FeDhcp, DATA_CHANGED);
                                }
                                break;
                            }
                            case "ServerGw":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_ServerGw(obj.ServerGw, DATA_CHANGED);
                                }
                                break;
                            }
                            case "ServerGwError":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_ServerGwError(obj.ServerGwError, DATA_CHANGED);
                                }
                                break;
                            }
                            case "IsServerStatic":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_IsServerStatic(obj.IsServerStatic, DATA_CHANGED);
                                }
                                break;
                            }
                            case "ServerMask":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_ServerMask(obj.ServerMask, DATA_CHANGED);
                                }
                                break;
                            }
                            case "ServerMaskError":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_ServerMaskError(obj.ServerMaskError, DATA_CHANGED);
                                }
                                break;
                            }
                            case "ServerIp":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_ServerIp(obj.ServerIp, DATA_CHANGED);
                                }
                                break;
                            }
                            case "ServerIpError":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_ServerIpError(obj.ServerIpError, DATA_CHANGED);
                                }
                                break;
                            }
                            case "ServerDhcp":
                            {
                                if (obj != null)
                                {
                                    bindings.Update_VM_ServerDhcp(obj.ServerDhcp, DATA_CHANGED);
                                }
                                break;
                            }
                                default:
                                    break;
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_MtuAp(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_MtuAp)
                    {
                        if (cache_VM_MtuAp != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_MtuAp).PropertyChanged -= PropertyChanged_VM_MtuAp;
                            cache_VM_MtuAp = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_MtuAp = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_MtuAp;
                        }
                    }
                }

                public void PropertyChanged_VM_MtuAp(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_MtuAp_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_MtuUde(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_MtuUde)
                    {
                        if (cache_VM_MtuUde != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_MtuUde).PropertyChanged -= PropertyChanged_VM_MtuUde;
                            cache_VM_MtuUde = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_MtuUde = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_MtuUde;
                        }
                    }
                }

                public void PropertyChanged_VM_MtuUde(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_MtuUde_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_MtuLan(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_MtuLan)
                    {
                        if (cache_VM_MtuLan != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_MtuLan).PropertyChanged -= PropertyChanged_VM_MtuLan;
                            cache_VM_MtuLan = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_MtuLan = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_MtuLan;
                        }
                    }
                }

                public void PropertyChanged_VM_MtuLan(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_MtuLan_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_DnsAlternate(global::Reactive.Bindings.ReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_DnsAlternate)
                    {
                        if (cache_VM_DnsAlternate != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_DnsAlternate).PropertyChanged -= PropertyChanged_VM_DnsAlternate;
                            cache_VM_DnsAlternate = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_DnsAlternate = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_DnsAlternate;
                        }
                    }
                }

                public void PropertyChanged_VM_DnsAlternate(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_DnsAlternate_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_DnsAlternateError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_DnsAlternateError)
                    {
                        if (cache_VM_DnsAlternateError != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_DnsAlternateError).PropertyChanged -= PropertyChanged_VM_DnsAlternateError;
                            cache_VM_DnsAlternateError = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_DnsAlternateError = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_DnsAlternateError;
                        }
                    }
                }

                public void PropertyChanged_VM_DnsAlternateError(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_DnsAlternateError_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_IsDns(global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_IsDns)
                    {
                        if (cache_VM_IsDns != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_IsDns).PropertyChanged -= PropertyChanged_VM_IsDns;
                            cache_VM_IsDns = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_IsDns = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_IsDns;
                        }
                    }
                }

                public void PropertyChanged_VM_IsDns(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<bool>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_IsDns_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_DnsPreffered(global::Reactive.Bindings.ReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_DnsPreffered)
                    {
                        if (cache_VM_DnsPreffered != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_DnsPreffered).PropertyChanged -= PropertyChanged_VM_DnsPreffered;
                            cache_VM_DnsPreffered = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_DnsPreffered = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_DnsPreffered;
                        }
                    }
                }

                public void PropertyChanged_VM_DnsPreffered(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_DnsPreffered_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_DnsPrefferedError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_DnsPrefferedError)
                    {
                        if (cache_VM_DnsPrefferedError != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_DnsPrefferedError).PropertyChanged -= PropertyChanged_VM_DnsPrefferedError;
                            cache_VM_DnsPrefferedError = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_DnsPrefferedError = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_DnsPrefferedError;
                        }
                    }
                }

                public void PropertyChanged_VM_DnsPrefferedError(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_DnsPrefferedError_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_Dns(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Dns)
                    {
                        if (cache_VM_Dns != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Dns).PropertyChanged -= PropertyChanged_VM_Dns;
                            cache_VM_Dns = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Dns = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_Dns;
                        }
                    }
                }

                public void PropertyChanged_VM_Dns(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_Dns_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_RecCtb(global::Reactive.Bindings.ReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_RecCtb)
                    {
                        if (cache_VM_RecCtb != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_RecCtb).PropertyChanged -= PropertyChanged_VM_RecCtb;
                            cache_VM_RecCtb = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_RecCtb = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_RecCtb;
                        }
                    }
                }

                public void PropertyChanged_VM_RecCtb(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<bool> obj = sender as global::Reactive.Bindings.ReactiveProperty<bool>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_RecCtb_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_Rec(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Rec)
                    {
                        if (cache_VM_Rec != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Rec).PropertyChanged -= PropertyChanged_VM_Rec;
                            cache_VM_Rec = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Rec = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_Rec;
                        }
                    }
                }

                public void PropertyChanged_VM_Rec(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_Rec_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_MdcInterface(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_MdcInterface)
                    {
                        if (cache_VM_MdcInterface != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_MdcInterface).PropertyChanged -= PropertyChanged_VM_MdcInterface;
                            cache_VM_MdcInterface = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_MdcInterface = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_MdcInterface;
                        }
                    }
                }

                public void PropertyChanged_VM_MdcInterface(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_MdcInterface_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_VpuGw(global::Reactive.Bindings.ReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_VpuGw)
                    {
                        if (cache_VM_VpuGw != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_VpuGw).PropertyChanged -= PropertyChanged_VM_VpuGw;
                            cache_VM_VpuGw = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_VpuGw = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_VpuGw;
                        }
                    }
                }

                public void PropertyChanged_VM_VpuGw(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_VpuGw_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_VpuGwError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_VpuGwError)
                    {
                        if (cache_VM_VpuGwError != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_VpuGwError).PropertyChanged -= PropertyChanged_VM_VpuGwError;
                            cache_VM_VpuGwError = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_VpuGwError = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_VpuGwError;
                        }
                    }
                }

                public void PropertyChanged_VM_VpuGwError(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_VpuGwError_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_IsVpuStatic(global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_IsVpuStatic)
                    {
                        if (cache_VM_IsVpuStatic != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_IsVpuStatic).PropertyChanged -= PropertyChanged_VM_IsVpuStatic;
                            cache_VM_IsVpuStatic = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_IsVpuStatic = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_IsVpuStatic;
                        }
                    }
                }

                public void PropertyChanged_VM_IsVpuStatic(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<bool>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_IsVpuStatic_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_VpuMask(global::Reactive.Bindings.ReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_VpuMask)
                    {
                        if (cache_VM_VpuMask != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_VpuMask).PropertyChanged -= PropertyChanged_VM_VpuMask;
                            cache_VM_VpuMask = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_VpuMask = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_VpuMask;
                        }
                    }
                }

                public void PropertyChanged_VM_VpuMask(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_VpuMask_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_VpuMaskError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_VpuMaskError)
                    {
                        if (cache_VM_VpuMaskError != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_VpuMaskError).PropertyChanged -= PropertyChanged_VM_VpuMaskError;
                            cache_VM_VpuMaskError = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_VpuMaskError = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_VpuMaskError;
                        }
                    }
                }

                public void PropertyChanged_VM_VpuMaskError(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_VpuMaskError_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_VpuIp(global::Reactive.Bindings.ReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_VpuIp)
                    {
                        if (cache_VM_VpuIp != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_VpuIp).PropertyChanged -= PropertyChanged_VM_VpuIp;
                            cache_VM_VpuIp = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_VpuIp = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_VpuIp;
                        }
                    }
                }

                public void PropertyChanged_VM_VpuIp(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_VpuIp_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_VpuIpError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_VpuIpError)
                    {
                        if (cache_VM_VpuIpError != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_VpuIpError).PropertyChanged -= PropertyChanged_VM_VpuIpError;
                            cache_VM_VpuIpError = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_VpuIpError = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_VpuIpError;
                        }
                    }
                }

                public void PropertyChanged_VM_VpuIpError(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_VpuIpError_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_VpuDhcp(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_VpuDhcp)
                    {
                        if (cache_VM_VpuDhcp != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_VpuDhcp).PropertyChanged -= PropertyChanged_VM_VpuDhcp;
                            cache_VM_VpuDhcp = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_VpuDhcp = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_VpuDhcp;
                        }
                    }
                }

                public void PropertyChanged_VM_VpuDhcp(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_VpuDhcp_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_UdeGw(global::Reactive.Bindings.ReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_UdeGw)
                    {
                        if (cache_VM_UdeGw != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_UdeGw).PropertyChanged -= PropertyChanged_VM_UdeGw;
                            cache_VM_UdeGw = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_UdeGw = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_UdeGw;
                        }
                    }
                }

                public void PropertyChanged_VM_UdeGw(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_UdeGw_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_UdeGwError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_UdeGwError)
                    {
                        if (cache_VM_UdeGwError != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_UdeGwError).PropertyChanged -= PropertyChanged_VM_UdeGwError;
                            cache_VM_UdeGwError = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_UdeGwError = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_UdeGwError;
                        }
                    }
                }

                public void PropertyChanged_VM_UdeGwError(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_UdeGwError_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_IsUdeStatic(global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_IsUdeStatic)
                    {
                        if (cache_VM_IsUdeStatic != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_IsUdeStatic).PropertyChanged -= PropertyChanged_VM_IsUdeStatic;
                            cache_VM_IsUdeStatic = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_IsUdeStatic = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_IsUdeStatic;
                        }
                    }
                }

                public void PropertyChanged_VM_IsUdeStatic(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<bool>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_IsUdeStatic_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_UdeMask(global::Reactive.Bindings.ReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_UdeMask)
                    {
                        if (cache_VM_UdeMask != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_UdeMask).PropertyChanged -= PropertyChanged_VM_UdeMask;
                            cache_VM_UdeMask = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_UdeMask = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_UdeMask;
                        }
                    }
                }

                public void PropertyChanged_VM_UdeMask(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_UdeMask_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_UdeMaskError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_UdeMaskError)
                    {
                        if (cache_VM_UdeMaskError != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_UdeMaskError).PropertyChanged -= PropertyChanged_VM_UdeMaskError;
                            cache_VM_UdeMaskError = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_UdeMaskError = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_UdeMaskError;
                        }
                    }
                }

                public void PropertyChanged_VM_UdeMaskError(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_UdeMaskError_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_UdeIp(global::Reactive.Bindings.ReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_UdeIp)
                    {
                        if (cache_VM_UdeIp != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_UdeIp).PropertyChanged -= PropertyChanged_VM_UdeIp;
                            cache_VM_UdeIp = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_UdeIp = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_UdeIp;
                        }
                    }
                }

                public void PropertyChanged_VM_UdeIp(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_UdeIp_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_UdeIpError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_UdeIpError)
                    {
                        if (cache_VM_UdeIpError != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_UdeIpError).PropertyChanged -= PropertyChanged_VM_UdeIpError;
                            cache_VM_UdeIpError = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_UdeIpError = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_UdeIpError;
                        }
                    }
                }

                public void PropertyChanged_VM_UdeIpError(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_UdeIpError_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_UdeDhcp(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_UdeDhcp)
                    {
                        if (cache_VM_UdeDhcp != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_UdeDhcp).PropertyChanged -= PropertyChanged_VM_UdeDhcp;
                            cache_VM_UdeDhcp = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_UdeDhcp = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_UdeDhcp;
                        }
                    }
                }

                public void PropertyChanged_VM_UdeDhcp(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_UdeDhcp_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_WlanPriority(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_WlanPriority)
                    {
                        if (cache_VM_WlanPriority != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_WlanPriority).PropertyChanged -= PropertyChanged_VM_WlanPriority;
                            cache_VM_WlanPriority = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_WlanPriority = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_WlanPriority;
                        }
                    }
                }

                public void PropertyChanged_VM_WlanPriority(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_WlanPriority_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_FeGw(global::Reactive.Bindings.ReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_FeGw)
                    {
                        if (cache_VM_FeGw != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_FeGw).PropertyChanged -= PropertyChanged_VM_FeGw;
                            cache_VM_FeGw = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_FeGw = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_FeGw;
                        }
                    }
                }

                public void PropertyChanged_VM_FeGw(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_FeGw_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_FeGwError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_FeGwError)
                    {
                        if (cache_VM_FeGwError != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_FeGwError).PropertyChanged -= PropertyChanged_VM_FeGwError;
                            cache_VM_FeGwError = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_FeGwError = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_FeGwError;
                        }
                    }
                }

                public void PropertyChanged_VM_FeGwError(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_FeGwError_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_IsFeStatic(global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_IsFeStatic)
                    {
                        if (cache_VM_IsFeStatic != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_IsFeStatic).PropertyChanged -= PropertyChanged_VM_IsFeStatic;
                            cache_VM_IsFeStatic = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_IsFeStatic = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_IsFeStatic;
                        }
                    }
                }

                public void PropertyChanged_VM_IsFeStatic(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<bool>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_IsFeStatic_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_FeMask(global::Reactive.Bindings.ReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_FeMask)
                    {
                        if (cache_VM_FeMask != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_FeMask).PropertyChanged -= PropertyChanged_VM_FeMask;
                            cache_VM_FeMask = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_FeMask = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_FeMask;
                        }
                    }
                }

                public void PropertyChanged_VM_FeMask(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_FeMask_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_FeMaskError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_FeMaskError)
                    {
                        if (cache_VM_FeMaskError != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_FeMaskError).PropertyChanged -= PropertyChanged_VM_FeMaskError;
                            cache_VM_FeMaskError = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_FeMaskError = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_FeMaskError;
                        }
                    }
                }

                public void PropertyChanged_VM_FeMaskError(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_FeMaskError_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_FeIp(global::Reactive.Bindings.ReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_FeIp)
                    {
                        if (cache_VM_FeIp != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_FeIp).PropertyChanged -= PropertyChanged_VM_FeIp;
                            cache_VM_FeIp = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_FeIp = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_FeIp;
                        }
                    }
                }

                public void PropertyChanged_VM_FeIp(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_FeIp_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_FeIpError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_FeIpError)
                    {
                        if (cache_VM_FeIpError != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_FeIpError).PropertyChanged -= PropertyChanged_VM_FeIpError;
                            cache_VM_FeIpError = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_FeIpError = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_FeIpError;
                        }
                    }
                }

                public void PropertyChanged_VM_FeIpError(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_FeIpError_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_FeDhcp(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_FeDhcp)
                    {
                        if (cache_VM_FeDhcp != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_FeDhcp).PropertyChanged -= PropertyChanged_VM_FeDhcp;
                            cache_VM_FeDhcp = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_FeDhcp = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_FeDhcp;
                        }
                    }
                }

                public void PropertyChanged_VM_FeDhcp(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_FeDhcp_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ServerGw(global::Reactive.Bindings.ReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_ServerGw)
                    {
                        if (cache_VM_ServerGw != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ServerGw).PropertyChanged -= PropertyChanged_VM_ServerGw;
                            cache_VM_ServerGw = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ServerGw = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ServerGw;
                        }
                    }
                }

                public void PropertyChanged_VM_ServerGw(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ServerGw_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ServerGwError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_ServerGwError)
                    {
                        if (cache_VM_ServerGwError != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ServerGwError).PropertyChanged -= PropertyChanged_VM_ServerGwError;
                            cache_VM_ServerGwError = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ServerGwError = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ServerGwError;
                        }
                    }
                }

                public void PropertyChanged_VM_ServerGwError(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ServerGwError_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_IsServerStatic(global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_IsServerStatic)
                    {
                        if (cache_VM_IsServerStatic != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_IsServerStatic).PropertyChanged -= PropertyChanged_VM_IsServerStatic;
                            cache_VM_IsServerStatic = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_IsServerStatic = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_IsServerStatic;
                        }
                    }
                }

                public void PropertyChanged_VM_IsServerStatic(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<bool>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_IsServerStatic_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ServerMask(global::Reactive.Bindings.ReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_ServerMask)
                    {
                        if (cache_VM_ServerMask != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ServerMask).PropertyChanged -= PropertyChanged_VM_ServerMask;
                            cache_VM_ServerMask = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ServerMask = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ServerMask;
                        }
                    }
                }

                public void PropertyChanged_VM_ServerMask(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ServerMask_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ServerMaskError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_ServerMaskError)
                    {
                        if (cache_VM_ServerMaskError != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ServerMaskError).PropertyChanged -= PropertyChanged_VM_ServerMaskError;
                            cache_VM_ServerMaskError = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ServerMaskError = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ServerMaskError;
                        }
                    }
                }

                public void PropertyChanged_VM_ServerMaskError(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ServerMaskError_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ServerIp(global::Reactive.Bindings.ReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_ServerIp)
                    {
                        if (cache_VM_ServerIp != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ServerIp).PropertyChanged -= PropertyChanged_VM_ServerIp;
                            cache_VM_ServerIp = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ServerIp = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ServerIp;
                        }
                    }
                }

                public void PropertyChanged_VM_ServerIp(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ServerIp_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ServerIpError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj)
                {
                    if (obj != cache_VM_ServerIpError)
                    {
                        if (cache_VM_ServerIpError != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ServerIpError).PropertyChanged -= PropertyChanged_VM_ServerIpError;
                            cache_VM_ServerIpError = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ServerIpError = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ServerIpError;
                        }
                    }
                }

                public void PropertyChanged_VM_ServerIpError(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<string>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ServerIpError_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ServerDhcp(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_ServerDhcp)
                    {
                        if (cache_VM_ServerDhcp != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ServerDhcp).PropertyChanged -= PropertyChanged_VM_ServerDhcp;
                            cache_VM_ServerDhcp = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ServerDhcp = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ServerDhcp;
                        }
                    }
                }

                public void PropertyChanged_VM_ServerDhcp(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingNetworkView.SettingNetworkView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ServerDhcp_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void RegisterTwoWayListener_11(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_11_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_12(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_12_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_13(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_13_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_14(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.TextProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_14_Text();
                        }
                    });
                }

                public void RegisterTwoWayListener_15(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.TextProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_15_Text();
                        }
                    });
                }

                public void RegisterTwoWayListener_16(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_16_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_17(global::Windows.UI.Xaml.Controls.CheckBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_17_IsChecked();
                        }
                    });
                }

                public void RegisterTwoWayListener_18(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_18_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_19(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_19_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_20(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.TextProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_20_Text();
                        }
                    });
                }

                public void RegisterTwoWayListener_21(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.TextProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_21_Text();
                        }
                    });
                }

                public void RegisterTwoWayListener_22(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.TextProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_22_Text();
                        }
                    });
                }

                public void RegisterTwoWayListener_23(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_23_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_24(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.TextProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_24_Text();
                        }
                    });
                }

                public void RegisterTwoWayListener_25(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.TextProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_25_Text();
                        }
                    });
                }

                public void RegisterTwoWayListener_26(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.TextProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_26_Text();
                        }
                    });
                }

                public void RegisterTwoWayListener_27(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_27_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_37(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_37_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_38(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.TextProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_38_Text();
                        }
                    });
                }

                public void RegisterTwoWayListener_39(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.TextProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_39_Text();
                        }
                    });
                }

                public void RegisterTwoWayListener_40(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.TextProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_40_Text();
                        }
                    });
                }

                public void RegisterTwoWayListener_41(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_41_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_42(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.TextProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_42_Text();
                        }
                    });
                }

                public void RegisterTwoWayListener_43(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.TextProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_43_Text();
                        }
                    });
                }

                public void RegisterTwoWayListener_44(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.TextProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_44_Text();
                        }
                    });
                }

                public void RegisterTwoWayListener_45(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_45_SelectedIndex();
                        }
                    });
                }
            }
        }
    }
}

#pragma warning restore 1591
