// XAML compiler output (x:Bind code) for SettingCameraView.xaml, moved unchanged out of SettingCameraView.3.xaml.cs; built only where that compiler does not run.
#pragma warning disable CA1416, CS1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingCameraView : global::Windows.UI.Xaml.Controls.Page, global::Windows.UI.Xaml.Markup.IComponentConnector, global::Windows.UI.Xaml.Markup.IComponentConnector2
    {
        private partial class SettingCameraView_obj1_Bindings : global::Windows.UI.Xaml.Markup.IComponentConnector, ISettingCameraView_Bindings
        {
            private partial class SettingCameraView_obj1_BindingsTracking
            {
                public void PropertyChanged_VM(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings;
                    if ((bindings = this.TryGetBindingObject()) != null)
                    {
                        string property = e.PropertyName;
                        global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingCameraViewModel data = sender as global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingCameraViewModel;
                        if (string.IsNullOrEmpty(property))
                        {
                            if(data != null)
                            {
                                bindings.Update_VM_CameraImageStabilization(data.CameraImageStabilization, DATA_CHANGED);
                                bindings.Update_VM_CameraBrightness(data.CameraBrightness, DATA_CHANGED);
                                bindings.Update_VM_CameraSharpness(data.CameraSharpness, DATA_CHANGED);
                                bindings.Update_VM_CameraDayNight(data.CameraDayNight, DATA_CHANGED);
                                bindings.Update_VM_CameraBlack(data.CameraBlack, DATA_CHANGED);
                                bindings.Update_VM_CameraAgc(data.CameraAgc, DATA_CHANGED);
                                bindings.Update_VM_VisibilityAspect169(data.VisibilityAspect169, DATA_CHANGED);
                                bindings.Update_VM_VisibilityAspect43(data.VisibilityAspect43, DATA_CHANGED);
                                bindings.Update_VM_Stream43Encord(data.Stream43Encord, DATA_CHANGED);
                                bindings.Update_VM_StreamStreaming(data.StreamStreaming, DATA_CHANGED);
                                bindings.Update_VM_Stream43Frame(data.Stream43Frame, DATA_CHANGED);
                                bindings.Update_VM_Stream43Bit(data.Stream43Bit, DATA_CHANGED);
                                bindings.Update_VM_Stream43Resolution(data.Stream43Resolution, DATA_CHANGED);
                                bindings.Update_VM_Stream169Encord(data.Stream169Encord, DATA_CHANGED);
                                bindings.Update_VM_Stream169Frame(data.Stream169Frame, DATA_CHANGED);
                                bindings.Update_VM_Stream169Bit(data.Stream169Bit, DATA_CHANGED);
                                bindings.Update_VM_Stream169Resolution(data.Stream169Resolution, DATA_CHANGED);
                                bindings.Update_VM_StreamAudio(data.StreamAudio, DATA_CHANGED);
                                bindings.Update_VM_Proxy43Encord(data.Proxy43Encord, DATA_CHANGED);
                                bindings.Update_VM_Proxy43Save(data.Proxy43Save, DATA_CHANGED);
                                bindings.Update_VM_Proxy43Frame(data.Proxy43Frame, DATA_CHANGED);
                                bindings.Update_VM_Proxy43Bit(data.Proxy43Bit, DATA_CHANGED);
                                bindings.Update_VM_Proxy43Resolution(data.Proxy43Resolution, DATA_CHANGED);
                                bindings.Update_VM_Proxy169Encord(data.Proxy169Encord, DATA_CHANGED);
                                bindings.Update_VM_Proxy169Save(data.Proxy169Save, DATA_CHANGED);
                                bindings.Update_VM_Proxy169Frame(data.Proxy169Frame, DATA_CHANGED);
                                bindings.Update_VM_Proxy169Bit(data.Proxy169Bit, DATA_CHANGED);
                                bindings.Update_VM_Proxy169Resolution(data.Proxy169Resolution, DATA_CHANGED);
                                bindings.Update_VM_Main43Encord(data.Main43Encord, DATA_CHANGED);
                                bindings.Update_VM_Main43Bit(data.Main43Bit, DATA_CHANGED);
                                bindings.Update_VM_Main43Resolution(data.Main43Resolution, DATA_CHANGED);
                                bindings.Update_VM_Main169Encord(data.Main169Encord, DATA_CHANGED);
                                bindings.Update_VM_Main169Bit(data.Main169Bit, DATA_CHANGED);
                                bindings.Update_VM_Main169Resolution(data.Main169Resolution, DATA_CHANGED);
                                bindings.Update_VM_RecordWind(data.RecordWind, DATA_CHANGED);
                                bindings.Update_VM_RecordGain(data.RecordGain, DATA_CHANGED);
                                bindings.Update_VM_RecordVoice(data.RecordVoice, DATA_CHANGED);
                                bindings.Update_VM_RecordPower(data.RecordPower, DATA_CHANGED);
                                bindings.Update_VM_RecordPreAudio(data.RecordPreAudio, DATA_CHANGED);
                                bindings.Update_VM_RecordPreVideo(data.RecordPreVideo, DATA_CHANGED);
                                bindings.Update_VM_RecordModeEvent(data.RecordModeEvent, DATA_CHANGED);
                                bindings.Update_VM_RecordTime(data.RecordTime, DATA_CHANGED);
                                bindings.Update_VM_RecordMode(data.RecordMode, DATA_CHANGED);
                                bindings.Update_VM_OsdMax(data.OsdMax, DATA_CHANGED);
                                bindings.Update_VM_IsOfficerOsd(data.IsOfficerOsd, DATA_CHANGED);
                                bindings.Update_VM_OsdOfficer(data.OsdOfficer, DATA_CHANGED);
                                bindings.Update_VM_OsdDate(data.OsdDate, DATA_CHANGED);
                                bindings.Update_VM_ViewRecord(data.ViewRecord, DATA_CHANGED);
                                bindings.Update_VM_ViewAspect(data.ViewAspect, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch (property)
                            {
                                case "CameraImageStabilization":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_CameraImageStabilization(data.CameraImageStabilization, DATA_CHANGED);
                                    }
                                    break;
                                case "CameraBrightness":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_CameraBrightness(data.CameraBrightness, DATA_CHANGED);
                                    }
                                    break;
                                case "CameraSharpness":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_CameraSharpness(data.CameraSharpness, DATA_CHANGED);
                                    }
                                    break;
                                case "CameraDayNight":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_CameraDayNight(data.CameraDayNight, DATA_CHANGED);
                                    }
                                    break;
                                case "CameraBlack":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_CameraBlack(data.CameraBlack, DATA_CHANGED);
                                    }
                                    break;
                                case "CameraAgc":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_CameraAgc(data.CameraAgc, DATA_CHANGED);
                                    }
                                    break;
                                case "VisibilityAspect169":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_VisibilityAspect169(data.VisibilityAspect169, DATA_CHANGED);
                                    }
                                    break;
                                case "VisibilityAspect43":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_VisibilityAspect43(data.VisibilityAspect43, DATA_CHANGED);
                                    }
                                    break;
                                case "Stream43Encord":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Stream43Encord(data.Stream43Encord, DATA_CHANGED);
                                    }
                                    break;
                                case "StreamStreaming":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_StreamStreaming(data.StreamStreaming, DATA_CHANGED);
                                    }
                                    break;
                                case "Stream43Frame":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Stream43Frame(data.Stream43Frame, DATA_CHANGED);
                                    }
                                    break;
                                case "Stream43Bit":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Stream43Bit(data.Stream43Bit, DATA_CHANGED);
                                    }
                                    break;
                                case "Stream43Resolution":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Stream43Resolution(data.Stream43Resolution, DATA_CHANGED);
                                    }
                                    break;
                                case "Stream169Encord":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Stream169Encord(data.Stream169Encord, DATA_CHANGED);
                                    }
                                    break;
                                case "Stream169Frame":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Stream169Frame(data.Stream169Frame, DATA_CHANGED);
                                    }
                                    break;
                                case "Stream169Bit":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Stream169Bit(data.Stream169Bit, DATA_CHANGED);
                                    }
                                    break;
                                case "Stream169Resolution":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Stream169Resolution(data.Stream169Resolution, DATA_CHANGED);
                                    }
                                    break;
                                case "StreamAudio":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_StreamAudio(data.StreamAudio, DATA_CHANGED);
                                    }
                                    break;
                                case "Proxy43Encord":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Proxy43Encord(data.Proxy43Encord, DATA_CHANGED);
                                    }
                                    break;
                                case "Proxy43Save":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Proxy43Save(data.Proxy43Save, DATA_CHANGED);
                                    }
                                    break;
                                case "Proxy43Frame":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Proxy43Frame(data.Proxy43Frame, DATA_CHANGED);
                                    }
                                    break;
                                case "Proxy43Bit":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Proxy43Bit(data.Proxy43Bit, DATA_CHANGED);
                                    }
                                    break;
                                case "Proxy43Resolution":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Proxy43Resolution(data.Proxy43Resolution, DATA_CHANGED);
                                    }
                                    break;
                                case "Proxy169Encord":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Proxy169Encord(data.Proxy169Encord, DATA_CHANGED);
                                    }
                                    break;
                                case "Proxy169Save":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Proxy169Save(data.Proxy169Save, DATA_CHANGED);
                                    }
                                    break;
                                case "Proxy169Frame":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Proxy169Frame(data.Proxy169Frame, DATA_CHANGED);
                                    }
                                    break;
                                case "Proxy169Bit":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Proxy169Bit(data.Proxy169Bit, DATA_CHANGED);
                                    }
                                    break;
                                case "Proxy169Resolution":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Proxy169Resolution(data.Proxy169Resolution, DATA_CHANGED);
                                    }
                                    break;
                                case "Main43Encord":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Main43Encord(data.Main43Encord, DATA_CHANGED);
                                    }
                                    break;
                                case "Main43Bit":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Main43Bit(data.Main43Bit, DATA_CHANGED);
                                    }
                                    break;
                                case "Main43Resolution":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Main43Resolution(data.Main43Resolution, DATA_CHANGED);
                                    }
                                    break;
                                case "Main169Encord":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Main169Encord(data.Main169Encord, DATA_CHANGED);
                                    }
                                    break;
                                case "Main169Bit":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Main169Bit(data.Main169Bit, DATA_CHANGED);
                                    }
                                    break;
                                case "Main169Resolution":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_Main169Resolution(data.Main169Resolution, DATA_CHANGED);
                                    }
                                    break;
                                case "RecordWind":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_RecordWind(data.RecordWind, DATA_CHANGED);
                                    }
                                    break;
                                case "RecordGain":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_RecordGain(data.RecordGain, DATA_CHANGED);
                                    }
                                    break;
                                case "RecordVoice":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_RecordVoice(data.RecordVoice, DATA_CHANGED);
                                    }
                                    break;
                                case "RecordPower":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_RecordPower(data.RecordPower, DATA_CHANGED);
                                    }
                                    break;
                                case "RecordPreAudio":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_RecordPreAudio(data.RecordPreAudio, DATA_CHANGED);
                                    }
                                    break;
                                case "RecordPreVideo":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_RecordPreVideo(data.RecordPreVideo, DATA_CHANGED);
                                    }
                                    break;
                                case "RecordModeEvent":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_RecordModeEvent(data.RecordModeEvent, DATA_CHANGED);
                                    }
                                    break;
                                case "RecordTime":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_RecordTime(data.RecordTime, DATA_CHANGED);
                                    }
                                    break;
                                case "RecordMode":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_RecordMode(data.RecordMode, DATA_CHANGED);
                                    }
                                    break;
                                case "OsdMax":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_OsdMax(data.OsdMax, DATA_CHANGED);
                                    }
                                    break;
                                case "IsOfficerOsd":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_IsOfficerOsd(data.IsOfficerOsd, DATA_CHANGED);
                                    }
                                    break;
                                case "OsdOfficer":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_OsdOfficer(data.OsdOfficer, DATA_CHANGED);
                                    }
                                    break;
                                case "OsdDate":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_OsdDate(data.OsdDate, DATA_CHANGED);
                                    }
                                    break;
                                case "ViewRecord":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_ViewRecord(data.ViewRecord, DATA_CHANGED);
                                    }
                                    break;
                                case "ViewAspect":
                                    if (data != null)
                                    {
                                        bindings.Update_VM_ViewAspect(data.ViewAspect, DATA_CHANGED);
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingCameraViewModel obj)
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

                public void PropertyChanged_VM_CameraImageStabilization(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings;
                    if ((bindings = this.TryGetBindingObject()) != null)
                    {
                        string property = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<System.Int32> data = sender as global::Reactive.Bindings.ReactiveProperty<System.Int32>;
                        if (string.IsNullOrEmpty(property))
                        {
                            if (data != null)
                            {
                                bindings.Update_VM_CameraImageStabilization_Value(data.Value, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            if (property == "Value" && data != null)
                            {
                                bindings.Update_VM_CameraImageStabilization_Value(data.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_CameraImageStabilization(global::Reactive.Bindings.ReactiveProperty<System.Int32> obj)
                {
                    if (obj != this.cache_VM_CameraImageStabilization)
                    {
                        if (this.cache_VM_CameraImageStabilization != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_CameraImageStabilization).PropertyChanged -= PropertyChanged_VM_CameraImageStabilization;
                            this.cache_VM_CameraImageStabilization = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_CameraImageStabilization = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_CameraImageStabilization;
                        }
                    }
                }

                public void PropertyChanged_VM_CameraBrightness(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings;
                    if ((bindings = this.TryGetBindingObject()) != null)
                    {
                        string property = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<System.Int32> data = sender as global::Reactive.Bindings.ReactiveProperty<System.Int32>;
                        if (string.IsNullOrEmpty(property))
                        {
                            if (data != null)
                            {
                                bindings.Update_VM_CameraBrightness_Value(data.Value, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            if (property == "Value" && data != null)
                            {
                                bindings.Update_VM_CameraBrightness_Value(data.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_CameraBrightness(global::Reactive.Bindings.ReactiveProperty<System.Int32> obj)
                {
                    if (obj != this.cache_VM_CameraBrightness)
                    {
                        if (this.cache_VM_CameraBrightness != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_CameraBrightness).PropertyChanged -= PropertyChanged_VM_CameraBrightness;
                            this.cache_VM_CameraBrightness = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_CameraBrightness = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_CameraBrightness;
                        }
                    }
                }

                public void PropertyChanged_VM_CameraSharpness(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings;
                    if ((bindings = this.TryGetBindingObject()) != null)
                    {
                        string property = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<System.Int32> data = sender as global::Reactive.Bindings.ReactiveProperty<System.Int32>;
                        if (string.IsNullOrEmpty(property))
                        {
                            if (data != null)
                            {
                                bindings.Update_VM_CameraSharpness_Value(data.Value, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            if (property == "Value" && data != null)
                            {
                                bindings.Update_VM_CameraSharpness_Value(data.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_CameraSharpness(global::Reactive.Bindings.ReactiveProperty<System.Int32> obj)
                {
                    if (obj != this.cache_VM_CameraSharpness)
                    {
                        if (this.cache_VM_CameraSharpness != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_CameraSharpness).PropertyChanged -= PropertyChanged_VM_CameraSharpness;
                            this.cache_VM_CameraSharpness = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_CameraSharpness = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_CameraSharpness;
                        }
                    }
                }

                public void PropertyChanged_VM_CameraDayNight(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    SettingCameraView.SettingCameraView_obj1_Bindings bindings;
                    if ((bindings = this.TryGetBindingObject()) != null)
                    {
                        string property = e.PropertyName;
                        global::Reactive.Bindings.ReactiveProperty<System.Int32> data = sender as global::Reactive.Bindings.ReactiveProperty<System.Int32>;
                        if (string.IsNullOrEmpty(property))
                        {
                            if (data != null)
                            {
                                bindings.Update_VM_CameraDayNight_Value(data.Value, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            if (property == "Value" && data != null)
                            {
                                bindings.Update_VM_CameraDayNight_Value(data.Value, DATA_CHANGED);
                            }
                        }
                    }
                }

                public void UpdateChildListeners_VM_CameraDayNight(global::Reactive.Bindings.ReactiveProperty<System.Int32> obj)
                {
                    if (obj != this.cache_VM_CameraDayNight)
                    {
                        if (this.cache_VM_CameraDayNight != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_VM_CameraDayNight).PropertyChanged -= PropertyChanged_VM_CameraDayNight;
                            this.cache_VM_CameraDayNight = null;
                        }
                        if (obj != null)
                        {
                            this.cache_VM_CameraDayNight = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_VM_CameraDayNight;
                        }
                    }
                }
            }
        }
    }
}
