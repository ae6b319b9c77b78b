// XAML compiler output (x:Bind code) for SettingDeviceView.xaml, moved unchanged out of SettingDeviceView.3.xaml.cs; built only where that compiler does not run.
using System.ComponentModel;
using System.Reactive.Disposables;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.AccessCache;
using Windows.System;
using Windows.UI;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting;
using Unity;
using Microsoft.Toolkit.Uwp.UI.Controls;
#nullable enable

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingDeviceView : Page
    {
        private partial class SettingDeviceView_obj1_Bindings :
            global::Windows.UI.Xaml.Markup.IComponentConnector,
            ISettingDeviceView_Bindings
        {
            private partial class SettingDeviceView_obj1_BindingsTracking
            {
                public void PropertyChanged_VM_OthersBltNameActual(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReadOnlyReactiveProperty<string> vmPropertyValue = sender as Reactive.Bindings.ReadOnlyReactiveProperty<string>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_OthersBltNameActual_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_OthersBltNameActual_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_OthersBltNameActual(Reactive.Bindings.ReadOnlyReactiveProperty<string> obj)
                {
                    if (obj != this.cache_VM_OthersBltNameActual)
                    {
                        if (this.cache_VM_OthersBltNameActual != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_OthersBltNameActual).PropertyChanged -= PropertyChanged_VM_OthersBltNameActual;
                            this.cache_VM_OthersBltNameActual = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_OthersBltNameActual = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_OthersBltNameActual).PropertyChanged += PropertyChanged_VM_OthersBltNameActual;
                        }
                    }
                }
    
                public void PropertyChanged_VM_OthersBltName(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReactiveProperty<string> vmPropertyValue = sender as Reactive.Bindings.ReactiveProperty<string>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_OthersBltName_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_OthersBltName_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_OthersBltName(Reactive.Bindings.ReactiveProperty<string> obj)
                {
                    if (obj != this.cache_VM_OthersBltName)
                    {
                        if (this.cache_VM_OthersBltName != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_OthersBltName).PropertyChanged -= PropertyChanged_VM_OthersBltName;
                            this.cache_VM_OthersBltName = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_OthersBltName = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_OthersBltName).PropertyChanged += PropertyChanged_VM_OthersBltName;
                        }
                    }
                }
    
                public void PropertyChanged_VM_OthersBltNameError(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReadOnlyReactiveProperty<string> vmPropertyValue = sender as Reactive.Bindings.ReadOnlyReactiveProperty<string>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_OthersBltNameError_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_OthersBltNameError_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_OthersBltNameError(Reactive.Bindings.ReadOnlyReactiveProperty<string> obj)
                {
                    if (obj != this.cache_VM_OthersBltNameError)
                    {
                        if (this.cache_VM_OthersBltNameError != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_OthersBltNameError).PropertyChanged -= PropertyChanged_VM_OthersBltNameError;
                            this.cache_VM_OthersBltNameError = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_OthersBltNameError = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_OthersBltNameError).PropertyChanged += PropertyChanged_VM_OthersBltNameError;
                        }
                    }
                }
    
                public void PropertyChanged_VM_OthersBlt(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReactiveProperty<bool> vmPropertyValue = sender as Reactive.Bindings.ReactiveProperty<bool>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_OthersBlt_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_OthersBlt_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_OthersBlt(Reactive.Bindings.ReactiveProperty<bool> obj)
                {
                    if (obj != this.cache_VM_OthersBlt)
                    {
                        if (this.cache_VM_OthersBlt != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_OthersBlt).PropertyChanged -= PropertyChanged_VM_OthersBlt;
                            this.cache_VM_OthersBlt = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_OthersBlt = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_OthersBlt).PropertyChanged += PropertyChanged_VM_OthersBlt;
                        }
                    }
                }
    
                public void PropertyChanged_VM_OthersCameraId(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReactiveProperty<string> vmPropertyValue = sender as Reactive.Bindings.ReactiveProperty<string>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_OthersCameraId_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_OthersCameraId_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_OthersCameraId(Reactive.Bindings.ReactiveProperty<string> obj)
                {
                    if (obj != this.cache_VM_OthersCameraId)
                    {
                        if (this.cache_VM_OthersCameraId != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_OthersCameraId).PropertyChanged -= PropertyChanged_VM_OthersCameraId;
                            this.cache_VM_OthersCameraId = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_OthersCameraId = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_OthersCameraId).PropertyChanged += PropertyChanged_VM_OthersCameraId;
                        }
                    }
                }
    
                public void PropertyChanged_VM_OthersCameraIdError(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReadOnlyReactiveProperty<string> vmPropertyValue = sender as Reactive.Bindings.ReadOnlyReactiveProperty<string>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_OthersCameraIdError_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_OthersCameraIdError_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_OthersCameraIdError(Reactive.Bindings.ReadOnlyReactiveProperty<string> obj)
                {
                    if (obj != this.cache_VM_OthersCameraIdError)
                    {
                        if (this.cache_VM_OthersCameraIdError != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_OthersCameraIdError).PropertyChanged -= PropertyChanged_VM_OthersCameraIdError;
                            this.cache_VM_OthersCameraIdError = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_OthersCameraIdError = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_OthersCameraIdError).PropertyChanged += PropertyChanged_VM_OthersCameraIdError;
                        }
                    }
                }
    
                public void PropertyChanged_VM_CovertMode(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReactiveProperty<bool> vmPropertyValue = sender as Reactive.Bindings.ReactiveProperty<bool>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_CovertMode_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_CovertMode_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_CovertMode(Reactive.Bindings.ReactiveProperty<bool> obj)
                {
                    if (obj != this.cache_VM_CovertMode)
                    {
                        if (this.cache_VM_CovertMode != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_CovertMode).PropertyChanged -= PropertyChanged_VM_CovertMode;
                            this.cache_VM_CovertMode = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_CovertMode = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_CovertMode).PropertyChanged += PropertyChanged_VM_CovertMode;
                        }
                    }
                }
    
                public void PropertyChanged_VM_CovertStartup(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReactiveProperty<int> vmPropertyValue = sender as Reactive.Bindings.ReactiveProperty<int>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_CovertStartup_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_CovertStartup_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_CovertStartup(Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != this.cache_VM_CovertStartup)
                    {
                        if (this.cache_VM_CovertStartup != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_CovertStartup).PropertyChanged -= PropertyChanged_VM_CovertStartup;
                            this.cache_VM_CovertStartup = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_CovertStartup = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_CovertStartup).PropertyChanged += PropertyChanged_VM_CovertStartup;
                        }
                    }
                }
    
                public void PropertyChanged_VM_ClockNtp(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReactiveProperty<string> vmPropertyValue = sender as Reactive.Bindings.ReactiveProperty<string>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockNtp_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockNtp_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_ClockNtp(Reactive.Bindings.ReactiveProperty<string> obj)
                {
                    if (obj != this.cache_VM_ClockNtp)
                    {
                        if (this.cache_VM_ClockNtp != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockNtp).PropertyChanged -= PropertyChanged_VM_ClockNtp;
                            this.cache_VM_ClockNtp = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_ClockNtp = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockNtp).PropertyChanged += PropertyChanged_VM_ClockNtp;
                        }
                    }
                }
    
                public void PropertyChanged_VM_ClockNtpError(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReadOnlyReactiveProperty<string> vmPropertyValue = sender as Reactive.Bindings.ReadOnlyReactiveProperty<string>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockNtpError_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockNtpError_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_ClockNtpError(Reactive.Bindings.ReadOnlyReactiveProperty<string> obj)
                {
                    if (obj != this.cache_VM_ClockNtpError)
                    {
                        if (this.cache_VM_ClockNtpError != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockNtpError).PropertyChanged -= PropertyChanged_VM_ClockNtpError;
                            this.cache_VM_ClockNtpError = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_ClockNtpError = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockNtpError).PropertyChanged += PropertyChanged_VM_ClockNtpError;
                        }
                    }
                }
    
                public void PropertyChanged_VM_ClockAutoOn(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReadOnlyReactiveProperty<bool> vmPropertyValue = sender as Reactive.Bindings.ReadOnlyReactiveProperty<bool>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockAutoOn_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockAutoOn_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_ClockAutoOn(Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj)
                {
                    if (obj != this.cache_VM_ClockAutoOn)
                    {
                        if (this.cache_VM_ClockAutoOn != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockAutoOn).PropertyChanged -= PropertyChanged_VM_ClockAutoOn;
                            this.cache_VM_ClockAutoOn = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_ClockAutoOn = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockAutoOn).PropertyChanged += PropertyChanged_VM_ClockAutoOn;
                        }
                    }
                }
    
                public void PropertyChanged_VM_ClockAuto(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReactiveProperty<int> vmPropertyValue = sender as Reactive.Bindings.ReactiveProperty<int>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockAuto_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockAuto_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_ClockAuto(Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != this.cache_VM_ClockAuto)
                    {
                        if (this.cache_VM_ClockAuto != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockAuto).PropertyChanged -= PropertyChanged_VM_ClockAuto;
                            this.cache_VM_ClockAuto = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_ClockAuto = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockAuto).PropertyChanged += PropertyChanged_VM_ClockAuto;
                        }
                    }
                }
    
                public void PropertyChanged_VM_ClockNotation(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReactiveProperty<int> vmPropertyValue = sender as Reactive.Bindings.ReactiveProperty<int>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockNotation_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockNotation_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_ClockNotation(Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != this.cache_VM_ClockNotation)
                    {
                        if (this.cache_VM_ClockNotation != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockNotation).PropertyChanged -= PropertyChanged_VM_ClockNotation;
                            this.cache_VM_ClockNotation = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_ClockNotation = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockNotation).PropertyChanged += PropertyChanged_VM_ClockNotation;
                        }
                    }
                }
    
                public void PropertyChanged_VM_ClockStyle(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReactiveProperty<int> vmPropertyValue = sender as Reactive.Bindings.ReactiveProperty<int>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockStyle_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockStyle_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_ClockStyle(Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != this.cache_VM_ClockStyle)
                    {
                        if (this.cache_VM_ClockStyle != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockStyle).PropertyChanged -= PropertyChanged_VM_ClockStyle;
                            this.cache_VM_ClockStyle = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_ClockStyle = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockStyle).PropertyChanged += PropertyChanged_VM_ClockStyle;
                        }
                    }
                }
    
                public void PropertyChanged_VM_ClockEndMonth(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReactiveProperty<int> vmPropertyValue = sender as Reactive.Bindings.ReactiveProperty<int>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockEndMonth_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockEndMonth_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_ClockEndMonth(Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != this.cache_VM_ClockEndMonth)
                    {
                        if (this.cache_VM_ClockEndMonth != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockEndMonth).PropertyChanged -= PropertyChanged_VM_ClockEndMonth;
                            this.cache_VM_ClockEndMonth = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_ClockEndMonth = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockEndMonth).PropertyChanged += PropertyChanged_VM_ClockEndMonth;
                        }
                    }
                }
    
                public void PropertyChanged_VM_ClockDst(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReactiveProperty<bool> vmPropertyValue = sender as Reactive.Bindings.ReactiveProperty<bool>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockDst_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockDst_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_ClockDst(Reactive.Bindings.ReactiveProperty<bool> obj)
                {
                    if (obj != this.cache_VM_ClockDst)
                    {
                        if (this.cache_VM_ClockDst != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockDst).PropertyChanged -= PropertyChanged_VM_ClockDst;
                            this.cache_VM_ClockDst = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_ClockDst = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockDst).PropertyChanged += PropertyChanged_VM_ClockDst;
                        }
                    }
                }
    
                public void PropertyChanged_VM_ClockEndWeek(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReactiveProperty<int> vmPropertyValue = sender as Reactive.Bindings.ReactiveProperty<int>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockEndWeek_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockEndWeek_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_ClockEndWeek(Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != this.cache_VM_ClockEndWeek)
                    {
                        if (this.cache_VM_ClockEndWeek != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockEndWeek).PropertyChanged -= PropertyChanged_VM_ClockEndWeek;
                            this.cache_VM_ClockEndWeek = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_ClockEndWeek = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockEndWeek).PropertyChanged += PropertyChanged_VM_ClockEndWeek;
                        }
                    }
                }
    
                public void PropertyChanged_VM_ClockEndDay(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReactiveProperty<int> vmPropertyValue = sender as Reactive.Bindings.ReactiveProperty<int>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockEndDay_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockEndDay_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_ClockEndDay(Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != this.cache_VM_ClockEndDay)
                    {
                        if (this.cache_VM_ClockEndDay != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockEndDay).PropertyChanged -= PropertyChanged_VM_ClockEndDay;
                            this.cache_VM_ClockEndDay = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_ClockEndDay = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockEndDay).PropertyChanged += PropertyChanged_VM_ClockEndDay;
                        }
                    }
                }
    
                public void PropertyChanged_VM_ClockEndHour(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingDeviceView.SettingDeviceView_obj1_Bindings bindings = (SettingDeviceView.SettingDeviceView_obj1_Bindings)this.TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        Reactive.Bindings.ReactiveProperty<int> vmPropertyValue = sender as Reactive.Bindings.ReactiveProperty<int>;
    
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockEndHour_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        if (propName == "Value")
                        {
                            if (vmPropertyValue != null)
                            {
                                bindings.Update_VM_ClockEndHour_Value(vmPropertyValue.Value, DATA_CHANGED);
                            }
                            return;
                        }
    
                    }
                }
    
                public void UpdateChildListeners_VM_ClockEndHour(Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != this.cache_VM_ClockEndHour)
                    {
                        if (this.cache_VM_ClockEndHour != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockEndHour).PropertyChanged -= PropertyChanged_VM_ClockEndHour;
                            this.cache_VM_ClockEndHour = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_ClockEndHour = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_ClockEndHour).PropertyChanged += PropertyChanged_VM_ClockEndHour;
                        }
                    }
                }
            }
        }
    }
}
