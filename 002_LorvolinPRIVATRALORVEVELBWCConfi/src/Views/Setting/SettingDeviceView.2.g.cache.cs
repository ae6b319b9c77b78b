// Left out of the build: second declaration of six binding-cache fields
// (moved here unchanged from SettingDeviceView.2.g.cs; SettingDeviceView.2.xaml.cs declares the full set of these fields).
namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingDeviceView
    {
        private partial class SettingDeviceView_obj1_Bindings
        {
            private partial class SettingDeviceView_obj1_BindingsTracking
            {
                private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingDeviceViewModel cache_VM;
                private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_OthersAutoConfig;
                private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_OthersAutoFirm;
                private global::Reactive.Bindings.ReactiveProperty<bool> cache_VM_OthersHolster2;
                private global::Reactive.Bindings.ReactiveProperty<bool> cache_VM_OthersHolster1;
                private global::Reactive.Bindings.ReactiveProperty<bool> cache_VM_OthersCleraSp;
            }
        }
    }
}
