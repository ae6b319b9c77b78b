// Stands in for the members of the UWP XAML compiler's x:Bind output for SettingCameraView.xaml that no
// committed piece (SettingCameraView*.cs) holds, written in the compiler's shape from the same bindings.
#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    partial class SettingCameraView
    {
        partial class SettingCameraView_obj1_Bindings
        {
            private const int NOT_PHASED = (1 << 31);

            private const int DATA_CHANGED = (1 << 30);

            private SettingCameraView_obj1_BindingsTracking bindingsTracking;

            public SettingCameraView_obj1_Bindings()
            {
                this.bindingsTracking = new SettingCameraView_obj1_BindingsTracking(this);
            }

            private global::Windows.UI.Xaml.Controls.StackPanel obj2;

            private global::Windows.UI.Xaml.Controls.ComboBox obj3;

            private global::Windows.UI.Xaml.Controls.ComboBox obj4;

            private global::Windows.UI.Xaml.Controls.ComboBox obj5;

            private global::Windows.UI.Xaml.Controls.ComboBox obj6;

            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj7;

            private global::Windows.UI.Xaml.Controls.ComboBox obj8;

            private global::Windows.UI.Xaml.Controls.StackPanel obj9;

            private global::Windows.UI.Xaml.Controls.StackPanel obj10;

            private global::Windows.UI.Xaml.Controls.ComboBox obj11;

            private global::Windows.UI.Xaml.Controls.ComboBox obj12;

            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox obj13;

            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox obj14;

            private global::Windows.UI.Xaml.Controls.ComboBox obj15;

            private global::Windows.UI.Xaml.Controls.ComboBox obj16;

            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox obj17;

            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox obj18;

            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj19;

            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj20;

            private global::Windows.UI.Xaml.Controls.StackPanel obj21;

            private global::Windows.UI.Xaml.Controls.StackPanel obj22;

            private global::Windows.UI.Xaml.Controls.StackPanel obj33;

            private global::Windows.UI.Xaml.Controls.StackPanel obj34;

            private void Update_VM_Stream169ResolutionList(global::System.Collections.ObjectModel.ObservableCollection<global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingCameraComboBoxViewModel> obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj18, obj, null);
                }
            }

            private void Update_VM_Stream169Resolution(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Stream169Resolution(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Stream169Resolution_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_Stream169Resolution_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj18, obj);
                }
            }

            private void Update_VM_StreamAudio(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_StreamAudio(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_StreamAudio_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_StreamAudio_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj19, obj);
                }
            }

            private void Update_VM_Proxy43Encord(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Proxy43Encord(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Proxy43Encord_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_Proxy43Encord_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj23, obj);
                }
            }

            private void Update_VM_Proxy43Save(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Proxy43Save(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Proxy43Save_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_Proxy43Save_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj23, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj24, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj25, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj26, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj27, obj);
                }
            }

            private void Update_VM_Proxy43Frame(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Proxy43Frame(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Proxy43Frame_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_Proxy43Frame_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj24, obj);
                }
            }

            private void Update_VM_Proxy43BitList(global::System.Collections.ObjectModel.ObservableCollection<global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingCameraComboBoxViewModel> obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj25, obj, null);
                }
            }

            private void Update_VM_Proxy43Bit(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Proxy43Bit(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Proxy43Bit_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_Proxy43Bit_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj25, obj);
                }
            }

            private void Update_VM_Proxy43ResolutionList(global::System.Collections.ObjectModel.ObservableCollection<global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingCameraComboBoxViewModel> obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj26, obj, null);
                }
            }

            private void Update_VM_Proxy43Resolution(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Proxy43Resolution(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Proxy43Resolution_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_Proxy43Resolution_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj26, obj);
                }
            }

            private void Update_VM_Proxy169Encord(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Proxy169Encord(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Proxy169Encord_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_Proxy169Encord_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj28, obj);
                }
            }

            private void Update_VM_Proxy169Save(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Proxy169Save(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Proxy169Save_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_Proxy169Save_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj28, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj29, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj30, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj31, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj32, obj);
                }
            }

            private void Update_VM_Proxy169Frame(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Proxy169Frame(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Proxy169Frame_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_Proxy169Frame_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj29, obj);
                }
            }

            private void Update_VM_Proxy169BitList(global::System.Collections.ObjectModel.ObservableCollection<global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingCameraComboBoxViewModel> obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj30, obj, null);
                }
            }

            private void Update_VM_Proxy169Bit(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Proxy169Bit(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Proxy169Bit_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_Proxy169Bit_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj30, obj);
                }
            }

            private void Update_VM_Proxy169ResolutionList(global::System.Collections.ObjectModel.ObservableCollection<global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingCameraComboBoxViewModel> obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj31, obj, null);
                }
            }

            private void Update_VM_Proxy169Resolution(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Proxy169Resolution(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Proxy169Resolution_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_Proxy169Resolution_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj31, obj);
                }
            }

            private void Update_VM_Main43Encord(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Main43Encord(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Main43Encord_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_Main43Encord_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj35, obj);
                }
            }

            private void Update_VM_Main43BitList(global::System.Collections.ObjectModel.ObservableCollection<global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingCameraComboBoxViewModel> obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj36, obj, null);
                }
            }

            private void Update_VM_Main43Bit(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Main43Bit(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Main43Bit_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_Main43Bit_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj36, obj);
                }
            }

            private void Update_VM_Main43Resolution(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Main43Resolution(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Main43Resolution_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_Main43Resolution_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj37, obj);
                }
            }

            private void Update_VM_Main169Encord(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Main169Encord(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Main169Encord_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_Main169Encord_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj38, obj);
                }
            }

            private void Update_VM_Main169BitList(global::System.Collections.ObjectModel.ObservableCollection<global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingCameraComboBoxViewModel> obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj39, obj, null);
                }
            }

            private void Update_VM_Main169Bit(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Main169Bit(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Main169Bit_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_Main169Bit_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj39, obj);
                }
            }

            private void Update_VM_Main169Resolution(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Main169Resolution(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_Main169Resolution_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_Main169Resolution_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj40, obj);
                }
            }

            private void Update_VM_RecordWind(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_RecordWind(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_RecordWind_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_RecordWind_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj41, obj);
                }
            }

            private void Update_VM_RecordGain(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_RecordGain(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_RecordGain_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_RecordGain_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj42, obj);
                }
            }

            private void Update_VM_RecordVoice(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_RecordVoice(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_RecordVoice_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_RecordVoice_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj43, obj);
                }
            }

            private void Update_VM_RecordPower(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_RecordPower(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_RecordPower_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_RecordPower_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj44, obj);
                }
            }

            private void Update_VM_RecordPreAudio(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_RecordPreAudio(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_RecordPreAudio_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_RecordPreAudio_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj45, obj);
                }
            }

            private void Update_VM_RecordingPreTimeList(global::System.Collections.ObjectModel.ObservableCollection<global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingCameraComboBoxViewModel> obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj46, obj, null);
                }
            }

            private void Update_VM_RecordPreVideo(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_RecordPreVideo(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_RecordPreVideo_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_RecordPreVideo_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj46, obj);
                }
            }

            private void Update_VM_RecordModeEvent(global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_RecordModeEvent(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_RecordModeEvent_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_RecordModeEvent_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj46, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj47, obj);
                }
            }

            private void Update_VM_RecordTime(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_RecordTime(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_RecordTime_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_RecordTime_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj47, obj);
                }
            }

            private void Update_VM_RecordMode(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_RecordMode(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_RecordMode_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_RecordMode_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj48, obj);
                }
            }

            private void Update_VM_OsdMax(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_OsdMax(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_OsdMax_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_OsdMax_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_SpinButton_Value(this.obj49, obj);
                }
            }

            private void Update_VM_IsOfficerOsd(global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_IsOfficerOsd(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_IsOfficerOsd_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_IsOfficerOsd_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj49, obj);
                }
            }

            private void Update_VM_OsdOfficer(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_OsdOfficer(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_OsdOfficer_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_OsdOfficer_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj50, obj);
                }
            }

            private void Update_VM_OsdDate(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_OsdDate(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_OsdDate_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_OsdDate_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj51, obj);
                }
            }

            private void Update_VM_ViewRecord(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ViewRecord(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_ViewRecord_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_ViewRecord_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj52, obj);
                }
            }

            private void Update_VM_ViewAspect(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ViewAspect(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM_ViewAspect_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_ViewAspect_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj53, obj);
                }
            }

            private void UpdateTwoWay_3_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.CameraImageStabilization != null)
                            {
                                this.dataRoot.VM.CameraImageStabilization.Value = this.obj3.SelectedIndex;
                            }
                        }
                    }
                }
            }

            private void UpdateTwoWay_4_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.CameraBrightness != null)
                            {
                                this.dataRoot.VM.CameraBrightness.Value = this.obj4.SelectedIndex;
                            }
                        }
                    }
                }
            }

            private void UpdateTwoWay_5_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.CameraSharpness != null)
                            {
                                this.dataRoot.VM.CameraSharpness.Value = this.obj5.SelectedIndex;
                            }
                        }
                    }
                }
            }

            private void UpdateTwoWay_6_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.CameraDayNight != null)
                            {
                                this.dataRoot.VM.CameraDayNight.Value = this.obj6.SelectedIndex;
                            }
                        }
                    }
                }
            }

            private void UpdateTwoWay_7_IsOn()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.CameraBlack != null)
                            {
                                this.dataRoot.VM.CameraBlack.Value = this.obj7.IsOn;
                            }
                        }
                    }
                }
            }

            private void UpdateTwoWay_8_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.CameraAgc != null)
                            {
                                this.dataRoot.VM.CameraAgc.Value = this.obj8.SelectedIndex;
                            }
                        }
                    }
                }
            }

            private void UpdateTwoWay_11_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.Stream43Encord != null)
                            {
                                this.dataRoot.VM.Stream43Encord.Value = this.obj11.SelectedIndex;
                            }
                        }
                    }
                }
            }

            private void UpdateTwoWay_12_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.Stream43Frame != null)
                            {
                                this.dataRoot.VM.Stream43Frame.Value = this.obj12.SelectedIndex;
                            }
                        }
                    }
                }
            }

            private void UpdateTwoWay_13_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.Stream43Bit != null)
                            {
                                this.dataRoot.VM.Stream43Bit.Value = this.obj13.SelectedIndex;
                            }
                        }
                    }
                }
            }

            private void UpdateTwoWay_14_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.Stream43Resolution != null)
                            {
                                this.dataRoot.VM.Stream43Resolution.Value = this.obj14.SelectedIndex;
                            }
                        }
                    }
                }
            }

            private void UpdateTwoWay_15_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.Stream169Encord != null)
                            {
                                this.dataRoot.VM.Stream169Encord.Value = this.obj15.SelectedIndex;
                            }
                        }
                    }
                }
            }

            private void UpdateTwoWay_16_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.Stream169Frame != null)
                            {
                                this.dataRoot.VM.Stream169Frame.Value = this.obj16.SelectedIndex;
                            }
                        }
                    }
                }
            }

            private void UpdateTwoWay_17_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.Stream169Bit != null)
                            {
                                this.dataRoot.VM.Stream169Bit.Value = this.obj17.SelectedIndex;
                            }
                        }
                    }
                }
            }

            private void UpdateTwoWay_18_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.Stream169Resolution != null)
                            {
                                this.dataRoot.VM.Stream169Resolution.Value = this.obj18.SelectedIndex;
                            }
                        }
                    }
                }
            }

            private void UpdateTwoWay_19_IsOn()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.StreamAudio != null)
                            {
                                this.dataRoot.VM.StreamAudio.Value = this.obj19.IsOn;
                            }
                        }
                    }
                }
            }

            private void UpdateTwoWay_20_IsOn()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.StreamStreaming != null)
                            {
                                this.dataRoot.VM.StreamStreaming.Value = this.obj20.IsOn;
                            }
                        }
                    }
                }
            }

            partial class SettingCameraView_obj1_BindingsTracking
            {
                public void UpdateChildListeners_VM_CameraBlack(global::Reactive.Bindings.ReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_CameraBlack)
                    {
                        if (cache_VM_CameraBlack != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_CameraBlack).PropertyChanged -= PropertyChanged_VM_CameraBlack;
                            cache_VM_CameraBlack = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_CameraBlack = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_CameraBlack;
                        }
                    }
                }

                public void PropertyChanged_VM_CameraBlack(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<bool> obj = sender as global::Reactive.Bindings.ReactiveProperty<bool>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_CameraBlack_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_CameraAgc(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_CameraAgc)
                    {
                        if (cache_VM_CameraAgc != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_CameraAgc).PropertyChanged -= PropertyChanged_VM_CameraAgc;
                            cache_VM_CameraAgc = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_CameraAgc = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_CameraAgc;
                        }
                    }
                }

                public void PropertyChanged_VM_CameraAgc(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_CameraAgc_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_VisibilityAspect169(global::Reactive.Bindings.ReadOnlyReactiveProperty<global::Windows.UI.Xaml.Visibility> obj)
                {
                    if (obj != cache_VM_VisibilityAspect169)
                    {
                        if (cache_VM_VisibilityAspect169 != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_VisibilityAspect169).PropertyChanged -= PropertyChanged_VM_VisibilityAspect169;
                            cache_VM_VisibilityAspect169 = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_VisibilityAspect169 = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_VisibilityAspect169;
                        }
                    }
                }

                public void PropertyChanged_VM_VisibilityAspect169(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<global::Windows.UI.Xaml.Visibility> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<global::Windows.UI.Xaml.Visibility>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_VisibilityAspect169_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_VisibilityAspect43(global::Reactive.Bindings.ReadOnlyReactiveProperty<global::Windows.UI.Xaml.Visibility> obj)
                {
                    if (obj != cache_VM_VisibilityAspect43)
                    {
                        if (cache_VM_VisibilityAspect43 != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_VisibilityAspect43).PropertyChanged -= PropertyChanged_VM_VisibilityAspect43;
                            cache_VM_VisibilityAspect43 = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_VisibilityAspect43 = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_VisibilityAspect43;
                        }
                    }
                }

                public void PropertyChanged_VM_VisibilityAspect43(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<global::Windows.UI.Xaml.Visibility> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<global::Windows.UI.Xaml.Visibility>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_VisibilityAspect43_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_Stream43Encord(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Stream43Encord)
                    {
                        if (cache_VM_Stream43Encord != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Stream43Encord).PropertyChanged -= PropertyChanged_VM_Stream43Encord;
                            cache_VM_Stream43Encord = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Stream43Encord = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_Stream43Encord;
                        }
                    }
                }

                public void PropertyChanged_VM_Stream43Encord(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_Stream43Encord_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_StreamStreaming(global::Reactive.Bindings.ReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_StreamStreaming)
                    {
                        if (cache_VM_StreamStreaming != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_StreamStreaming).PropertyChanged -= PropertyChanged_VM_StreamStreaming;
                            cache_VM_StreamStreaming = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_StreamStreaming = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_StreamStreaming;
                        }
                    }
                }

                public void PropertyChanged_VM_StreamStreaming(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<bool> obj = sender as global::Reactive.Bindings.ReactiveProperty<bool>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_StreamStreaming_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_Stream43Frame(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Stream43Frame)
                    {
                        if (cache_VM_Stream43Frame != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Stream43Frame).PropertyChanged -= PropertyChanged_VM_Stream43Frame;
                            cache_VM_Stream43Frame = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Stream43Frame = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_Stream43Frame;
                        }
                    }
                }

                public void PropertyChanged_VM_Stream43Frame(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_Stream43Frame_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_Stream43Bit(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Stream43Bit)
                    {
                        if (cache_VM_Stream43Bit != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Stream43Bit).PropertyChanged -= PropertyChanged_VM_Stream43Bit;
                            cache_VM_Stream43Bit = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Stream43Bit = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_Stream43Bit;
                        }
                    }
                }

                public void PropertyChanged_VM_Stream43Bit(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_Stream43Bit_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_Stream43Resolution(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Stream43Resolution)
                    {
                        if (cache_VM_Stream43Resolution != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Stream43Resolution).PropertyChanged -= PropertyChanged_VM_Stream43Resolution;
                            cache_VM_Stream43Resolution = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Stream43Resolution = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_Stream43Resolution;
                        }
                    }
                }

                public void PropertyChanged_VM_Stream43Resolution(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_Stream43Resolution_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_Stream169Encord(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Stream169Encord)
                    {
                        if (cache_VM_Stream169Encord != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Stream169Encord).PropertyChanged -= PropertyChanged_VM_Stream169Encord;
                            cache_VM_Stream169Encord = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Stream169Encord = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_Stream169Encord;
                        }
                    }
                }

                public void PropertyChanged_VM_Stream169Encord(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_Stream169Encord_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_Stream169Frame(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Stream169Frame)
                    {
                        if (cache_VM_Stream169Frame != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Stream169Frame).PropertyChanged -= PropertyChanged_VM_Stream169Frame;
                            cache_VM_Stream169Frame = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Stream169Frame = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_Stream169Frame;
                        }
                    }
                }

                public void PropertyChanged_VM_Stream169Frame(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_Stream169Frame_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_Stream169Bit(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Stream169Bit)
                    {
                        if (cache_VM_Stream169Bit != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Stream169Bit).PropertyChanged -= PropertyChanged_VM_Stream169Bit;
                            cache_VM_Stream169Bit = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Stream169Bit = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_Stream169Bit;
                        }
                    }
                }

                public void PropertyChanged_VM_Stream169Bit(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_Stream169Bit_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_Stream169Resolution(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Stream169Resolution)
                    {
                        if (cache_VM_Stream169Resolution != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Stream169Resolution).PropertyChanged -= PropertyChanged_VM_Stream169Resolution;
                            cache_VM_Stream169Resolution = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Stream169Resolution = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_Stream169Resolution;
                        }
                    }
                }

                public void PropertyChanged_VM_Stream169Resolution(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_Stream169Resolution_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_StreamAudio(global::Reactive.Bindings.ReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_StreamAudio)
                    {
                        if (cache_VM_StreamAudio != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_StreamAudio).PropertyChanged -= PropertyChanged_VM_StreamAudio;
                            cache_VM_StreamAudio = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_StreamAudio = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_StreamAudio;
                        }
                    }
                }

                public void PropertyChanged_VM_StreamAudio(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<bool> obj = sender as global::Reactive.Bindings.ReactiveProperty<bool>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_StreamAudio_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_Proxy43Encord(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Proxy43Encord)
                    {
                        if (cache_VM_Proxy43Encord != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Proxy43Encord).PropertyChanged -= PropertyChanged_VM_Proxy43Encord;
                            cache_VM_Proxy43Encord = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Proxy43Encord = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_Proxy43Encord;
                        }
                    }
                }

                public void PropertyChanged_VM_Proxy43Encord(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_Proxy43Encord_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_Proxy43Save(global::Reactive.Bindings.ReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_Proxy43Save)
                    {
                        if (cache_VM_Proxy43Save != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Proxy43Save).PropertyChanged -= PropertyChanged_VM_Proxy43Save;
                            cache_VM_Proxy43Save = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Proxy43Save = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_Proxy43Save;
                        }
                    }
                }

                public void PropertyChanged_VM_Proxy43Save(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<bool> obj = sender as global::Reactive.Bindings.ReactiveProperty<bool>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_Proxy43Save_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_Proxy43Frame(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Proxy43Frame)
                    {
                        if (cache_VM_Proxy43Frame != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Proxy43Frame).PropertyChanged -= PropertyChanged_VM_Proxy43Frame;
                            cache_VM_Proxy43Frame = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Proxy43Frame = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_Proxy43Frame;
                        }
                    }
                }

                public void PropertyChanged_VM_Proxy43Frame(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_Proxy43Frame_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_Proxy43Bit(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Proxy43Bit)
                    {
                        if (cache_VM_Proxy43Bit != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Proxy43Bit).PropertyChanged -= PropertyChanged_VM_Proxy43Bit;
                            cache_VM_Proxy43Bit = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Proxy43Bit = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_Proxy43Bit;
                        }
                    }
                }

                public void PropertyChanged_VM_Proxy43Bit(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_Proxy43Bit_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_Proxy43Resolution(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Proxy43Resolution)
                    {
                        if (cache_VM_Proxy43Resolution != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Proxy43Resolution).PropertyChanged -= PropertyChanged_VM_Proxy43Resolution;
                            cache_VM_Proxy43Resolution = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Proxy43Resolution = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_Proxy43Resolution;
                        }
                    }
                }

                public void PropertyChanged_VM_Proxy43Resolution(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_Proxy43Resolution_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_RecordMode(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_RecordMode)
                    {
                        if (cache_VM_RecordMode != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_RecordMode).PropertyChanged -= PropertyChanged_VM_RecordMode;
                            cache_VM_RecordMode = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_RecordMode = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_RecordMode;
                        }
                    }
                }

                public void UpdateChildListeners_VM_OsdMax(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_OsdMax)
                    {
                        if (cache_VM_OsdMax != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_OsdMax).PropertyChanged -= PropertyChanged_VM_OsdMax;
                            cache_VM_OsdMax = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_OsdMax = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_OsdMax;
                        }
                    }
                }

                public void PropertyChanged_VM_OsdMax(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_OsdMax_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_IsOfficerOsd(global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_IsOfficerOsd)
                    {
                        if (cache_VM_IsOfficerOsd != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_IsOfficerOsd).PropertyChanged -= PropertyChanged_VM_IsOfficerOsd;
                            cache_VM_IsOfficerOsd = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_IsOfficerOsd = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_IsOfficerOsd;
                        }
                    }
                }

                public void PropertyChanged_VM_IsOfficerOsd(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<bool>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_IsOfficerOsd_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_OsdOfficer(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_OsdOfficer)
                    {
                        if (cache_VM_OsdOfficer != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_OsdOfficer).PropertyChanged -= PropertyChanged_VM_OsdOfficer;
                            cache_VM_OsdOfficer = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_OsdOfficer = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_OsdOfficer;
                        }
                    }
                }

                public void PropertyChanged_VM_OsdOfficer(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_OsdOfficer_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_OsdDate(global::Reactive.Bindings.ReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_OsdDate)
                    {
                        if (cache_VM_OsdDate != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_OsdDate).PropertyChanged -= PropertyChanged_VM_OsdDate;
                            cache_VM_OsdDate = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_OsdDate = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_OsdDate;
                        }
                    }
                }

                public void PropertyChanged_VM_OsdDate(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<bool> obj = sender as global::Reactive.Bindings.ReactiveProperty<bool>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_OsdDate_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ViewRecord(global::Reactive.Bindings.ReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_ViewRecord)
                    {
                        if (cache_VM_ViewRecord != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ViewRecord).PropertyChanged -= PropertyChanged_VM_ViewRecord;
                            cache_VM_ViewRecord = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ViewRecord = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ViewRecord;
                        }
                    }
                }

                public void PropertyChanged_VM_ViewRecord(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<bool> obj = sender as global::Reactive.Bindings.ReactiveProperty<bool>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ViewRecord_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ViewAspect(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_ViewAspect)
                    {
                        if (cache_VM_ViewAspect != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ViewAspect).PropertyChanged -= PropertyChanged_VM_ViewAspect;
                            cache_VM_ViewAspect = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ViewAspect = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ViewAspect;
                        }
                    }
                }

                public void PropertyChanged_VM_ViewAspect(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ViewAspect_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void RegisterTwoWayListener_3(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_3_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_4(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_4_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_5(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_5_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_6(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_6_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_7(global::Windows.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_7_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_8(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_8_SelectedIndex();
                        }
                    });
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

                public void RegisterTwoWayListener_13(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox sourceObject)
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

                public void RegisterTwoWayListener_14(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_14_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_15(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_15_SelectedIndex();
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

                public void RegisterTwoWayListener_17(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_17_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_18(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox sourceObject)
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

                public void RegisterTwoWayListener_19(global::Windows.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_19_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_20(global::Windows.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_20_IsOn();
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

                public void RegisterTwoWayListener_24(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_24_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_25(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_25_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_26(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_26_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_27(global::Windows.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_27_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_28(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_28_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_29(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_29_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_30(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_30_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_31(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_31_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_32(global::Windows.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_32_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_35(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_35_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_36(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_36_SelectedIndex();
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

                public void RegisterTwoWayListener_38(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_38_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_39(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_39_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_40(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_40_SelectedIndex();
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

                public void RegisterTwoWayListener_42(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_42_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_43(global::Windows.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_43_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_44(global::Windows.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_44_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_45(global::Windows.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_45_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_46(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_46_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_47(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_47_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_48(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_48_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_49(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton.ValueProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_49_Value();
                        }
                    });
                }

                public void RegisterTwoWayListener_50(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_50_SelectedIndex();
                        }
                    });
                }

                public void RegisterTwoWayListener_51(global::Windows.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_51_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_52(global::Windows.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_52_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_53(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_53_SelectedIndex();
                        }
                    });
                }
            }
        }
    }
}

#pragma warning restore 1591
