/*
 * Keeps the controls of a settings page and the reactive properties reached through its
 * dataRoot.VM in step. Each UpdateTwoWay method reads one control held in an obj field and copies
 * that value into the Value of one property. It reads SelectedIndex from a ComboBox or
 * EnabledItemComboBox, IsOn from a ToggleSwitch, and Value from the SpinButton. The copy happens
 * only while initialized is true and every link from dataRoot down to the target property is
 * non-null. The nested tracking class reaches the bindings object only through a weak reference
 * and keeps one cache field per tracked property. Once that object has been collected,
 * TryGetBindingObject releases every listener by passing null for each cached item.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Markup;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingCameraView : global::Windows.UI.Xaml.Controls.Page, global::Windows.UI.Xaml.Markup.IComponentConnector, global::Windows.UI.Xaml.Markup.IComponentConnector2
    {

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.17.0")]
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private partial class SettingCameraView_obj1_Bindings : global::Windows.UI.Xaml.Markup.IComponentConnector, ISettingCameraView_Bindings
        {
            /// <summary>
            /// The page that receives the control values. Every write-back checks it for null
            /// first, so while it is unset each UpdateTwoWay method returns without doing anything.
            /// </summary>
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingCameraView dataRoot;
            /// <summary>
            /// Gate for all write-backs. It starts false, and while it stays false any control
            /// change is dropped, not queued: nothing in these methods replays a skipped value
            /// later.
            /// </summary>
            private bool initialized = false;
            /// <summary>
            /// obj23 to obj32 feed the Proxy43 and Proxy169 properties, five each, in the order
            /// Encord, Frame, Bit, Resolution, Save. The field type decides which member is read:
            /// SelectedIndex for the combo boxes, IsOn for the switches.
            /// </summary>
            private global::Windows.UI.Xaml.Controls.ComboBox obj23;
            private global::Windows.UI.Xaml.Controls.ComboBox obj24;
            /// <summary>
            /// The EnabledItemComboBox fields are read through SelectedIndex exactly like the plain
            /// ComboBox fields, so the write-back code treats both kinds the same way.
            /// </summary>
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox obj25;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox obj26;
            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj27;
            private global::Windows.UI.Xaml.Controls.ComboBox obj28;
            private global::Windows.UI.Xaml.Controls.ComboBox obj29;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox obj30;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox obj31;
            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj32;
            /// <summary>
            /// obj35 to obj40 feed the Main43 and Main169 properties, three each, in the order
            /// Encord, Bit, Resolution.
            /// </summary>
            private global::Windows.UI.Xaml.Controls.ComboBox obj35;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox obj36;
            private global::Windows.UI.Xaml.Controls.ComboBox obj37;
            private global::Windows.UI.Xaml.Controls.ComboBox obj38;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox obj39;
            private global::Windows.UI.Xaml.Controls.ComboBox obj40;
            /// <summary>
            /// obj41 to obj48 feed the Record properties. Wind, Gain, Time and Mode come from combo
            /// boxes, Voice, Power and PreAudio from switches, and PreVideo from an
            /// EnabledItemComboBox.
            /// </summary>
            private global::Windows.UI.Xaml.Controls.ComboBox obj41;
            private global::Windows.UI.Xaml.Controls.ComboBox obj42;
            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj43;
            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj44;
            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj45;
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox obj46;
            private global::Windows.UI.Xaml.Controls.ComboBox obj47;
            private global::Windows.UI.Xaml.Controls.ComboBox obj48;
            /// <summary>
            /// The only SpinButton here. Its Value is copied into OsdMax, whose cache field is a
            /// ReactiveProperty&lt;int&gt;.
            /// </summary>
            private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton obj49;
            /// <summary>
            /// obj50 to obj53 feed OsdOfficer and ViewAspect from combo boxes, and OsdDate and
            /// ViewRecord from switches.
            /// </summary>
            private global::Windows.UI.Xaml.Controls.ComboBox obj50;
            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj51;
            private global::Windows.UI.Xaml.Controls.ToggleSwitch obj52;
            private global::Windows.UI.Xaml.Controls.ComboBox obj53;

            // Update methods for two-way bound properties from XAML to Code-Behind
            private void UpdateTwoWay_23_SelectedIndex()
            {
                // Three nested checks run in a fixed order: the initialized flag, then dataRoot
                // and dataRoot.VM together, then the target property. A failure at any level ends
                // the method silently, with no exception and no assignment.
                if((this.initialized == true))
                {
                    // The && short-circuits, so dataRoot.VM is never read while dataRoot is null.
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.Proxy43Encord != null))
                        {
                            // SelectedIndex is copied raw, with no range check. With nothing
                            // selected the property receives -1; for example, clearing the
                            // selection on obj23 sets Proxy43Encord.Value to -1.
                            this.dataRoot.VM.Proxy43Encord.Value = this.obj23.SelectedIndex;
                        }
                    }
                }
            }

            /// <summary>
            /// Same guard chain as the Proxy43Encord write-back, now targeting Proxy43Frame from
            /// obj24.
            /// </summary>
            private void UpdateTwoWay_24_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.Proxy43Frame != null))
                        {
                            // A ComboBox SelectedIndex counts from 0, so choosing the third item
                            // in obj24 stores 2 in Proxy43Frame.Value.
                            this.dataRoot.VM.Proxy43Frame.Value = this.obj24.SelectedIndex;
                        }
                    }
                }
            }

            private void UpdateTwoWay_25_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.Proxy43Bit != null))
                        {
                            // obj25's SelectedIndex is stored as is, the same way the plain combo
                            // boxes are handled.
                            this.dataRoot.VM.Proxy43Bit.Value = this.obj25.SelectedIndex;
                        }
                    }
                }
            }

            private void UpdateTwoWay_26_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.Proxy43Resolution != null))
                        {
                            // Resolution is stored as an index, not as a size; whatever the chosen
                            // item shows, only its position in obj26 reaches the property.
                            this.dataRoot.VM.Proxy43Resolution.Value = this.obj26.SelectedIndex;
                        }
                    }
                }
            }

            /// <summary>
            /// Switch write-back. IsOn is a plain bool, so Proxy43Save.Value becomes true or false,
            /// and there is no -1 case.
            /// </summary>
            private void UpdateTwoWay_27_IsOn()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.Proxy43Save != null))
                        {
                            this.dataRoot.VM.Proxy43Save.Value = this.obj27.IsOn;
                        }
                    }
                }
            }

            /// <summary>
            /// The Proxy169 methods repeat the Proxy43 set one for one, with obj28 to obj32 in
            /// place of obj23 to obj27. Each method carries its own copy of the guard, so a change
            /// to one method does not reach the others.
            /// </summary>
            private void UpdateTwoWay_28_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.Proxy169Encord != null))
                        {
                            this.dataRoot.VM.Proxy169Encord.Value = this.obj28.SelectedIndex;
                        }
                    }
                }
            }

            private void UpdateTwoWay_29_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.Proxy169Frame != null))
                        {
                            // Choosing the first item in obj29 stores 0, which is also the value a
                            // freshly constructed ReactiveProperty<int> holds, so the property
                            // alone cannot tell that choice from never being set.
                            this.dataRoot.VM.Proxy169Frame.Value = this.obj29.SelectedIndex;
                        }
                    }
                }
            }

            private void UpdateTwoWay_30_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.Proxy169Bit != null))
                        {
                            this.dataRoot.VM.Proxy169Bit.Value = this.obj30.SelectedIndex;
                        }
                    }
                }
            }

            private void UpdateTwoWay_31_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.Proxy169Resolution != null))
                        {
                            this.dataRoot.VM.Proxy169Resolution.Value = this.obj31.SelectedIndex;
                        }
                    }
                }
            }

            /// <summary>
            /// Switch write-back for Proxy169Save, mirroring the Proxy43Save one with obj32 in
            /// place of obj27.
            /// </summary>
            private void UpdateTwoWay_32_IsOn()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.Proxy169Save != null))
                        {
                            this.dataRoot.VM.Proxy169Save.Value = this.obj32.IsOn;
                        }
                    }
                }
            }

            /// <summary>
            /// The Main43 and Main169 write-backs cover only Encord, Bit and Resolution, with no
            /// Frame or Save counterpart among these methods.
            /// </summary>
            private void UpdateTwoWay_35_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.Main43Encord != null))
                        {
                            this.dataRoot.VM.Main43Encord.Value = this.obj35.SelectedIndex;
                        }
                    }
                }
            }

            private void UpdateTwoWay_36_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.Main43Bit != null))
                        {
                            // obj36 is an EnabledItemComboBox, read through SelectedIndex like the
                            // others.
                            this.dataRoot.VM.Main43Bit.Value = this.obj36.SelectedIndex;
                        }
                    }
                }
            }

            private void UpdateTwoWay_37_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.Main43Resolution != null))
                        {
                            this.dataRoot.VM.Main43Resolution.Value = this.obj37.SelectedIndex;
                        }
                    }
                }
            }

            /// <summary>
            /// First of the Main169 write-backs, the same shape as the Main43Encord one, reading
            /// obj38.
            /// </summary>
            private void UpdateTwoWay_38_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.Main169Encord != null))
                        {
                            this.dataRoot.VM.Main169Encord.Value = this.obj38.SelectedIndex;
                        }
                    }
                }
            }

            private void UpdateTwoWay_39_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.Main169Bit != null))
                        {
                            this.dataRoot.VM.Main169Bit.Value = this.obj39.SelectedIndex;
                        }
                    }
                }
            }

            private void UpdateTwoWay_40_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.Main169Resolution != null))
                        {
                            this.dataRoot.VM.Main169Resolution.Value = this.obj40.SelectedIndex;
                        }
                    }
                }
            }

            /// <summary>
            /// From here the targets are the Record properties, named directly under dataRoot.VM
            /// with no aspect number in the name.
            /// </summary>
            private void UpdateTwoWay_41_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.RecordWind != null))
                        {
                            this.dataRoot.VM.RecordWind.Value = this.obj41.SelectedIndex;
                        }
                    }
                }
            }

            private void UpdateTwoWay_42_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.RecordGain != null))
                        {
                            // RecordGain receives the index only; for example, the fourth item of
                            // obj42 stores 3.
                            this.dataRoot.VM.RecordGain.Value = this.obj42.SelectedIndex;
                        }
                    }
                }
            }

            /// <summary>
            /// Switch write-back for RecordVoice; IsOn copies across as true or false.
            /// </summary>
            private void UpdateTwoWay_43_IsOn()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.RecordVoice != null))
                        {
                            this.dataRoot.VM.RecordVoice.Value = this.obj43.IsOn;
                        }
                    }
                }
            }

            private void UpdateTwoWay_44_IsOn()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.RecordPower != null))
                        {
                            this.dataRoot.VM.RecordPower.Value = this.obj44.IsOn;
                        }
                    }
                }
            }

            /// <summary>
            /// PreAudio is a switch, while PreVideo below is an index. The matching cache fields
            /// are bool and int respectively.
            /// </summary>
            private void UpdateTwoWay_45_IsOn()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.RecordPreAudio != null))
                        {
                            this.dataRoot.VM.RecordPreAudio.Value = this.obj45.IsOn;
                        }
                    }
                }
            }

            /// <summary>
            /// obj46 is an EnabledItemComboBox, and RecordPreVideo is a
            /// ReactiveProperty&lt;int&gt;, so the stored value is an index, -1 when nothing is
            /// selected.
            /// </summary>
            private void UpdateTwoWay_46_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.RecordPreVideo != null))
                        {
                            this.dataRoot.VM.RecordPreVideo.Value = this.obj46.SelectedIndex;
                        }
                    }
                }
            }

            private void UpdateTwoWay_47_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.RecordTime != null))
                        {
                            this.dataRoot.VM.RecordTime.Value = this.obj47.SelectedIndex;
                        }
                    }
                }
            }

            /// <summary>
            /// RecordMode is written here, while RecordModeEvent, though tracked, is a
            /// ReadOnlyReactiveProperty and cannot be assigned.
            /// </summary>
            private void UpdateTwoWay_48_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.RecordMode != null))
                        {
                            this.dataRoot.VM.RecordMode.Value = this.obj48.SelectedIndex;
                        }
                    }
                }
            }

            /// <summary>
            /// SpinButton write-back. obj49.Value goes straight into OsdMax.Value with no clamping
            /// or rounding in this method.
            /// </summary>
            private void UpdateTwoWay_49_Value()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.OsdMax != null))
                        {
                            this.dataRoot.VM.OsdMax.Value = this.obj49.Value;
                        }
                    }
                }
            }

            /// <summary>
            /// OsdOfficer takes an index from obj50. IsOfficerOsd is a separate read-only property
            /// and is never assigned here.
            /// </summary>
            private void UpdateTwoWay_50_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.OsdOfficer != null))
                        {
                            this.dataRoot.VM.OsdOfficer.Value = this.obj50.SelectedIndex;
                        }
                    }
                }
            }

            /// <summary>
            /// Switch write-back for OsdDate, reading obj51.IsOn.
            /// </summary>
            private void UpdateTwoWay_51_IsOn()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.OsdDate != null))
                        {
                            this.dataRoot.VM.OsdDate.Value = this.obj51.IsOn;
                        }
                    }
                }
            }

            /// <summary>
            /// Switch write-back for ViewRecord, reading obj52.IsOn.
            /// </summary>
            private void UpdateTwoWay_52_IsOn()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.ViewRecord != null))
                        {
                            this.dataRoot.VM.ViewRecord.Value = this.obj52.IsOn;
                        }
                    }
                }
            }

            /// <summary>
            /// Last write-back. ViewAspect receives obj53's SelectedIndex, -1 when nothing is
            /// selected.
            /// </summary>
            private void UpdateTwoWay_53_SelectedIndex()
            {
                if((this.initialized == true))
                {
                    if(((this.dataRoot != null) 
                                && (this.dataRoot.VM != null)))
                    {
                        if((this.dataRoot.VM.ViewAspect != null))
                        {
                            this.dataRoot.VM.ViewAspect.Value = this.obj53.SelectedIndex;
                        }
                    }
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.17.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private partial class SettingCameraView_obj1_BindingsTracking
            {
                /// <summary>
                /// Held weakly so this tracker never keeps the bindings object alive. Once the
                /// garbage collector reclaims that object, TryGetTarget starts returning false.
                /// </summary>
                private global::System.WeakReference<SettingCameraView_obj1_Bindings> weakRefToBindingObj; 
                
                /// <summary>
                /// Stores only a weak reference. The caller must keep its own strong reference to
                /// obj, or obj can be collected at the next collection.
                /// </summary>
                public SettingCameraView_obj1_BindingsTracking(SettingCameraView_obj1_Bindings obj)
                {
                    this.weakRefToBindingObj = new global::System.WeakReference<SettingCameraView_obj1_Bindings>(obj);
                }

                // TryGetBindingObject
                //
                // This will attempt to TryGet the Binding Object
                // If it is successful, we will return it
                // If not successful, then we will release all listeners - clearing up the memory leaks
                // and return null;
                public SettingCameraView_obj1_Bindings TryGetBindingObject()
                {
                    // Stays null unless a live target is found, so null is the result both after
                    // collection and after an earlier release.
                    SettingCameraView_obj1_Bindings bindingObj = null;

                    // A null reference means release has already run, so the call skips straight
                    // to returning null.
                    if (this.weakRefToBindingObj != null)
                    {
                        // Trace: on the first call after collection, the reference is found but
                        // yields no target, so it is cleared, listeners are released and null is
                        // returned. A second call sees the null reference and returns null without
                        // releasing again.
                        this.weakRefToBindingObj.TryGetTarget(out bindingObj);
                        if (bindingObj == null)
                        {
                            // The reference is cleared before releasing, and this method has no
                            // path that sets it again, so release runs at most once per clear.
                            this.weakRefToBindingObj = null;
                            this.ReleaseAllListeners();
                        }
                    }
                    return bindingObj;
                }

                /// <summary>
                /// Passes null first to the VM-level UpdateChildListeners call and then to one call
                /// per cached property, in the same order as the cache fields below, 50 calls in
                /// all. It is public, so it can also be called while the bindings object is still
                /// alive.
                /// </summary>
                public void ReleaseAllListeners()
                {
                    // VM goes first, followed by each of its child properties.
                    this.UpdateChildListeners_VM(null);
                    this.UpdateChildListeners_VM_CameraImageStabilization(null);
                    this.UpdateChildListeners_VM_CameraBrightness(null);
                    this.UpdateChildListeners_VM_CameraSharpness(null);
                    this.UpdateChildListeners_VM_CameraDayNight(null);
                    this.UpdateChildListeners_VM_CameraBlack(null);
                    this.UpdateChildListeners_VM_CameraAgc(null);
                    this.UpdateChildListeners_VM_VisibilityAspect169(null);
                    this.UpdateChildListeners_VM_VisibilityAspect43(null);
                    this.UpdateChildListeners_VM_Stream43Encord(null);
                    this.UpdateChildListeners_VM_StreamStreaming(null);
                    this.UpdateChildListeners_VM_Stream43Frame(null);
                    this.UpdateChildListeners_VM_Stream43Bit(null);
                    this.UpdateChildListeners_VM_Stream43Resolution(null);
                    this.UpdateChildListeners_VM_Stream169Encord(null);
                    this.UpdateChildListeners_VM_Stream169Frame(null);
                    this.UpdateChildListeners_VM_Stream169Bit(null);
                    this.UpdateChildListeners_VM_Stream169Resolution(null);
                    this.UpdateChildListeners_VM_StreamAudio(null);
                    this.UpdateChildListeners_VM_Proxy43Encord(null);
                    this.UpdateChildListeners_VM_Proxy43Save(null);
                    this.UpdateChildListeners_VM_Proxy43Frame(null);
                    this.UpdateChildListeners_VM_Proxy43Bit(null);
                    this.UpdateChildListeners_VM_Proxy43Resolution(null);
                    this.UpdateChildListeners_VM_Proxy169Encord(null);
                    this.UpdateChildListeners_VM_Proxy169Save(null);
                    this.UpdateChildListeners_VM_Proxy169Frame(null);
                    this.UpdateChildListeners_VM_Proxy169Bit(null);
                    this.UpdateChildListeners_VM_Proxy169Resolution(null);
                    this.UpdateChildListeners_VM_Main43Encord(null);
                    this.UpdateChildListeners_VM_Main43Bit(null);
                    this.UpdateChildListeners_VM_Main43Resolution(null);
                    this.UpdateChildListeners_VM_Main169Encord(null);
                    this.UpdateChildListeners_VM_Main169Bit(null);
                    this.UpdateChildListeners_VM_Main169Resolution(null);
                    this.UpdateChildListeners_VM_RecordWind(null);
                    this.UpdateChildListeners_VM_RecordGain(null);
                    this.UpdateChildListeners_VM_RecordVoice(null);
                    this.UpdateChildListeners_VM_RecordPower(null);
                    this.UpdateChildListeners_VM_RecordPreAudio(null);
                    this.UpdateChildListeners_VM_RecordPreVideo(null);
                    this.UpdateChildListeners_VM_RecordModeEvent(null);
                    this.UpdateChildListeners_VM_RecordTime(null);
                    this.UpdateChildListeners_VM_RecordMode(null);
                    this.UpdateChildListeners_VM_OsdMax(null);
                    this.UpdateChildListeners_VM_IsOfficerOsd(null);
                    this.UpdateChildListeners_VM_OsdOfficer(null);
                    this.UpdateChildListeners_VM_OsdDate(null);
                    this.UpdateChildListeners_VM_ViewRecord(null);
                    this.UpdateChildListeners_VM_ViewAspect(null);
                }

                /// <summary>
                /// Last VM instance held by the tracker, typed as SettingCameraViewModel. It starts
                /// null.
                /// </summary>
                private Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingCameraViewModel cache_VM = null;
                
                /// <summary>
                /// First of 49 per-property cache fields, each starting null, and each with a
                /// matching UpdateChildListeners call in ReleaseAllListeners.
                /// </summary>
                private Reactive.Bindings.ReactiveProperty<int> cache_VM_CameraImageStabilization = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_CameraBrightness = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_CameraSharpness = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_CameraDayNight = null;

                /// <summary>
                /// CameraBlack is the only bool among the Camera caches; the rest are int.
                /// </summary>
                private Reactive.Bindings.ReactiveProperty<bool> cache_VM_CameraBlack = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_CameraAgc = null;

                /// <summary>
                /// A read-only reactive property of Visibility. Its Value cannot be set from
                /// outside, so it cannot be a write-back target.
                /// </summary>
                private Reactive.Bindings.ReadOnlyReactiveProperty<Windows.UI.Xaml.Visibility> cache_VM_VisibilityAspect169 = null;

                private Reactive.Bindings.ReadOnlyReactiveProperty<Windows.UI.Xaml.Visibility> cache_VM_VisibilityAspect43 = null;

                /// <summary>
                /// The Stream caches follow the same Encord, Frame, Bit, Resolution layout as
                /// Proxy, with StreamStreaming and StreamAudio as bool.
                /// </summary>
                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Stream43Encord = null;

                private Reactive.Bindings.ReactiveProperty<bool> cache_VM_StreamStreaming = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Stream43Frame = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Stream43Bit = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Stream43Resolution = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Stream169Encord = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Stream169Frame = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Stream169Bit = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Stream169Resolution = null;

                private Reactive.Bindings.ReactiveProperty<bool> cache_VM_StreamAudio = null;

                /// <summary>
                /// Proxy43 caches: Encord, Frame, Bit and Resolution are int, matching the
                /// SelectedIndex written from obj23 to obj26. Save is bool, matching obj27.IsOn.
                /// </summary>
                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Proxy43Encord = null;

                private Reactive.Bindings.ReactiveProperty<bool> cache_VM_Proxy43Save = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Proxy43Frame = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Proxy43Bit = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Proxy43Resolution = null;

                /// <summary>
                /// The Proxy169 caches mirror the Proxy43 ones in type, fed from obj28 to obj32.
                /// </summary>
                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Proxy169Encord = null;

                private Reactive.Bindings.ReactiveProperty<bool> cache_VM_Proxy169Save = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Proxy169Frame = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Proxy169Bit = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Proxy169Resolution = null;

                /// <summary>
                /// The Main caches are all int, matching the SelectedIndex values written from
                /// obj35 to obj40.
                /// </summary>
                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Main43Encord = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Main43Bit = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Main43Resolution = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Main169Encord = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Main169Bit = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_Main169Resolution = null;

                /// <summary>
                /// Record caches: Wind and Gain are int, while Voice, Power and PreAudio are bool,
                /// matching the switch write-backs.
                /// </summary>
                private Reactive.Bindings.ReactiveProperty<int> cache_VM_RecordWind = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_RecordGain = null;

                private Reactive.Bindings.ReactiveProperty<bool> cache_VM_RecordVoice = null;

                private Reactive.Bindings.ReactiveProperty<bool> cache_VM_RecordPower = null;

                private Reactive.Bindings.ReactiveProperty<bool> cache_VM_RecordPreAudio = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_RecordPreVideo = null;

                /// <summary>
                /// Read-only bool. It has a cache and listener release but no write-back.
                /// </summary>
                private Reactive.Bindings.ReadOnlyReactiveProperty<bool> cache_VM_RecordModeEvent = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_RecordTime = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_RecordMode = null;

                /// <summary>
                /// OsdMax is int here; it is the property the SpinButton Value is written into.
                /// </summary>
                private Reactive.Bindings.ReactiveProperty<int> cache_VM_OsdMax = null;

                /// <summary>
                /// Read-only bool, cached alongside OsdOfficer but never written by these methods.
                /// </summary>
                private Reactive.Bindings.ReadOnlyReactiveProperty<bool> cache_VM_IsOfficerOsd = null;

                private Reactive.Bindings.ReactiveProperty<int> cache_VM_OsdOfficer = null;

                private Reactive.Bindings.ReactiveProperty<bool> cache_VM_OsdDate = null;

                private Reactive.Bindings.ReactiveProperty<bool> cache_VM_ViewRecord = null;

                /// <summary>
                /// ViewAspect is int and receives obj53's SelectedIndex, which is -1 when nothing
                /// is selected.
                /// </summary>
                private Reactive.Bindings.ReactiveProperty<int> cache_VM_ViewAspect = null;

            }
        }
    }
}
