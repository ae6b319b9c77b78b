#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingCameraView : 
        global::Windows.UI.Xaml.Controls.Page, 
        global::Windows.UI.Xaml.Markup.IComponentConnector,
        global::Windows.UI.Xaml.Markup.IComponentConnector2
    {

        private partial class SettingCameraView_obj1_Bindings :
            global::Windows.UI.Xaml.Markup.IComponentConnector,
            ISettingCameraView_Bindings
        {

            private partial class SettingCameraView_obj1_BindingsTracking
            {
                // Call this when the out listeners change
                public void UpdateChildListeners_VM_Proxy169Encord(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Proxy169Encord)
                    {
                        if (cache_VM_Proxy169Encord != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Proxy169Encord).PropertyChanged -= PropertyChanged_VM_Proxy169Encord;
                            cache_VM_Proxy169Encord = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Proxy169Encord = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Proxy169Encord).PropertyChanged += PropertyChanged_VM_Proxy169Encord;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_Proxy169Encord(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Proxy169Encord_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Proxy169Encord_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Call this when the out listeners change
                public void UpdateChildListeners_VM_Proxy169Save(global::Reactive.Bindings.ReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_Proxy169Save)
                    {
                        if (cache_VM_Proxy169Save != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Proxy169Save).PropertyChanged -= PropertyChanged_VM_Proxy169Save;
                            cache_VM_Proxy169Save = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Proxy169Save = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Proxy169Save).PropertyChanged += PropertyChanged_VM_Proxy169Save;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_Proxy169Save(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<bool>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Proxy169Save_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Proxy169Save_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Call this when the out listeners change
                public void UpdateChildListeners_VM_Proxy169Frame(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Proxy169Frame)
                    {
                        if (cache_VM_Proxy169Frame != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Proxy169Frame).PropertyChanged -= PropertyChanged_VM_Proxy169Frame;
                            cache_VM_Proxy169Frame = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Proxy169Frame = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Proxy169Frame).PropertyChanged += PropertyChanged_VM_Proxy169Frame;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_Proxy169Frame(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Proxy169Frame_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Proxy169Frame_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Call this when the out listeners change
                public void UpdateChildListeners_VM_Proxy169Bit(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Proxy169Bit)
                    {
                        if (cache_VM_Proxy169Bit != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Proxy169Bit).PropertyChanged -= PropertyChanged_VM_Proxy169Bit;
                            cache_VM_Proxy169Bit = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Proxy169Bit = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Proxy169Bit).PropertyChanged += PropertyChanged_VM_Proxy169Bit;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_Proxy169Bit(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Proxy169Bit_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Proxy169Bit_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Call this when the out listeners change
                public void UpdateChildListeners_VM_Proxy169Resolution(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Proxy169Resolution)
                    {
                        if (cache_VM_Proxy169Resolution != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Proxy169Resolution).PropertyChanged -= PropertyChanged_VM_Proxy169Resolution;
                            cache_VM_Proxy169Resolution = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Proxy169Resolution = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Proxy169Resolution).PropertyChanged += PropertyChanged_VM_Proxy169Resolution;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_Proxy169Resolution(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Proxy169Resolution_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Proxy169Resolution_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Call this when the out listeners change
                public void UpdateChildListeners_VM_Main43Encord(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Main43Encord)
                    {
                        if (cache_VM_Main43Encord != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Main43Encord).PropertyChanged -= PropertyChanged_VM_Main43Encord;
                            cache_VM_Main43Encord = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Main43Encord = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Main43Encord).PropertyChanged += PropertyChanged_VM_Main43Encord;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_Main43Encord(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Main43Encord_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Main43Encord_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Call this when the out listeners change
                public void UpdateChildListeners_VM_Main43Bit(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Main43Bit)
                    {
                        if (cache_VM_Main43Bit != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Main43Bit).PropertyChanged -= PropertyChanged_VM_Main43Bit;
                            cache_VM_Main43Bit = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Main43Bit = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Main43Bit).PropertyChanged += PropertyChanged_VM_Main43Bit;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_Main43Bit(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Main43Bit_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Main43Bit_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Call this when the out listeners change
                public void UpdateChildListeners_VM_Main43Resolution(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Main43Resolution)
                    {
                        if (cache_VM_Main43Resolution != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Main43Resolution).PropertyChanged -= PropertyChanged_VM_Main43Resolution;
                            cache_VM_Main43Resolution = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Main43Resolution = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Main43Resolution).PropertyChanged += PropertyChanged_VM_Main43Resolution;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_Main43Resolution(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Main43Resolution_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Main43Resolution_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Call this when the out listeners change
                public void UpdateChildListeners_VM_Main169Encord(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Main169Encord)
                    {
                        if (cache_VM_Main169Encord != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Main169Encord).PropertyChanged -= PropertyChanged_VM_Main169Encord;
                            cache_VM_Main169Encord = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Main169Encord = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Main169Encord).PropertyChanged += PropertyChanged_VM_Main169Encord;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_Main169Encord(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Main169Encord_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Main169Encord_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Call this when the out listeners change
                public void UpdateChildListeners_VM_Main169Bit(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Main169Bit)
                    {
                        if (cache_VM_Main169Bit != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Main169Bit).PropertyChanged -= PropertyChanged_VM_Main169Bit;
                            cache_VM_Main169Bit = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Main169Bit = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Main169Bit).PropertyChanged += PropertyChanged_VM_Main169Bit;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_Main169Bit(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Main169Bit_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Main169Bit_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Call this when the out listeners change
                public void UpdateChildListeners_VM_Main169Resolution(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_Main169Resolution)
                    {
                        if (cache_VM_Main169Resolution != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Main169Resolution).PropertyChanged -= PropertyChanged_VM_Main169Resolution;
                            cache_VM_Main169Resolution = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_Main169Resolution = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_Main169Resolution).PropertyChanged += PropertyChanged_VM_Main169Resolution;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_Main169Resolution(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Main169Resolution_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_Main169Resolution_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Call this when the out listeners change
                public void UpdateChildListeners_VM_RecordWind(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_RecordWind)
                    {
                        if (cache_VM_RecordWind != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_RecordWind).PropertyChanged -= PropertyChanged_VM_RecordWind;
                            cache_VM_RecordWind = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_RecordWind = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_RecordWind).PropertyChanged += PropertyChanged_VM_RecordWind;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_RecordWind(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_RecordWind_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_RecordWind_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Call this when the out listeners change
                public void UpdateChildListeners_VM_RecordGain(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_RecordGain)
                    {
                        if (cache_VM_RecordGain != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_RecordGain).PropertyChanged -= PropertyChanged_VM_RecordGain;
                            cache_VM_RecordGain = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_RecordGain = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_RecordGain).PropertyChanged += PropertyChanged_VM_RecordGain;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_RecordGain(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_RecordGain_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_RecordGain_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Call this when the out listeners change
                public void UpdateChildListeners_VM_RecordVoice(global::Reactive.Bindings.ReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_RecordVoice)
                    {
                        if (cache_VM_RecordVoice != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_RecordVoice).PropertyChanged -= PropertyChanged_VM_RecordVoice;
                            cache_VM_RecordVoice = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_RecordVoice = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_RecordVoice).PropertyChanged += PropertyChanged_VM_RecordVoice;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_RecordVoice(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<bool>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_RecordVoice_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_RecordVoice_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Call this when the out listeners change
                public void UpdateChildListeners_VM_RecordPower(global::Reactive.Bindings.ReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_RecordPower)
                    {
                        if (cache_VM_RecordPower != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_RecordPower).PropertyChanged -= PropertyChanged_VM_RecordPower;
                            cache_VM_RecordPower = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_RecordPower = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_RecordPower).PropertyChanged += PropertyChanged_VM_RecordPower;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_RecordPower(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<bool>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_RecordPower_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_RecordPower_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Call this when the out listeners change
                public void UpdateChildListeners_VM_RecordPreAudio(global::Reactive.Bindings.ReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_RecordPreAudio)
                    {
                        if (cache_VM_RecordPreAudio != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_RecordPreAudio).PropertyChanged -= PropertyChanged_VM_RecordPreAudio;
                            cache_VM_RecordPreAudio = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_RecordPreAudio = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_RecordPreAudio).PropertyChanged += PropertyChanged_VM_RecordPreAudio;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_RecordPreAudio(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<bool>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_RecordPreAudio_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_RecordPreAudio_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Call this when the out listeners change
                public void UpdateChildListeners_VM_RecordPreVideo(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_RecordPreVideo)
                    {
                        if (cache_VM_RecordPreVideo != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_RecordPreVideo).PropertyChanged -= PropertyChanged_VM_RecordPreVideo;
                            cache_VM_RecordPreVideo = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_RecordPreVideo = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_RecordPreVideo).PropertyChanged += PropertyChanged_VM_RecordPreVideo;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_RecordPreVideo(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_RecordPreVideo_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_RecordPreVideo_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Call this when the out listeners change
                public void UpdateChildListeners_VM_RecordModeEvent(global::Reactive.Bindings.ReadOnlyReactiveProperty<bool> obj)
                {
                    if (obj != cache_VM_RecordModeEvent)
                    {
                        if (cache_VM_RecordModeEvent != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_RecordModeEvent).PropertyChanged -= PropertyChanged_VM_RecordModeEvent;
                            cache_VM_RecordModeEvent = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_RecordModeEvent = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_RecordModeEvent).PropertyChanged += PropertyChanged_VM_RecordModeEvent;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_RecordModeEvent(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReadOnlyReactiveProperty<bool>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_RecordModeEvent_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_RecordModeEvent_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Call this when the out listeners change
                public void UpdateChildListeners_VM_RecordTime(global::Reactive.Bindings.ReactiveProperty<int> obj)
                {
                    if (obj != cache_VM_RecordTime)
                    {
                        if (cache_VM_RecordTime != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_RecordTime).PropertyChanged -= PropertyChanged_VM_RecordTime;
                            cache_VM_RecordTime = null;
                        }
                        if (obj != null)
                        {
                            cache_VM_RecordTime = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)cache_VM_RecordTime).PropertyChanged += PropertyChanged_VM_RecordTime;
                        }
                    }
                }
                
                // Event handler

                public void PropertyChanged_VM_RecordTime(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_RecordTime_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_RecordTime_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                // Event handler

                public void PropertyChanged_VM_RecordMode(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    var component = TryGetBindingObject();
                    if(component != null)
                    {
                        var propName = e.PropertyName;
                        var typedSender = sender as global::Reactive.Bindings.ReactiveProperty<int>;
                        if(string.IsNullOrEmpty(propName))
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_RecordMode_Value(typedSender.Value, DATA_CHANGED);
                            }
                            return;
                        }
                        else if(propName == "Value")
                        {
                            if(typedSender != null)
                            {
                                component.Update_VM_RecordMode_Value(typedSender.Value, DATA_CHANGED);
                            }
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
