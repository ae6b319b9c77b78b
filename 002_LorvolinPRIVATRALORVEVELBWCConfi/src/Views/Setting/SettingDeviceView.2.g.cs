#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingDeviceView : global::Windows.UI.Xaml.Controls.Page, 
        global::Windows.UI.Xaml.Markup.IComponentConnector,
        global::Windows.UI.Xaml.Markup.IComponentConnector2
    {
        private partial class SettingDeviceView_obj1_Bindings :
            global::Windows.UI.Xaml.Markup.IComponentConnector,
            ISettingDeviceView_Bindings
        {
            private partial class SettingDeviceView_obj1_BindingsTracking
            {

                public void PropertyChanged_VM(global::System.Object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings;
                    if ((bindings = this.TryGetBindingObject()) != null)
                    {
                        string propName = e.PropertyName;
                        global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingDeviceViewModel obj = sender as global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingDeviceViewModel;
                        if (string.IsNullOrEmpty(propName))
                        {
                            /* Update all of the bindings */
                            if (obj != null)
                            {
                                bindings.Update_VM_OthersAutoConfig(obj.OthersAutoConfig, DATA_CHANGED);
                                bindings.Update_VM_OthersAutoFirm(obj.OthersAutoFirm, DATA_CHANGED);
                                bindings.Update_VM_OthersHolster2(obj.OthersHolster2, DATA_CHANGED);
                                bindings.Update_VM_OthersHolster1(obj.OthersHolster1, DATA_CHANGED);
                                bindings.Update_VM_OthersCleraSp(obj.OthersCleraSp, DATA_CHANGED);
                                bindings.Update_VM_OthersBltNameActual(obj.OthersBltNameActual, DATA_CHANGED);
                                bindings.Update_VM_OthersBltName(obj.OthersBltName, DATA_CHANGED);
                                bindings.Update_VM_OthersBltNameError(obj.OthersBltNameError, DATA_CHANGED);
                                bindings.Update_VM_OthersBlt(obj.OthersBlt, DATA_CHANGED);
                                bindings.Update_VM_OthersCameraId(obj.OthersCameraId, DATA_CHANGED);
                                bindings.Update_VM_OthersCameraIdError(obj.OthersCameraIdError, DATA_CHANGED);
                                bindings.Update_VM_CovertMode(obj.CovertMode, DATA_CHANGED);
                                bindings.Update_VM_CovertStartup(obj.CovertStartup, DATA_CHANGED);
                                bindings.Update_VM_ClockNtp(obj.ClockNtp, DATA_CHANGED);
                                bindings.Update_VM_ClockNtpError(obj.ClockNtpError, DATA_CHANGED);
                                bindings.Update_VM_ClockAutoOn(obj.ClockAutoOn, DATA_CHANGED);
                                bindings.Update_VM_ClockAuto(obj.ClockAuto, DATA_CHANGED);
                                bindings.Update_VM_ClockNotation(obj.ClockNotation, DATA_CHANGED);
                                bindings.Update_VM_ClockStyle(obj.ClockStyle, DATA_CHANGED);
                                bindings.Update_VM_ClockEndMonth(obj.ClockEndMonth, DATA_CHANGED);
                                bindings.Update_VM_ClockDst(obj.ClockDst, DATA_CHANGED);
                                bindings.Update_VM_ClockEndWeek(obj.ClockEndWeek, DATA_CHANGED);
                                bindings.Update_VM_ClockEndDay(obj.ClockEndDay, DATA_CHANGED);
                                bindings.Update_VM_ClockEndHour(obj.ClockEndHour, DATA_CHANGED);
                                bindings.Update_VM_ClockEndMeridian(obj.ClockEndMeridian, DATA_CHANGED);
                                bindings.Update_VM_ClockStartMonth(obj.ClockStartMonth, DATA_CHANGED);
                                bindings.Update_VM_ClockStartWeek(obj.ClockStartWeek, DATA_CHANGED);
                                bindings.Update_VM_ClockStartDay(obj.ClockStartDay, DATA_CHANGED);
                                bindings.Update_VM_ClockStartHour(obj.ClockStartHour, DATA_CHANGED);
                                bindings.Update_VM_ClockStartMeridian(obj.ClockStartMeridian, DATA_CHANGED);
                                bindings.Update_VM_ClockZone(obj.ClockZone, DATA_CHANGED);
                                bindings.Update_VM_GpsDistance(obj.GpsDistance, DATA_CHANGED);
                                bindings.Update_VM_GpsInterval(obj.GpsInterval, DATA_CHANGED);
                                bindings.Update_VM_GpsUse(obj.GpsUse, DATA_CHANGED);
                                bindings.Update_VM_ButtonClassifyMulti(obj.ButtonClassifyMulti, DATA_CHANGED);
                                bindings.Update_VM_ButtonStartup(obj.ButtonStartup, DATA_CHANGED);
                                bindings.Update_VM_ButtonMute(obj.ButtonMute, DATA_CHANGED);
                                bindings.Update_VM_ButtonStop(obj.ButtonStop, DATA_CHANGED);
                                bindings.Update_VM_ButtonStart(obj.ButtonStart, DATA_CHANGED);
                                bindings.Update_VM_ButtonRec(obj.ButtonRec, DATA_CHANGED);
                                bindings.Update_VM_LcdDisplayTime(obj.LcdDisplayTime, DATA_CHANGED);
                                bindings.Update_VM_LcdBrightness(obj.LcdBrightness, DATA_CHANGED);
                                bindings.Update_VM_VibrationNotify(obj.VibrationNotify, DATA_CHANGED);
                                bindings.Update_VM_Vibration(obj.Vibration, DATA_CHANGED);
                                bindings.Update_VM_LedMute(obj.LedMute, DATA_CHANGED);
                                bindings.Update_VM_LedRec(obj.LedRec, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "OthersAutoConfig":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_OthersAutoConfig(obj.OthersAutoConfig, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "OthersAutoFirm":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_OthersAutoFirm(obj.OthersAutoFirm, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "OthersHolster2":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_OthersHolster2(obj.OthersHolster2, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "OthersHolster1":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_OthersHolster1(obj.OthersHolster1, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "OthersCleraSp":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_OthersCleraSp(obj.OthersCleraSp, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "OthersBltNameActual":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_OthersBltNameActual(obj.OthersBltNameActual, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "OthersBltName":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_OthersBltName(obj.OthersBltName, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "OthersBltNameError":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_OthersBltNameError(obj.OthersBltNameError, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "OthersBlt":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_OthersBlt(obj.OthersBlt, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "OthersCameraId":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_OthersCameraId(obj.OthersCameraId, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "OthersCameraIdError":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_OthersCameraIdError(obj.OthersCameraIdError, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "CovertMode":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_CovertMode(obj.CovertMode, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "CovertStartup":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_CovertStartup(obj.CovertStartup, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ClockNtp":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ClockNtp(obj.ClockNtp, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ClockNtpError":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ClockNtpError(obj.ClockNtpError, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ClockAutoOn":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ClockAutoOn(obj.ClockAutoOn, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ClockAuto":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ClockAuto(obj.ClockAuto, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ClockNotation":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ClockNotation(obj.ClockNotation, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ClockStyle":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ClockStyle(obj.ClockStyle, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ClockEndMonth":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ClockEndMonth(obj.ClockEndMonth, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ClockDst":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ClockDst(obj.ClockDst, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ClockEndWeek":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ClockEndWeek(obj.ClockEndWeek, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ClockEndDay":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ClockEndDay(obj.ClockEndDay, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ClockEndHour":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ClockEndHour(obj.ClockEndHour, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ClockEndMeridian":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ClockEndMeridian(obj.ClockEndMeridian, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ClockStartMonth":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ClockStartMonth(obj.ClockStartMonth, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ClockStartWeek":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ClockStartWeek(obj.ClockStartWeek, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ClockStartDay":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ClockStartDay(obj.ClockStartDay, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ClockStartHour":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ClockStartHour(obj.ClockStartHour, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ClockStartMeridian":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ClockStartMeridian(obj.ClockStartMeridian, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ClockZone":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ClockZone(obj.ClockZone, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "GpsDistance":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_GpsDistance(obj.GpsDistance, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "GpsInterval":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_GpsInterval(obj.GpsInterval, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "GpsUse":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_GpsUse(obj.GpsUse, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ButtonClassifyMulti":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ButtonClassifyMulti(obj.ButtonClassifyMulti, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ButtonStartup":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ButtonStartup(obj.ButtonStartup, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ButtonMute":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ButtonMute(obj.ButtonMute, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ButtonStop":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ButtonStop(obj.ButtonStop, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ButtonStart":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ButtonStart(obj.ButtonStart, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "ButtonRec":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_ButtonRec(obj.ButtonRec, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "LcdDisplayTime":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_LcdDisplayTime(obj.LcdDisplayTime, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "LcdBrightness":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_LcdBrightness(obj.LcdBrightness, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "VibrationNotify":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_VibrationNotify(obj.VibrationNotify, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "Vibration":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_Vibration(obj.Vibration, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "LedMute":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_LedMute(obj.LedMute, DATA_CHANGED);
                                    }
                                    break;
                                }
                                case "LedRec":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_LedRec(obj.LedRec, DATA_CHANGED);
                                    }
                                    break;
                                }
                                default:
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingDeviceViewModel obj)
                {
                    if (obj != this.cache_VM)
                    {
                        if (this.cache_VM != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM).PropertyChanged -= PropertyChanged_VM;
                            this.cache_VM = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM;
                        }
                    }
                }

                public void PropertyChanged_VM_OthersAutoConfig(global::System.Object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings;
                    if ((bindings = this.TryGetBindingObject()) != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (string.IsNullOrEmpty(propName))
                        {
                            /* Update all of the bindings */
                            if (obj != null)
                            {
                                bindings.Update_VM_OthersAutoConfig_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "Value":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_OthersAutoConfig_Value(obj.Value, DATA_CHANGED);
                                    }
                                    break;
                                }
                                default:
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_OthersAutoConfig(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != this.cache_VM_OthersAutoConfig)
                    {
                        if (this.cache_VM_OthersAutoConfig != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_OthersAutoConfig).PropertyChanged -= PropertyChanged_VM_OthersAutoConfig;
                            this.cache_VM_OthersAutoConfig = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_OthersAutoConfig = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_OthersAutoConfig;
                        }
                    }
                }

                public void PropertyChanged_VM_OthersAutoFirm(global::System.Object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings;
                    if ((bindings = this.TryGetBindingObject()) != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<int> obj = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if (string.IsNullOrEmpty(propName))
                        {
                            /* Update all of the bindings */
                            if (obj != null)
                            {
                                bindings.Update_VM_OthersAutoFirm_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "Value":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_OthersAutoFirm_Value(obj.Value, DATA_CHANGED);
                                    }
                                    break;
                                }
                                default:
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_OthersAutoFirm(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != this.cache_VM_OthersAutoFirm)
                    {
                        if (this.cache_VM_OthersAutoFirm != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_OthersAutoFirm).PropertyChanged -= PropertyChanged_VM_OthersAutoFirm;
                            this.cache_VM_OthersAutoFirm = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_OthersAutoFirm = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_OthersAutoFirm;
                        }
                    }
                }

                public void PropertyChanged_VM_OthersHolster2(global::System.Object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings;
                    if ((bindings = this.TryGetBindingObject()) != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<bool> obj = sender as global::Reactive.Bindings.ReactiveProperty<bool>;
                        if (string.IsNullOrEmpty(propName))
                        {
                            /* Update all of the bindings */
                            if (obj != null)
                            {
                                bindings.Update_VM_OthersHolster2_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "Value":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_OthersHolster2_Value(obj.Value, DATA_CHANGED);
                                    }
                                    break;
                                }
                                default:
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_OthersHolster2(global::Reactive.Bindings.ReactiveProperty<bool> obj)
                {
                    if (obj != this.cache_VM_OthersHolster2)
                    {
                        if (this.cache_VM_OthersHolster2 != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_OthersHolster2).PropertyChanged -= PropertyChanged_VM_OthersHolster2;
                            this.cache_VM_OthersHolster2 = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_OthersHolster2 = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_OthersHolster2;
                        }
                    }
                }

                public void PropertyChanged_VM_OthersHolster1(global::System.Object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings;
                    if ((bindings = this.TryGetBindingObject()) != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<bool> obj = sender as global::Reactive.Bindings.ReactiveProperty<bool>;
                        if (string.IsNullOrEmpty(propName))
                        {
                            /* Update all of the bindings */
                            if (obj != null)
                            {
                                bindings.Update_VM_OthersHolster1_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "Value":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_OthersHolster1_Value(obj.Value, DATA_CHANGED);
                                    }
                                    break;
                                }
                                default:
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_OthersHolster1(global::Reactive.Bindings.ReactiveProperty<bool> obj)
                {
                    if (obj != this.cache_VM_OthersHolster1)
                    {
                        if (this.cache_VM_OthersHolster1 != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_OthersHolster1).PropertyChanged -= PropertyChanged_VM_OthersHolster1;
                            this.cache_VM_OthersHolster1 = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_OthersHolster1 = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_OthersHolster1;
                        }
                    }
                }

                public void PropertyChanged_VM_OthersCleraSp(global::System.Object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings;
                    if ((bindings = this.TryGetBindingObject()) != null)
                    {
                        string propName = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<bool> obj = sender as global::Reactive.Bindings.ReactiveProperty<bool>;
                        if (string.IsNullOrEmpty(propName))
                        {
                            /* Update all of the bindings */
                            if (obj != null)
                            {
                                bindings.Update_VM_OthersCleraSp_Value(obj.Value, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (propName)
                            {
                                case "Value":
                                {
                                    if (obj != null)
                                    {
                                        bindings.Update_VM_OthersCleraSp_Value(obj.Value, DATA_CHANGED);
                                    }
                                    break;
                                }
                                default:
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_OthersCleraSp(global::Reactive.Bindings.ReactiveProperty<bool> obj)
                {
                    if (obj != this.cache_VM_OthersCleraSp)
                    {
                        if (this.cache_VM_OthersCleraSp != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_OthersCleraSp).PropertyChanged -= PropertyChanged_VM_OthersCleraSp;
                            this.cache_VM_OthersCleraSp = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_OthersCleraSp = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_OthersCleraSp;
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
