#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public partial class SettingDeviceView : global::Windows.UI.Xaml.Controls.Page, global::Windows.UI.Xaml.Markup.IComponentConnector, global::Windows.UI.Xaml.Markup.IComponentConnector2
    {
        private partial class SettingDeviceView_obj1_Bindings :
            global::Windows.UI.Xaml.Markup.IComponentConnector,
            ISettingDeviceView_Bindings
        {
            private partial class SettingDeviceView_obj1_BindingsTracking
            {
                public void UpdateChildListeners_VM_Vibration(global::Reactive.Bindings.ReactiveProperty<System.Boolean> obj)
                {
                    if (obj != cache_VM_Vibration)
                    {
                        if (cache_VM_Vibration != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Vibration).PropertyChanged -= PropertyChanged_VM_Vibration;
                            cache_VM_Vibration = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Vibration = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_Vibration;
                        }
                    }
                }
                
                public void PropertyChanged_VM_LedMute(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<System.Boolean> sourceObj = sender as global::Reactive.Bindings.ReactiveProperty<System.Boolean>;
                        if (string.IsNullOrEmpty(propName))
                        {
                            //  VM_LedMute was changed. Update any bindings that
                            //  might be listening. Use sourceObj if available.
                            if (sourceObj != null)
                            {
                                bindings.Update_VM_LedMute_Value(sourceObj.Value, DATA_CHANGED);
                            }
                        }
                        else if (propName == "Value")
                        {
                            //  VM_LedMute.Value was changed. Update any
                            //  bindings that are listening to it. Use sourceObj
                            //  if available.
                            if (sourceObj != null)
                            {
                                bindings.Update_VM_LedMute_Value(sourceObj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }
                
                public void UpdateChildListeners_VM_LedMute(Reactive.Bindings.ReactiveProperty<System.Boolean> obj)
                {
                    if (obj != cache_VM_LedMute)
                    {
                        if (cache_VM_LedMute != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_LedMute).PropertyChanged -= PropertyChanged_VM_LedMute;
                            cache_VM_LedMute = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_LedMute = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_LedMute;
                        }
                    }
                }
                
                public void PropertyChanged_VM_LedRec(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<System.Boolean> sourceObj = sender as global::Reactive.Bindings.ReactiveProperty<System.Boolean>;
                        if (string.IsNullOrEmpty(propName))
                        {
                            //  VM_LedRec was changed. Update any bindings that
                            //  might be listening. Use sourceObj if available.
                            if (sourceObj != null)
                            {
                                bindings.Update_VM_LedRec_Value(sourceObj.Value, DATA_CHANGED);
                            }
                        }
                        else if (propName == "Value")
                        {
                            //  VM_LedRec.Value was changed. Update any
                            //  bindings that are listening to it. Use sourceObj
                            //  if available.
                            if (sourceObj != null)
                            {
                                bindings.Update_VM_LedRec_Value(sourceObj.Value, DATA_CHANGED);
                            }
                        }
                    }
                }
                
                public void UpdateChildListeners_VM_LedRec(Reactive.Bindings.ReactiveProperty<System.Boolean> obj)
                {
                    if (obj != cache_VM_LedRec)
                    {
                        if (cache_VM_LedRec != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_LedRec).PropertyChanged -= PropertyChanged_VM_LedRec;
                            cache_VM_LedRec = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_LedRec = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_LedRec;
                        }
                    }
                }

                public void RegisterTwoWayListener_11(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_11_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_12(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_12_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_13(global::Windows.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_13_IsOn();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_14(global::Windows.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_14_IsOn();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_15(global::Windows.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_15_IsOn();
                        }
                    });
                }

                public void RegisterTwoWayListener_17(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.TextProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_17_Text();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_18(global::Windows.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_18_IsOn();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_19(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.TextProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_19_Text();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_20(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_20_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_21(global::Windows.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_21_IsOn();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_22(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.TextProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_22_Text();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_23(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_23_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_24(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_24_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_25(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_25_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_26(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_26_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_27(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_27_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_28(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_28_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_29(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_29_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_30(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_30_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_31(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_31_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_32(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_32_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_33(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_33_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_34(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_34_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_35(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_35_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_36(global::Windows.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_36_IsOn();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_37(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_37_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_38(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_38_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_39(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_39_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_40(global::Windows.UI.Xaml.Controls.ToggleSwitch sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.ToggleSwitch.IsOnProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_40_IsOn();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_41(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_41_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_42(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_42_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_43(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_43_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_44(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_44_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_45(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_45_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_46(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_46_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_47(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_47_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_48(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_48_SelectedIndex();
                        }
                    });
                }
            
                public void RegisterTwoWayListener_49(global::Windows.UI.Xaml.Controls.ComboBox sourceObject)
                {
                    ((global::Windows.UI.Xaml.DependencyObject)sourceObject).RegisterPropertyChangedCallback(global::Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (sender, prop) =>
                    {
                        SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = TryGetBindingObject();
                        if (bindings != null)
                        {
                            bindings.UpdateTwoWay_49_SelectedIndex();
                        }
                    });
                }
            }
        }
    }
}

#pragma warning restore 1591
