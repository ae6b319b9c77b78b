#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingDeviceView
    {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.17.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private partial class SettingDeviceView_obj1_Bindings :
            global::Windows.UI.Xaml.Markup.IComponentConnector,
            ISettingDeviceView_Bindings
        {
            private void Update_VM(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingDeviceViewModel obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // {x:Bind OthersAutoConfig.Value, Mode=OneWay}
                        Update_VM_OthersAutoConfig(obj.OthersAutoConfig, phase);

                        // {x:Bind OthersAutoFirm.Value, Mode=OneWay}
                        Update_VM_OthersAutoFirm(obj.OthersAutoFirm, phase);

                        // {x:Bind OthersHolster2.Value, Mode=OneWay}
                        Update_VM_OthersHolster2(obj.OthersHolster2, phase);

                        // {x:Bind OthersHolster1.Value, Mode=OneWay}
                        Update_VM_OthersHolster1(obj.OthersHolster1, phase);

                        // {x:Bind OthersCleraSp.Value, Mode=OneWay}
                        Update_VM_OthersCleraSp(obj.OthersCleraSp, phase);

                        // {x:Bind OthersBltNameActual.Value, Mode=OneWay}
                        Update_VM_OthersBltNameActual(obj.OthersBltNameActual, phase);

                        // {x:Bind OthersBltName.Value, Mode=OneWay}
                        Update_VM_OthersBltName(obj.OthersBltName, phase);

                        // {x:Bind OthersBltNameError.Value, Mode=OneWay}
                        Update_VM_OthersBltNameError(obj.OthersBltNameError, phase);

                        // {x:Bind OthersBlt.Value, Mode=OneWay}
                        Update_VM_OthersBlt(obj.OthersBlt, phase);

                        // {x:Bind OthersCameraId.Value, Mode=OneWay}
                        Update_VM_OthersCameraId(obj.OthersCameraId, phase);

                        // {x:Bind OthersCameraIdError.Value, Mode=OneWay}
                        Update_VM_OthersCameraIdError(obj.OthersCameraIdError, phase);

                        // {x:Bind CovertMode.Value, Mode=OneWay}
                        Update_VM_CovertMode(obj.CovertMode, phase);

                        // {x:Bind CovertStartup.Value, Mode=OneWay}
                        Update_VM_CovertStartup(obj.CovertStartup, phase);

                        // {x:Bind ClockNtp.Value, Mode=OneWay}
                        Update_VM_ClockNtp(obj.ClockNtp, phase);

                        // {x:Bind ClockNtpError.Value, Mode=OneWay}
                        Update_VM_ClockNtpError(obj.ClockNtpError, phase);

                        // {x:Bind ClockAutoOn.Value, Mode=OneWay}
                        Update_VM_ClockAutoOn(obj.ClockAutoOn, phase);

                        // {x:Bind ClockAuto.Value, Mode=OneWay}
                        Update_VM_ClockAuto(obj.ClockAuto, phase);

                        // {x:Bind ClockNotation.Value, Mode=OneWay}
                        Update_VM_ClockNotation(obj.ClockNotation, phase);

                        // {x:Bind ClockStyle.Value, Mode=OneWay}
                        Update_VM_ClockStyle(obj.ClockStyle, phase);

                        // {x:Bind ClockEndMonth.Value, Mode=OneWay}
                        Update_VM_ClockEndMonth(obj.ClockEndMonth, phase);

                        // {x:Bind ClockDst.Value, Mode=OneWay}
                        Update_VM_ClockDst(obj.ClockDst, phase);

                        // {x:Bind ClockEndWeek.Value, Mode=OneWay}
                        Update_VM_ClockEndWeek(obj.ClockEndWeek, phase);

                        // {x:Bind ClockEndDay.Value, Mode=OneWay}
                        Update_VM_ClockEndDay(obj.ClockEndDay, phase);

                        // {x:Bind ClockEndHour.Value, Mode=OneWay}
                        Update_VM_ClockEndHour(obj.ClockEndHour, phase);

                        // {x:Bind ClockEndMeridian.Value, Mode=OneWay}
                        Update_VM_ClockEndMeridian(obj.ClockEndMeridian, phase);

                        // {x:Bind ClockStartMonth.Value, Mode=OneWay}
                        Update_VM_ClockStartMonth(obj.ClockStartMonth, phase);

                        // {x:Bind ClockStartWeek.Value, Mode=OneWay}
                        Update_VM_ClockStartWeek(obj.ClockStartWeek, phase);

                        // {x:Bind ClockStartDay.Value, Mode=OneWay}
                        Update_VM_ClockStartDay(obj.ClockStartDay, phase);

                        // {x:Bind ClockStartHour.Value, Mode=OneWay}
                        Update_VM_ClockStartHour(obj.ClockStartHour, phase);

                        // {x:Bind ClockStartMeridian.Value, Mode=OneWay}
                        Update_VM_ClockStartMeridian(obj.ClockStartMeridian, phase);

                        // {x:Bind ClockZone.Value, Mode=OneWay}
                        Update_VM_ClockZone(obj.ClockZone, phase);

                        // {x:Bind GpsDistance.Value, Mode=OneWay}
                        Update_VM_GpsDistance(obj.GpsDistance, phase);

                        // {x:Bind GpsInterval.Value, Mode=OneWay}
                        Update_VM_GpsInterval(obj.GpsInterval, phase);

                        // {x:Bind GpsUse.Value, Mode=OneWay}
                        Update_VM_GpsUse(obj.GpsUse, phase);

                        // {x:Bind ButtonClassifyMulti.Value, Mode=OneWay}
                        Update_VM_ButtonClassifyMulti(obj.ButtonClassifyMulti, phase);

                        // {x:Bind ButtonStartup.Value, Mode=OneWay}
                        Update_VM_ButtonStartup(obj.ButtonStartup, phase);

                        // {x:Bind ButtonMute.Value, Mode=OneWay}
                        Update_VM_ButtonMute(obj.ButtonMute, phase);

                        // {x:Bind ButtonStop.Value, Mode=OneWay}
                        Update_VM_ButtonStop(obj.ButtonStop, phase);

                        // {x:Bind ButtonStart.Value, Mode=OneWay}
                        Update_VM_ButtonStart(obj.ButtonStart, phase);

                        // {x:Bind ButtonRec.Value, Mode=OneWay}
                        Update_VM_ButtonRec(obj.ButtonRec, phase);

                        // {x:Bind LcdDisplayTime.Value, Mode=OneWay}
                        Update_VM_LcdDisplayTime(obj.LcdDisplayTime, phase);

                        // {x:Bind LcdBrightness.Value, Mode=OneWay}
                        Update_VM_LcdBrightness(obj.LcdBrightness, phase);

                        // {x:Bind VibrationNotify.Value, Mode=OneWay}
                        Update_VM_VibrationNotify(obj.VibrationNotify, phase);

                        // {x:Bind Vibration.Value, Mode=OneWay}
                        Update_VM_Vibration(obj.Vibration, phase);

                        // {x:Bind LedMute.Value, Mode=OneWay}
                        Update_VM_LedMute(obj.LedMute, phase);

                        // {x:Bind LedRec.Value, Mode=OneWay}
                        Update_VM_LedRec(obj.LedRec, phase);

                    }
                }
            }
            private void Update_VM_OthersAutoConfig(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_OthersAutoConfig(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: OthersAutoConfig.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_OthersAutoConfig_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_OthersAutoConfig_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj11, obj);
                }
            }
            private void Update_VM_OthersAutoFirm(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_OthersAutoFirm(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: OthersAutoFirm.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_OthersAutoFirm_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_OthersAutoFirm_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj12, obj);
                }
            }
            private void Update_VM_OthersHolster2(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_OthersHolster2(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ToggleSwitch: OthersHolster2.Value, Mode=OneWay
                        //             : Windows.UI.Xaml.Controls.ToggleSwitch.IsOn
                        Update_VM_OthersHolster2_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_OthersHolster2_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn((global::Windows.UI.Xaml.Controls.ToggleSwitch)this.obj13, obj);
                }
            }
            private void Update_VM_OthersHolster1(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_OthersHolster1(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ToggleSwitch: OthersHolster1.Value, Mode=OneWay
                        //             : Windows.UI.Xaml.Controls.ToggleSwitch.IsOn
                        Update_VM_OthersHolster1_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_OthersHolster1_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn((global::Windows.UI.Xaml.Controls.ToggleSwitch)this.obj14, obj);
                }
            }
            private void Update_VM_OthersCleraSp(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_OthersCleraSp(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ToggleSwitch: OthersCleraSp.Value, Mode=OneWay
                        //             : Windows.UI.Xaml.Controls.ToggleSwitch.IsOn
                        Update_VM_OthersCleraSp_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_OthersCleraSp_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn((global::Windows.UI.Xaml.Controls.ToggleSwitch)this.obj15, obj);
                }
            }
            private void Update_VM_OthersBltNameActual(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_OthersBltNameActual(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // TextBox: OthersBltNameActual.Value, Mode=OneWay
                        //        : Windows.UI.Xaml.Controls.TextBox.Text
                        Update_VM_OthersBltNameActual_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_OthersBltNameActual_Value(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_TextBox_Text((global::Windows.UI.Xaml.Controls.TextBox)this.obj16, obj, null);
                }
            }
            private void Update_VM_OthersBltName(global::Reactive.Bindings.ReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_OthersBltName(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ErrorTextBox: OthersBltName.Value, Mode=OneWay
                        //             : Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.Text
                        Update_VM_OthersBltName_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_OthersBltName_Value(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox XamlUpdateTargetObject = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)obj17;
                    XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Text(XamlUpdateTargetObject, obj, null);
                }
            }
            private void Update_VM_OthersBltNameError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_OthersBltNameError(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ErrorTextBox: OthersBltNameError.Value, Mode=OneWay
                        //             : Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.Error
                        Update_VM_OthersBltNameError_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_OthersBltNameError_Value(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox XamlUpdateTargetObject = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)obj17;
                    XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Error(XamlUpdateTargetObject, obj, null);
                }
            }
            private void Update_VM_OthersBlt(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_OthersBlt(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ToggleSwitch: OthersBlt.Value, Mode=OneWay
                        //             : Windows.UI.Xaml.Controls.ToggleSwitch.IsOn
                        Update_VM_OthersBlt_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_OthersBlt_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn((global::Windows.UI.Xaml.Controls.ToggleSwitch)this.obj18, obj);
                }
            }
            private void Update_VM_OthersCameraId(global::Reactive.Bindings.ReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_OthersCameraId(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ErrorTextBox: OthersCameraId.Value, Mode=OneWay
                        //             : Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.Text
                        Update_VM_OthersCameraId_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_OthersCameraId_Value(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox XamlUpdateTargetObject = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)obj19;
                    XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Text(XamlUpdateTargetObject, obj, null);
                }
            }
            private void Update_VM_OthersCameraIdError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_OthersCameraIdError(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ErrorTextBox: OthersCameraIdError.Value, Mode=OneWay
                        //             : Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.Error
                        Update_VM_OthersCameraIdError_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_OthersCameraIdError_Value(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox XamlUpdateTargetObject = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)obj19;
                    XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Error(XamlUpdateTargetObject, obj, null);
                }
            }
            private void Update_VM_CovertMode(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_CovertMode(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ToggleSwitch: CovertMode.Value, Mode=OneWay
                        //             : Windows.UI.Xaml.Controls.ToggleSwitch.IsOn
                        Update_VM_CovertMode_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_CovertMode_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled((global::Windows.UI.Xaml.Controls.ComboBox)this.obj20, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn((global::Windows.UI.Xaml.Controls.ToggleSwitch)this.obj21, obj);
                }
            }
            private void Update_VM_CovertStartup(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_CovertStartup(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: CovertStartup.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_CovertStartup_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_CovertStartup_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj20, obj);
                }
            }
            private void Update_VM_ClockNtp(global::Reactive.Bindings.ReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ClockNtp(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ErrorTextBox: ClockNtp.Value, Mode=OneWay
                        //             : Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.Text
                        Update_VM_ClockNtp_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ClockNtp_Value(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox XamlUpdateTargetObject = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)obj22;
                    XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Text(XamlUpdateTargetObject, obj, null);
                }
            }
            private void Update_VM_ClockNtpError(global::Reactive.Bindings.ReadOnlyReactiveProperty<string> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ClockNtpError(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ErrorTextBox: ClockNtpError.Value, Mode=OneWay
                        //             : Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox.Error
                        Update_VM_ClockNtpError_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ClockNtpError_Value(string obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox XamlUpdateTargetObject = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)obj22;
                    XamlBindingSetters.Set_Lorvolin_PRIVATRA_LORVEVEL_BWCConfigurationToolv2_Views_CustomComponent_ErrorTextBox_Error(XamlUpdateTargetObject, obj, null);
                }
            }
            private void Update_VM_ClockAutoOn(global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ClockAutoOn(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ErrorTextBox: global::Windows.Foundation.IReference<ClockAutoOn.Value>, Mode=OneWay
                        //             : Windows.UI.Xaml.Controls.Control.IsEnabled
                        Update_VM_ClockAutoOn_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ClockAutoOn_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled((global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.ErrorTextBox)this.obj22, obj);
                }
            }
            private void Update_VM_ClockAuto(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ClockAuto(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ClockAuto.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ClockAuto_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ClockAuto_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj23, obj);
                }
            }
            private void Update_VM_ClockNotation(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ClockNotation(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ClockNotation.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ClockNotation_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ClockNotation_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj24, obj);
                }
            }
            private void Update_VM_ClockStyle(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ClockStyle(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ClockStyle.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ClockStyle_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ClockStyle_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj25, obj);
                }
            }
            private void Update_VM_ClockEndMonth(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ClockEndMonth(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ClockEndMonth.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ClockEndMonth_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ClockEndMonth_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj26, obj);
                }
            }
            private void Update_VM_ClockDst(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ClockDst(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ToggleSwitch: ClockDst.Value, Mode=OneWay
                        //             : Windows.UI.Xaml.Controls.ToggleSwitch.IsOn
                        Update_VM_ClockDst_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ClockDst_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    // ComboBox: global::Windows.Foundation.IReference<ClockDst.Value>, Mode=OneWay
                    //         : Windows.UI.Xaml.Controls.Control.IsEnabled
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled((global::Windows.UI.Xaml.Controls.ComboBox)this.obj26, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled((global::Windows.UI.Xaml.Controls.ComboBox)this.obj27, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled((global::Windows.UI.Xaml.Controls.ComboBox)this.obj28, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled((global::Windows.UI.Xaml.Controls.ComboBox)this.obj29, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled((global::Windows.UI.Xaml.Controls.ComboBox)this.obj30, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled((global::Windows.UI.Xaml.Controls.ComboBox)this.obj31, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled((global::Windows.UI.Xaml.Controls.ComboBox)this.obj32, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled((global::Windows.UI.Xaml.Controls.ComboBox)this.obj33, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled((global::Windows.UI.Xaml.Controls.ComboBox)this.obj34, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled((global::Windows.UI.Xaml.Controls.ComboBox)this.obj35, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn((global::Windows.UI.Xaml.Controls.ToggleSwitch)this.obj36, obj);
                }
            }
            private void Update_VM_ClockEndWeek(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ClockEndWeek(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ClockEndWeek.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ClockEndWeek_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ClockEndWeek_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj27, obj);
                }
            }
            private void Update_VM_ClockEndDay(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ClockEndDay(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ClockEndDay.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ClockEndDay_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ClockEndDay_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj28, obj);
                }
            }
            private void Update_VM_ClockEndHour(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ClockEndHour(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ClockEndHour.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ClockEndHour_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ClockEndHour_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj29, obj);
                }
            }
            private void Update_VM_ClockEndMeridian(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ClockEndMeridian(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ClockEndMeridian.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ClockEndMeridian_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ClockEndMeridian_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj30, obj);
                }
            }
            private void Update_VM_ClockStartMonth(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ClockStartMonth(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ClockStartMonth.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ClockStartMonth_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ClockStartMonth_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj31, obj);
                }
            }
            private void Update_VM_ClockStartWeek(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ClockStartWeek(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ClockStartWeek.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ClockStartWeek_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ClockStartWeek_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj32, obj);
                }
            }
            private void Update_VM_ClockStartDay(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ClockStartDay(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ClockStartDay.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ClockStartDay_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ClockStartDay_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj33, obj);
                }
            }
            private void Update_VM_ClockStartHour(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ClockStartHour(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ClockStartHour.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ClockStartHour_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ClockStartHour_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj34, obj);
                }
            }
            private void Update_VM_ClockStartMeridian(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ClockStartMeridian(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ClockStartMeridian.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ClockStartMeridian_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ClockStartMeridian_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj35, obj);
                }
            }
            private void Update_VM_ClockZone(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ClockZone(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ClockZone.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ClockZone_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ClockZone_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj37, obj);
                }
            }
            private void Update_VM_GpsDistance(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_GpsDistance(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: GpsDistance.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_GpsDistance_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_GpsDistance_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj38, obj);
                }
            }
            private void Update_VM_GpsInterval(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_GpsInterval(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: GpsInterval.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_GpsInterval_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_GpsInterval_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj39, obj);
                }
            }
            private void Update_VM_GpsUse(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_GpsUse(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ToggleSwitch: GpsUse.Value, Mode=OneWay
                        //             : Windows.UI.Xaml.Controls.ToggleSwitch.IsOn
                        Update_VM_GpsUse_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_GpsUse_Value(bool obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    // ComboBox: global::Windows.Foundation.IReference<GpsUse.Value>, Mode=OneWay
                    //         : Windows.UI.Xaml.Controls.Control.IsEnabled
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled((global::Windows.UI.Xaml.Controls.ComboBox)this.obj39, obj);
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn((global::Windows.UI.Xaml.Controls.ToggleSwitch)this.obj40, obj);
                }
            }
            private void Update_VM_ButtonClassifyMulti(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ButtonClassifyMulti(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ButtonClassifyMulti.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ButtonClassifyMulti_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ButtonClassifyMulti_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj41, obj);
                }
            }
            private void Update_VM_ButtonStartup(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ButtonStartup(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ButtonStartup.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ButtonStartup_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ButtonStartup_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj42, obj);
                }
            }
            private void Update_VM_ButtonMute(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ButtonMute(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ButtonMute.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ButtonMute_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ButtonMute_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj43, obj);
                }
            }
            private void Update_VM_ButtonStop(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ButtonStop(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ButtonStop.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ButtonStop_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ButtonStop_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj44, obj);
                }
            }
            private void Update_VM_ButtonStart(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ButtonStart(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ButtonStart.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ButtonStart_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ButtonStart_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj45, obj);
                }
            }
            private void Update_VM_ButtonRec(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_ButtonRec(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        // ComboBox: ButtonRec.Value, Mode=OneWay
                        //         : Windows.UI.Xaml.Controls.Primitives.Selector.SelectedIndex
                        Update_VM_ButtonRec_Value(obj.Value, phase);

                    }
                }
            }
            private void Update_VM_ButtonRec_Value(int obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex((global::Windows.UI.Xaml.Controls.ComboBox)this.obj46, obj);
                }
            }
        }
    }
}


#pragma warning restore 1591
