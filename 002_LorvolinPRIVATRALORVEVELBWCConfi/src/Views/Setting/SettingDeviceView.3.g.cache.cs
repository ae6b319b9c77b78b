// Left out of the build: second declaration of three binding-cache fields
// (moved here unchanged from SettingDeviceView.3.g.cs; SettingDeviceView.2.xaml.cs declares the full set of these fields).
namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingDeviceView
    {
        private partial class SettingDeviceView_obj1_Bindings
        {
            private partial class SettingDeviceView_obj1_BindingsTracking
            {
                global::Reactive.Bindings.ReactiveProperty<System.Boolean> cache_VM_Vibration;
                global::Reactive.Bindings.ReactiveProperty<System.Boolean> cache_VM_LedMute;
                global::Reactive.Bindings.ReactiveProperty<System.Boolean> cache_VM_LedRec;
            }
        }
    }
}
