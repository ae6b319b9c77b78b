// XAML compiler output (x:Bind code) for SettingDeviceView.xaml, moved unchanged out of SettingDeviceView.2.xaml.cs; built only where that compiler does not run.
namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting {
    using CustomComponent;
    using System;
    using System.Diagnostics;
    using Windows.Foundation;
    using Windows.UI.Xaml;
    using Windows.UI.Xaml.Automation.Peers;
    using Windows.UI.Xaml.Automation.Provider;
    using Windows.UI.Xaml.Controls;
    using Windows.UI.Xaml.Controls.Primitives;
    using Windows.UI.Xaml.Data;
    using Windows.UI.Xaml.Documents;
    using Windows.UI.Xaml.Input;
    using Windows.UI.Xaml.Media;
    using Windows.UI.Xaml.Media.Animation;
    using Windows.UI.Xaml.Navigation;


    /// <summary>
    /// SettingDeviceView
    /// </summary>
    public sealed partial class SettingDeviceView : global::Windows.UI.Xaml.Controls.Page, global::Windows.UI.Xaml.Markup.IComponentConnector, global::Windows.UI.Xaml.Markup.IComponentConnector2 {

        private partial class SettingDeviceView_obj1_Bindings :
            global::Windows.UI.Xaml.Markup.IComponentConnector,
            ISettingDeviceView_Bindings
        {
            private void Update_VM_LcdDisplayTime(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_LcdDisplayTime(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_LcdDisplayTime_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_LcdDisplayTime_Value(int obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                    global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingDeviceView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj47, obj);
                }
            }
            private void Update_VM_LcdBrightness(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_LcdBrightness(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_LcdBrightness_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_LcdBrightness_Value(int obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                    global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingDeviceView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj48, obj);
                }
            }
            private void Update_VM_VibrationNotify(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_VibrationNotify(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_VibrationNotify_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_VibrationNotify_Value(int obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                    global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingDeviceView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj49, obj);
                }
            }
            private void Update_VM_Vibration(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Vibration(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_Vibration_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_Vibration_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                    global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingDeviceView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj50, obj);
                }
            }
            private void Update_VM_LedMute(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_LedMute(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_LedMute_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_LedMute_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                    global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingDeviceView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj51, obj);
                }
            }
            private void Update_VM_LedRec(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_LedRec(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_LedRec_Value(obj.Value, phase);
                    }
                }
            }
            private void Update_VM_LedRec_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 31) | (1 << 30) | (1 << 0))) != 0)
                {
                    global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingDeviceView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj52, obj);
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
                            if (this.dataRoot.VM.OthersAutoConfig != null)
                            {
                                this.dataRoot.VM.OthersAutoConfig.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj11).SelectedIndex;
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
                            if (this.dataRoot.VM.OthersAutoFirm != null)
                            {
                                this.dataRoot.VM.OthersAutoFirm.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj12).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_13_IsOn()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.OthersHolster2 != null)
                            {
                                this.dataRoot.VM.OthersHolster2.Value = this.obj13.IsOn;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_14_IsOn()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.OthersHolster1 != null)
                            {
                                this.dataRoot.VM.OthersHolster1.Value = this.obj14.IsOn;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_15_IsOn()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.OthersCleraSp != null)
                            {
                                this.dataRoot.VM.OthersCleraSp.Value = this.obj15.IsOn;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_17_Text()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.OthersBltName != null)
                            {
                                this.dataRoot.VM.OthersBltName.Value = this.obj17.Text;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_18_IsOn()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.OthersBlt != null)
                            {
                                this.dataRoot.VM.OthersBlt.Value = this.obj18.IsOn;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_19_Text()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.OthersCameraId != null)
                            {
                                this.dataRoot.VM.OthersCameraId.Value = this.obj19.Text;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_20_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.CovertStartup != null)
                            {
                                this.dataRoot.VM.CovertStartup.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj20).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_21_IsOn()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.CovertMode != null)
                            {
                                this.dataRoot.VM.CovertMode.Value = this.obj21.IsOn;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_22_Text()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ClockNtp != null)
                            {
                                this.dataRoot.VM.ClockNtp.Value = this.obj22.Text;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_23_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ClockAuto != null)
                            {
                                this.dataRoot.VM.ClockAuto.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj23).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_24_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ClockNotation != null)
                            {
                                this.dataRoot.VM.ClockNotation.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj24).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_25_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ClockStyle != null)
                            {
                                this.dataRoot.VM.ClockStyle.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj25).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_26_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ClockEndMonth != null)
                            {
                                this.dataRoot.VM.ClockEndMonth.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj26).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_27_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ClockEndWeek != null)
                            {
                                this.dataRoot.VM.ClockEndWeek.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj27).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_28_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ClockEndDay != null)
                            {
                                this.dataRoot.VM.ClockEndDay.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj28).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_29_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ClockEndHour != null)
                            {
                                this.dataRoot.VM.ClockEndHour.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj29).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_30_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ClockEndMeridian != null)
                            {
                                this.dataRoot.VM.ClockEndMeridian.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj30).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_31_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ClockStartMonth != null)
                            {
                                this.dataRoot.VM.ClockStartMonth.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj31).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_32_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ClockStartWeek != null)
                            {
                                this.dataRoot.VM.ClockStartWeek.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj32).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_33_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ClockStartDay != null)
                            {
                                this.dataRoot.VM.ClockStartDay.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj33).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_34_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ClockStartHour != null)
                            {
                                this.dataRoot.VM.ClockStartHour.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj34).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_35_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ClockStartMeridian != null)
                            {
                                this.dataRoot.VM.ClockStartMeridian.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj35).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_36_IsOn()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ClockDst != null)
                            {
                                this.dataRoot.VM.ClockDst.Value = this.obj36.IsOn;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_37_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ClockZone != null)
                            {
                                this.dataRoot.VM.ClockZone.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj37).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_38_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.GpsDistance != null)
                            {
                                this.dataRoot.VM.GpsDistance.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj38).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_39_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.GpsInterval != null)
                            {
                                this.dataRoot.VM.GpsInterval.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj39).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_40_IsOn()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.GpsUse != null)
                            {
                                this.dataRoot.VM.GpsUse.Value = this.obj40.IsOn;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_41_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ButtonClassifyMulti != null)
                            {
                                this.dataRoot.VM.ButtonClassifyMulti.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj41).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_42_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ButtonStartup != null)
                            {
                                this.dataRoot.VM.ButtonStartup.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj42).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_43_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ButtonMute != null)
                            {
                                this.dataRoot.VM.ButtonMute.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj43).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_44_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ButtonStop != null)
                            {
                                this.dataRoot.VM.ButtonStop.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj44).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_45_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ButtonStart != null)
                            {
                                this.dataRoot.VM.ButtonStart.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj45).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_46_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.ButtonRec != null)
                            {
                                this.dataRoot.VM.ButtonRec.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj46).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_47_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.LcdDisplayTime != null)
                            {
                                this.dataRoot.VM.LcdDisplayTime.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj47).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_48_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.LcdBrightness != null)
                            {
                                this.dataRoot.VM.LcdBrightness.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj48).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_49_SelectedIndex()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.VibrationNotify != null)
                            {
                                this.dataRoot.VM.VibrationNotify.Value = ((global::Windows.UI.Xaml.Controls.Primitives.Selector)this.obj49).SelectedIndex;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_50_IsOn()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.Vibration != null)
                            {
                                this.dataRoot.VM.Vibration.Value = this.obj50.IsOn;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_51_IsOn()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.LedMute != null)
                            {
                                this.dataRoot.VM.LedMute.Value = this.obj51.IsOn;
                            }
                        }
                    }
                }
            }
            private void UpdateTwoWay_52_IsOn()
            {
                if (this.initialized)
                {
                    if (this.dataRoot != null)
                    {
                        if (this.dataRoot.VM != null)
                        {
                            if (this.dataRoot.VM.LedRec != null)
                            {
                                this.dataRoot.VM.LedRec.Value = this.obj52.IsOn;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// SettingDeviceView_obj1_BindingsTracking
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks", " 10.0.17.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private partial class SettingDeviceView_obj1_BindingsTracking
            {
                private global::System.WeakReference<SettingDeviceView_obj1_Bindings> weakRefToBindingObj; 
                
                private  global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingDeviceViewModel cache_VM;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_OthersAutoConfig;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_OthersAutoFirm;
                        private global::Reactive.Bindings.ReactiveProperty<bool> cache_VM_OthersHolster2;
                        private global::Reactive.Bindings.ReactiveProperty<bool> cache_VM_OthersHolster1;
                        private global::Reactive.Bindings.ReactiveProperty<bool> cache_VM_OthersCleraSp;
                        private global::Reactive.Bindings.ReadOnlyReactiveProperty<string> cache_VM_OthersBltNameActual;
                        private global::Reactive.Bindings.ReactiveProperty<string> cache_VM_OthersBltName;
                        private global::Reactive.Bindings.ReadOnlyReactiveProperty<string> cache_VM_OthersBltNameError;
                        private global::Reactive.Bindings.ReactiveProperty<bool> cache_VM_OthersBlt;
                        private global::Reactive.Bindings.ReactiveProperty<string> cache_VM_OthersCameraId;
                        private global::Reactive.Bindings.ReadOnlyReactiveProperty<string> cache_VM_OthersCameraIdError;
                        private global::Reactive.Bindings.ReactiveProperty<bool> cache_VM_CovertMode;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_CovertStartup;
                        private global::Reactive.Bindings.ReactiveProperty<string> cache_VM_ClockNtp;
                        private global::Reactive.Bindings.ReadOnlyReactiveProperty<string> cache_VM_ClockNtpError;
                        private global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> cache_VM_ClockAutoOn;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ClockAuto;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ClockNotation;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ClockStyle;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ClockEndMonth;
                        private global::Reactive.Bindings.ReactiveProperty<bool> cache_VM_ClockDst;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ClockEndWeek;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ClockEndDay;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ClockEndHour;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ClockEndMeridian;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ClockStartMonth;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ClockStartWeek;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ClockStartDay;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ClockStartHour;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ClockStartMeridian;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ClockZone;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_GpsDistance;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_GpsInterval;
                        private global::Reactive.Bindings.ReactiveProperty<bool> cache_VM_GpsUse;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ButtonClassifyMulti;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ButtonStartup;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ButtonMute;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ButtonStop;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ButtonStart;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_ButtonRec;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_LcdDisplayTime;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_LcdBrightness;
                        private global::Reactive.Bindings.ReactiveProperty<int> cache_VM_VibrationNotify;
                        private global::Reactive.Bindings.ReactiveProperty<bool> cache_VM_Vibration;
                        private global::Reactive.Bindings.ReactiveProperty<bool> cache_VM_LedMute;
                        private global::Reactive.Bindings.ReactiveProperty<bool> cache_VM_LedRec;
                
                public SettingDeviceView_obj1_BindingsTracking(SettingDeviceView_obj1_Bindings obj)
                {
                    weakRefToBindingObj = new global::System.WeakReference<SettingDeviceView_obj1_Bindings>(obj);
                }

                public SettingDeviceView_obj1_Bindings TryGetBindingObject()
                {
                    SettingDeviceView_obj1_Bindings bindingObject = null;
                    if (weakRefToBindingObj != null)
                    {
                        weakRefToBindingObj.TryGetTarget(out bindingObject);
                        if (bindingObject == null)
                        {
                            weakRefToBindingObj = null;
                            this.ReleaseAllListeners();
                        }
                    }
                    return bindingObject;
                }
                
                public void ReleaseAllListeners()
                {
                UpdateChildListeners_VM(null);
                UpdateChildListeners_VM_OthersAutoConfig(null);
                UpdateChildListeners_VM_OthersAutoFirm(null);
                UpdateChildListeners_VM_OthersHolster2(null);
                UpdateChildListeners_VM_OthersHolster1(null);
                UpdateChildListeners_VM_OthersCleraSp(null);
                UpdateChildListeners_VM_OthersBltNameActual(null);
                UpdateChildListeners_VM_OthersBltName(null);
                UpdateChildListeners_VM_OthersBltNameError(null);
                UpdateChildListeners_VM_OthersBlt(null);
                UpdateChildListeners_VM_OthersCameraId(null);
                UpdateChildListeners_VM_OthersCameraIdError(null);
                UpdateChildListeners_VM_CovertMode(null);
                UpdateChildListeners_VM_CovertStartup(null);
                UpdateChildListeners_VM_ClockNtp(null);
                UpdateChildListeners_VM_ClockNtpError(null);
                UpdateChildListeners_VM_ClockAutoOn(null);
                UpdateChildListeners_VM_ClockAuto(null);
                UpdateChildListeners_VM_ClockNotation(null);
                UpdateChildListeners_VM_ClockStyle(null);
                UpdateChildListeners_VM_ClockEndMonth(null);
                UpdateChildListeners_VM_ClockDst(null);
                UpdateChildListeners_VM_ClockEndWeek(null);
                UpdateChildListeners_VM_ClockEndDay(null);
                UpdateChildListeners_VM_ClockEndHour(null);
                UpdateChildListeners_VM_ClockEndMeridian(null);
                UpdateChildListeners_VM_ClockStartMonth(null);
                UpdateChildListeners_VM_ClockStartWeek(null);
                UpdateChildListeners_VM_ClockStartDay(null);
                UpdateChildListeners_VM_ClockStartHour(null);
                UpdateChildListeners_VM_ClockStartMeridian(null);
                UpdateChildListeners_VM_ClockZone(null);
                UpdateChildListeners_VM_GpsDistance(null);
                UpdateChildListeners_VM_GpsInterval(null);
                UpdateChildListeners_VM_GpsUse(null);
                UpdateChildListeners_VM_ButtonClassifyMulti(null);
                UpdateChildListeners_VM_ButtonStartup(null);
                UpdateChildListeners_VM_ButtonMute(null);
                UpdateChildListeners_VM_ButtonStop(null);
                UpdateChildListeners_VM_ButtonStart(null);
                UpdateChildListeners_VM_ButtonRec(null);
                UpdateChildListeners_VM_LcdDisplayTime(null);
                UpdateChildListeners_VM_LcdBrightness(null);
                UpdateChildListeners_VM_VibrationNotify(null);
                UpdateChildListeners_VM_Vibration(null);
                UpdateChildListeners_VM_LedMute(null);
                UpdateChildListeners_VM_LedRec(null);
                }
            }
        };
    }
}
