// Stands in for the members of the UWP XAML compiler's x:Bind output for SettingDeviceView.xaml that no
// committed piece (SettingDeviceView*.cs) holds, written in the compiler's shape from the same bindings.
#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    partial class SettingDeviceView
    {
        partial class SettingDeviceView_obj1_Bindings
        {
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingDeviceView dataRoot;

            private bool initialized = false;

            private const int NOT_PHASED = (1 << 31);

            private const int DATA_CHANGED = (1 << 30);

            private SettingDeviceView_obj1_BindingsTracking bindingsTracking;

            public SettingDeviceView_obj1_Bindings()
            {
                this.bindingsTracking = new SettingDeviceView_obj1_BindingsTracking(this);
            }

            private global::Windows.UI.Xaml.Controls.ComboBox obj11;

            private global::Windows.UI.Xaml.Controls.ComboBox obj12;

            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj13;

            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj14;

            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj15;

            private global::Windows.UI.Xaml.Controls.TextBox obj16;

            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj17;

            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj18;

            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj19;

            private global::Windows.UI.Xaml.Controls.ComboBox obj20;

            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj21;

            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox obj22;

            private global::Windows.UI.Xaml.Controls.ComboBox obj23;

            private global::Windows.UI.Xaml.Controls.ComboBox obj24;

            private global::Windows.UI.Xaml.Controls.ComboBox obj25;

            private global::Windows.UI.Xaml.Controls.ComboBox obj26;

            private global::Windows.UI.Xaml.Controls.ComboBox obj27;

            private global::Windows.UI.Xaml.Controls.ComboBox obj28;

            private global::Windows.UI.Xaml.Controls.ComboBox obj29;

            private global::Windows.UI.Xaml.Controls.ComboBox obj30;

            private global::Windows.UI.Xaml.Controls.ComboBox obj31;

            private global::Windows.UI.Xaml.Controls.ComboBox obj32;

            private global::Windows.UI.Xaml.Controls.ComboBox obj33;

            private global::Windows.UI.Xaml.Controls.ComboBox obj34;

            private global::Windows.UI.Xaml.Controls.ComboBox obj35;

            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj36;

            private global::Windows.UI.Xaml.Controls.ComboBox obj37;

            private global::Windows.UI.Xaml.Controls.ComboBox obj38;

            private global::Windows.UI.Xaml.Controls.ComboBox obj39;

            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj40;

            private global::Windows.UI.Xaml.Controls.ComboBox obj41;

            private global::Windows.UI.Xaml.Controls.ComboBox obj42;

            private global::Windows.UI.Xaml.Controls.ComboBox obj43;

            private global::Windows.UI.Xaml.Controls.ComboBox obj44;

            private global::Windows.UI.Xaml.Controls.ComboBox obj45;

            private global::Windows.UI.Xaml.Controls.ComboBox obj46;

            private global::Windows.UI.Xaml.Controls.ComboBox obj47;

            private global::Windows.UI.Xaml.Controls.ComboBox obj48;

            private global::Windows.UI.Xaml.Controls.ComboBox obj49;

            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj50;

            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj51;

            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj52;

            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    case 11: // ComboBox
                        this.obj11 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_11(this.obj11);
                        break;
                    case 12: // ComboBox
                        this.obj12 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_12(this.obj12);
                        break;
                    case 13: // ToggleSwitch
                        this.obj13 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_13(this.obj13);
                        break;
                    case 14: // ToggleSwitch
                        this.obj14 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_14(this.obj14);
                        break;
                    case 15: // ToggleSwitch
                        this.obj15 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_15(this.obj15);
                        break;
                    case 16: // TextBox
                        this.obj16 = (global::Windows.UI.Xaml.Controls.TextBox)target;
                        break;
                    case 17: // ErrorTextBox
                        this.obj17 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_17(this.obj17);
                        break;
                    case 18: // ToggleSwitch
                        this.obj18 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_18(this.obj18);
                        break;
                    case 19: // ErrorTextBox
                        this.obj19 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_19(this.obj19);
                        break;
                    case 20: // ComboBox
                        this.obj20 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_20(this.obj20);
                        break;
                    case 21: // ToggleSwitch
                        this.obj21 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_21(this.obj21);
                        break;
                    case 22: // ErrorTextBox
                        this.obj22 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_22(this.obj22);
                        break;
                    case 23: // ComboBox
                        this.obj23 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_23(this.obj23);
                        break;
                    case 24: // ComboBox
                        this.obj24 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_24(this.obj24);
                        break;
                    case 25: // ComboBox
                        this.obj25 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_25(this.obj25);
                        break;
                    case 26: // ComboBox
                        this.obj26 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_26(this.obj26);
                        break;
                    case 27: // ComboBox
                        this.obj27 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_27(this.obj27);
                        break;
                    case 28: // ComboBox
                        this.obj28 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_28(this.obj28);
                        break;
                    case 29: // ComboBox
                        this.obj29 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_29(this.obj29);
                        break;
                    case 30: // ComboBox
                        this.obj30 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_30(this.obj30);
                        break;
                    case 31: // ComboBox
                        this.obj31 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_31(this.obj31);
                        break;
                    case 32: // ComboBox
                        this.obj32 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_32(this.obj32);
                        break;
                    case 33: // ComboBox
                        this.obj33 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_33(this.obj33);
                        break;
                    case 34: // ComboBox
                        this.obj34 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_34(this.obj34);
                        break;
                    case 35: // ComboBox
                        this.obj35 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_35(this.obj35);
                        break;
                    case 36: // ToggleSwitch
                        this.obj36 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_36(this.obj36);
                        break;
                    case 37: // ComboBox
                        this.obj37 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_37(this.obj37);
                        break;
                    case 38: // ComboBox
                        this.obj38 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_38(this.obj38);
                        break;
                    case 39: // ComboBox
                        this.obj39 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_39(this.obj39);
                        break;
                    case 40: // ToggleSwitch
                        this.obj40 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_40(this.obj40);
                        break;
                    case 41: // ComboBox
                        this.obj41 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_41(this.obj41);
                        break;
                    case 42: // ComboBox
                        this.obj42 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_42(this.obj42);
                        break;
                    case 43: // ComboBox
                        this.obj43 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_43(this.obj43);
                        break;
                    case 44: // ComboBox
                        this.obj44 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_44(this.obj44);
                        break;
                    case 45: // ComboBox
                        this.obj45 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_45(this.obj45);
                        break;
                    case 46: // ComboBox
                        this.obj46 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_46(this.obj46);
                        break;
                    case 47: // ComboBox
                        this.obj47 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_47(this.obj47);
                        break;
                    case 48: // ComboBox
                        this.obj48 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_48(this.obj48);
                        break;
                    case 49: // ComboBox
                        this.obj49 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_49(this.obj49);
                        break;
                    case 50: // ToggleSwitch
                        this.obj50 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_50(this.obj50);
                        break;
                    case 51: // ToggleSwitch
                        this.obj51 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_51(this.obj51);
                        break;
                    case 52: // ToggleSwitch
                        this.obj52 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_52(this.obj52);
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
                    this.dataRoot = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingDeviceView)newDataRoot;
                    return true;
                }
                return false;
            }

            public void Loading(global::Windows.UI.Xaml.FrameworkElement src, object data)
            {
                this.Initialize();
            }

            private void Update_(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingDeviceView obj, int phase)
            {
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_VM(obj.VM, phase);
                    }
                }
            }

            partial class SettingDeviceView_obj1_BindingsTracking
            {
                public void UpdateChildListeners_VM_ClockEndMeridian(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_ClockEndMeridian)
                    {
                        if (cache_VM_ClockEndMeridian != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ClockEndMeridian).PropertyChanged -= PropertyChanged_VM_ClockEndMeridian;
                            cache_VM_ClockEndMeridian = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ClockEndMeridian = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ClockEndMeridian;
                        }
                    }
                }

                public void PropertyChanged_VM_ClockEndMeridian(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ClockEndMeridian_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ClockStartMonth(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_ClockStartMonth)
                    {
                        if (cache_VM_ClockStartMonth != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ClockStartMonth).PropertyChanged -= PropertyChanged_VM_ClockStartMonth;
                            cache_VM_ClockStartMonth = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ClockStartMonth = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ClockStartMonth;
                        }
                    }
                }

                public void PropertyChanged_VM_ClockStartMonth(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ClockStartMonth_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ClockStartWeek(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_ClockStartWeek)
                    {
                        if (cache_VM_ClockStartWeek != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ClockStartWeek).PropertyChanged -= PropertyChanged_VM_ClockStartWeek;
                            cache_VM_ClockStartWeek = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ClockStartWeek = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ClockStartWeek;
                        }
                    }
                }

                public void PropertyChanged_VM_ClockStartWeek(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ClockStartWeek_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ClockStartDay(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_ClockStartDay)
                    {
                        if (cache_VM_ClockStartDay != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ClockStartDay).PropertyChanged -= PropertyChanged_VM_ClockStartDay;
                            cache_VM_ClockStartDay = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ClockStartDay = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ClockStartDay;
                        }
                    }
                }

                public void PropertyChanged_VM_ClockStartDay(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ClockStartDay_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ClockStartHour(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_ClockStartHour)
                    {
                        if (cache_VM_ClockStartHour != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ClockStartHour).PropertyChanged -= PropertyChanged_VM_ClockStartHour;
                            cache_VM_ClockStartHour = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ClockStartHour = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ClockStartHour;
                        }
                    }
                }

                public void PropertyChanged_VM_ClockStartHour(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ClockStartHour_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ClockStartMeridian(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_ClockStartMeridian)
                    {
                        if (cache_VM_ClockStartMeridian != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ClockStartMeridian).PropertyChanged -= PropertyChanged_VM_ClockStartMeridian;
                            cache_VM_ClockStartMeridian = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ClockStartMeridian = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ClockStartMeridian;
                        }
                    }
                }

                public void PropertyChanged_VM_ClockStartMeridian(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ClockStartMeridian_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ClockZone(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_ClockZone)
                    {
                        if (cache_VM_ClockZone != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ClockZone).PropertyChanged -= PropertyChanged_VM_ClockZone;
                            cache_VM_ClockZone = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ClockZone = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ClockZone;
                        }
                    }
                }

                public void PropertyChanged_VM_ClockZone(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ClockZone_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_GpsDistance(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_GpsDistance)
                    {
                        if (cache_VM_GpsDistance != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_GpsDistance).PropertyChanged -= PropertyChanged_VM_GpsDistance;
                            cache_VM_GpsDistance = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_GpsDistance = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_GpsDistance;
                        }
                    }
                }

                public void PropertyChanged_VM_GpsDistance(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_GpsDistance_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_GpsInterval(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_GpsInterval)
                    {
                        if (cache_VM_GpsInterval != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_GpsInterval).PropertyChanged -= PropertyChanged_VM_GpsInterval;
                            cache_VM_GpsInterval = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_GpsInterval = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_GpsInterval;
                        }
                    }
                }

                public void PropertyChanged_VM_GpsInterval(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_GpsInterval_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_GpsUse(global::Reactive.Bindings.ReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_GpsUse)
                    {
                        if (cache_VM_GpsUse != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_GpsUse).PropertyChanged -= PropertyChanged_VM_GpsUse;
                            cache_VM_GpsUse = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_GpsUse = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_GpsUse;
                        }
                    }
                }

                public void PropertyChanged_VM_GpsUse(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<bool> obj = sender as global::Reactive.Bindings.ReactiveProperty<bool>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_GpsUse_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ButtonClassifyMulti(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_ButtonClassifyMulti)
                    {
                        if (cache_VM_ButtonClassifyMulti != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ButtonClassifyMulti).PropertyChanged -= PropertyChanged_VM_ButtonClassifyMulti;
                            cache_VM_ButtonClassifyMulti = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ButtonClassifyMulti = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ButtonClassifyMulti;
                        }
                    }
                }

                public void PropertyChanged_VM_ButtonClassifyMulti(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ButtonClassifyMulti_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ButtonMute(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_ButtonMute)
                    {
                        if (cache_VM_ButtonMute != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ButtonMute).PropertyChanged -= PropertyChanged_VM_ButtonMute;
                            cache_VM_ButtonMute = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ButtonMute = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ButtonMute;
                        }
                    }
                }

                public void PropertyChanged_VM_ButtonMute(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ButtonMute_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ButtonRec(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_ButtonRec)
                    {
                        if (cache_VM_ButtonRec != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ButtonRec).PropertyChanged -= PropertyChanged_VM_ButtonRec;
                            cache_VM_ButtonRec = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ButtonRec = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ButtonRec;
                        }
                    }
                }

                public void PropertyChanged_VM_ButtonRec(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ButtonRec_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ButtonStart(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_ButtonStart)
                    {
                        if (cache_VM_ButtonStart != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ButtonStart).PropertyChanged -= PropertyChanged_VM_ButtonStart;
                            cache_VM_ButtonStart = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ButtonStart = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ButtonStart;
                        }
                    }
                }

                public void PropertyChanged_VM_ButtonStart(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ButtonStart_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ButtonStartup(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_ButtonStartup)
                    {
                        if (cache_VM_ButtonStartup != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ButtonStartup).PropertyChanged -= PropertyChanged_VM_ButtonStartup;
                            cache_VM_ButtonStartup = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ButtonStartup = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ButtonStartup;
                        }
                    }
                }

                public void PropertyChanged_VM_ButtonStartup(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ButtonStartup_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_ButtonStop(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_ButtonStop)
                    {
                        if (cache_VM_ButtonStop != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_ButtonStop).PropertyChanged -= PropertyChanged_VM_ButtonStop;
                            cache_VM_ButtonStop = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_ButtonStop = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_ButtonStop;
                        }
                    }
                }

                public void PropertyChanged_VM_ButtonStop(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_ButtonStop_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_LcdDisplayTime(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_LcdDisplayTime)
                    {
                        if (cache_VM_LcdDisplayTime != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_LcdDisplayTime).PropertyChanged -= PropertyChanged_VM_LcdDisplayTime;
                            cache_VM_LcdDisplayTime = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_LcdDisplayTime = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_LcdDisplayTime;
                        }
                    }
                }

                public void PropertyChanged_VM_LcdDisplayTime(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_LcdDisplayTime_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_LcdBrightness(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_LcdBrightness)
                    {
                        if (cache_VM_LcdBrightness != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_LcdBrightness).PropertyChanged -= PropertyChanged_VM_LcdBrightness;
                            cache_VM_LcdBrightness = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_LcdBrightness = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_LcdBrightness;
                        }
                    }
                }

                public void PropertyChanged_VM_LcdBrightness(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_LcdBrightness_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_VibrationNotify(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_VibrationNotify)
                    {
                        if (cache_VM_VibrationNotify != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_VibrationNotify).PropertyChanged -= PropertyChanged_VM_VibrationNotify;
                            cache_VM_VibrationNotify = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_VibrationNotify = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_VibrationNotify;
                        }
                    }
                }

                public void PropertyChanged_VM_VibrationNotify(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_VibrationNotify_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void PropertyChanged_VM_Vibration(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<bool> obj = sender as global::Reactive.Bindings.ReactiveProperty<bool>;
                        if (global::System.String.IsNullOrEmpty(propName) || propName == "Value")
                        {
                            if (obj != null)
                            {
                                bindings.Update_VM_Vibration_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void RegisterTwoWayListener_50(global::Windows.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    sourceObject.RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        var bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_50_IsOn();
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
            }
        }
    }
}

#pragma warning restore 1591
