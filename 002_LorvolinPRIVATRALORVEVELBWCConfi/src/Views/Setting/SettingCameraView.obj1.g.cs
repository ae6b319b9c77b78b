// XAML compiler output (x:Bind code) for SettingCameraView.xaml, moved unchanged out of SettingCameraView.xaml.cs; built only where that compiler does not run.
/*
 * Keeps the camera settings page's controls in step with its data. Connection ids hand each named
 * element to a numbered field. Update passes then read the page's dispMode and VM and push their
 * values into those fields, and the two-way listeners registered per input control carry user
 * edits back. Connect must have run for the ids before the first Update, since every setter writes
 * to the stored fields. Initialize, Update and StopTracking share one initialized flag, and
 * SetDataRoot swaps the page being read. Each update step is gated by a phase bit mask, so a
 * partial pass can refresh values without touching item lists.
 */
using System;
using System.Reactive.Disposables;
using System.Runtime.CompilerServices;
using Windows.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Shapes;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting;
using Windows.UI.Text;
using Windows.UI.Popups;
using Microsoft.Toolkit.Uwp.UI.Controls;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent;
namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    /// <summary>
    /// カメラ設定画面
    /// </summary>
    public sealed partial class SettingCameraView : global::Windows.UI.Xaml.Controls.Page
    {
        private partial class SettingCameraView_obj1_Bindings : global::Windows.UI.Xaml.Markup.IComponentConnector, SettingCameraView.ISettingCameraView_Bindings
        {
            /// <summary>
            /// Called with the element each connection id names. It stores the element in its
            /// numbered field and, for every input control, asks bindingsTracking to register a
            /// two-way listener so the control's changes can reach the view model.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    // StackPanels (ids 2, 9, 10, 21, 22, 33 and 34) only ever receive a Visibility
                    // value in the update methods, so they are stored without a listener; nothing
                    // on them is read back.
                    case 2:
                        this.obj2 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                        break;
                    // ComboBoxes and ToggleSwitches get their listener in the same step as the
                    // field assignment, so a control connected here is tracked before any update
                    // writes into it.
                    case 3:
                        this.obj3 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_3(this.obj3);
                        break;
                    case 4:
                        this.obj4 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_4(this.obj4);
                        break;
                    case 5:
                        this.obj5 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_5(this.obj5);
                        break;
                    case 6:
                        this.obj6 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_6(this.obj6);
                        break;
                    case 7:
                        this.obj7 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_7(this.obj7);
                        break;
                    case 8:
                        this.obj8 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_8(this.obj8);
                        break;
                    // Panels 9 and 10 are paired with 21/22 and 33/34: the 16:9 visibility is
                    // written to 9, 21 and 33, and the 4:3 visibility to 10, 22 and 34.
                    case 9:
                        this.obj9 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                        break;
                    case 10:
                        this.obj10 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                        break;
                    case 11:
                        this.obj11 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_11(this.obj11);
                        break;
                    case 12:
                        this.obj12 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_12(this.obj12);
                        break;
                    case 13:
                        // EnabledItemComboBox controls take the same two-way listener path as
                        // plain ComboBoxes; ids 13 and 14 also have an item list assigned before
                        // their selected index is set.
                        this.obj13 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_13(this.obj13);
                        break;
                    case 14:
                        this.obj14 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_14(this.obj14);
                        break;
                    case 15:
                        this.obj15 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_15(this.obj15);
                        break;
                    case 16:
                        this.obj16 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_16(this.obj16);
                        break;
                    case 17:
                        this.obj17 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_17(this.obj17);
                        break;
                    case 18:
                        this.obj18 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_18(this.obj18);
                        break;
                    // Ids 19 and 20 are both driven by StreamStreaming: obj19 only has IsEnabled
                    // set from it, while obj20's IsOn mirrors the value itself.
                    case 19:
                        this.obj19 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_19(this.obj19);
                        break;
                    case 20:
                        this.obj20 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_20(this.obj20);
                        break;
                    case 21:
                        this.obj21 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                        break;
                    case 22:
                        this.obj22 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                        break;
                    case 23:
                        this.obj23 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_23(this.obj23);
                        break;
                    case 24:
                        this.obj24 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_24(this.obj24);
                        break;
                    case 25:
                        this.obj25 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_25(this.obj25);
                        break;
                    case 26:
                        this.obj26 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_26(this.obj26);
                        break;
                    case 27:
                        this.obj27 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_27(this.obj27);
                        break;
                    case 28:
                        this.obj28 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_28(this.obj28);
                        break;
                    case 29:
                        this.obj29 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_29(this.obj29);
                        break;
                    case 30:
                        this.obj30 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_30(this.obj30);
                        break;
                    case 31:
                        this.obj31 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_31(this.obj31);
                        break;
                    case 32:
                        this.obj32 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_32(this.obj32);
                        break;
                    case 33:
                        this.obj33 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                        break;
                    case 34:
                        this.obj34 = (global::Windows.UI.Xaml.Controls.StackPanel)target;
                        break;
                    case 35:
                        this.obj35 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_35(this.obj35);
                        break;
                    case 36:
                        this.obj36 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_36(this.obj36);
                        break;
                    case 37:
                        this.obj37 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_37(this.obj37);
                        break;
                    case 38:
                        this.obj38 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_38(this.obj38);
                        break;
                    case 39:
                        this.obj39 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_39(this.obj39);
                        break;
                    case 40:
                        this.obj40 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_40(this.obj40);
                        break;
                    case 41:
                        this.obj41 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_41(this.obj41);
                        break;
                    case 42:
                        this.obj42 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_42(this.obj42);
                        break;
                    case 43:
                        this.obj43 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_43(this.obj43);
                        break;
                    case 44:
                        this.obj44 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_44(this.obj44);
                        break;
                    case 45:
                        this.obj45 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_45(this.obj45);
                        break;
                    case 46:
                        this.obj46 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.EnabledItemComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_46(this.obj46);
                        break;
                    case 47:
                        this.obj47 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_47(this.obj47);
                        break;
                    case 48:
                        this.obj48 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_48(this.obj48);
                        break;
                    case 49:
                        // The SpinButton at id 49 is the only control of its type here and is
                        // registered for two-way updates like the combo boxes and switches.
                        this.obj49 = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent.SpinButton)target;
                        this.bindingsTracking.RegisterTwoWayListener_49(this.obj49);
                        break;
                    case 50:
                        this.obj50 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_50(this.obj50);
                        break;
                    case 51:
                        this.obj51 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_51(this.obj51);
                        break;
                    case 52:
                        this.obj52 = (global::Windows.UI.Xaml.Controls.ToggleSwitch)target;
                        this.bindingsTracking.RegisterTwoWayListener_52(this.obj52);
                        break;
                    case 53:
                        this.obj53 = (global::Windows.UI.Xaml.Controls.ComboBox)target;
                        this.bindingsTracking.RegisterTwoWayListener_53(this.obj53);
                        break;
                    // An id with no case, such as 1 or any id above 53, leaves every field
                    // unchanged and registers nothing.
                    default:
                        break;
                }
            }

            /// <summary>
            /// Pushes all current values only when the flag is false, that is on the first call or
            /// after StopTracking; any later call does nothing until the flag is cleared again.
            /// </summary>
            public void Initialize()
            {
                if (!this.initialized)
                {
                    this.Update();
                }
            }
            
            /// <summary>
            /// Forces a full pass regardless of the flag, then marks the bindings initialized so a
            /// following Initialize or Loading does not repeat it.
            /// </summary>
            public void Update()
            {
                // NOT_PHASED is part of every mask tested in the update methods, so this pass
                // reaches every branch for each non-null object, item lists and the display-mode
                // visibility included.
                this.Update_(this.dataRoot, NOT_PHASED);
                // Set only after the pass returns; if Update_ throws, the flag stays false and the
                // next Initialize tries the full pass again.
                this.initialized = true;
            }

            /// <summary>
            /// Detaches every change listener and clears the flag. Values then stop flowing both
            /// ways until Initialize or Update runs a full pass, whose UpdateChildListeners calls
            /// hand each property to the tracker again.
            /// </summary>
            public void StopTracking()
            {
                this.bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }

            /// <summary>
            /// No element is tracked for unloading, so every call throws ArgumentException whatever
            /// the id.
            /// </summary>
            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }

            /// <summary>
            /// Replaces the page whose dispMode and VM are read, without pushing any values. The
            /// initialized flag is not cleared, so after a swap Update, not Initialize, is the call
            /// sure to write the new root's values.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                // Runs before the null test, so even a rejected null call leaves the current root
                // with no listeners attached.
                this.bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    // The cast throws InvalidCastException when the object is not a
                    // SettingCameraView; by then the listeners have already been released.
                    this.dataRoot = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingCameraView)newDataRoot;
                    return true;
                }
                // A null root is refused: dataRoot keeps its old page and false is returned.
                return false;
            }
            
            /// <summary>
            /// src and data are ignored. It only runs Initialize, so a page loaded again after
            /// StopTracking repopulates, while a repeated load without it changes nothing.
            /// </summary>
            public void Loading(global::Windows.UI.Xaml.FrameworkElement src, object data)
            {
                this.Initialize();
            }
            
            // Update methods for each path node used in binding steps.
            private void Update_(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting.SettingCameraView obj, int phase)
            {
                // A null page skips both branches, so no control is written and Update_VM is never
                // reached, which means no tracker call is made either.
                if (obj != null)
                {
                    // The dispMode mask lacks (1 << 30), which the VM mask includes. A phase
                    // holding that bit but neither NOT_PHASED nor bit 0 therefore refreshes the
                    // view model values but not the display-mode visibility.
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_dispMode(obj.dispMode, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM(obj.VM, phase);
                    }
                }
            }
            /// <summary>
            /// A null DispMode leaves obj2's visibility as it was.
            /// </summary>
            private void Update_dispMode(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.DispMode obj, int phase)
            {
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_dispMode_isNotModeJpn(obj.isNotModeJpn, phase);
                    }
                }
            }
            /// <summary>
            /// isNotModeJpn is already a Visibility, so it goes to the obj2 panel unchanged, with
            /// no converter in between.
            /// </summary>
            private void Update_dispMode_isNotModeJpn(global::Windows.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_UIElement_Visibility(this.obj2, obj);
                }
            }
            /// <summary>
            /// Walks every VM property in a fixed order, passing the same phase down. Scalar
            /// reactive values sit behind the mask with (1 &lt;&lt; 30), and item lists behind the
            /// mask without it.
            /// </summary>
            private void Update_VM(global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingCameraViewModel obj, int phase)
            {
                // Runs before the null check, so the tracker is told about the view model even
                // when it is null.
                this.bindingsTracking.UpdateChildListeners_VM(obj);
                if (obj != null)
                {
                    // The camera group, the aspect visibilities and the first stream values share
                    // one mask, so any phase carrying NOT_PHASED, bit 30 or bit 0 refreshes them
                    // together.
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_CameraImageStabilization(obj.CameraImageStabilization, phase);
                        this.Update_VM_CameraBrightness(obj.CameraBrightness, phase);
                        this.Update_VM_CameraSharpness(obj.CameraSharpness, phase);
                        this.Update_VM_CameraDayNight(obj.CameraDayNight, phase);
                        this.Update_VM_CameraBlack(obj.CameraBlack, phase);
                        this.Update_VM_CameraAgc(obj.CameraAgc, phase);
                        this.Update_VM_VisibilityAspect169(obj.VisibilityAspect169, phase);
                        this.Update_VM_VisibilityAspect43(obj.VisibilityAspect43, phase);
                        this.Update_VM_Stream43Encord(obj.Stream43Encord, phase);
                        this.Update_VM_StreamStreaming(obj.StreamStreaming, phase);
                        this.Update_VM_Stream43Frame(obj.Stream43Frame, phase);
                    }
                    // Each item list is set before the selected index that points into it.
                    // Stream43BitList fills obj13 here, and Stream43Bit then picks a position in
                    // that list, so the index is applied to the list just set rather than to an
                    // older or empty one.
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_VM_Stream43BitList(obj.Stream43BitList, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_Stream43Bit(obj.Stream43Bit, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        // Same order for obj14: the resolution list first, then
                        // Stream43Resolution's index in the next block.
                        this.Update_VM_Stream43ResolutionList(obj.Stream43ResolutionList, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        // Stream43Resolution selects within the list set just above. The 16:9
                        // encoding and frame values that follow go to obj15 and obj16, which have
                        // no list assigned here.
                        this.Update_VM_Stream43Resolution(obj.Stream43Resolution, phase);
                        this.Update_VM_Stream169Encord(obj.Stream169Encord, phase);
                        this.Update_VM_Stream169Frame(obj.Stream169Frame, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        // obj17 follows the same pattern: Stream169BitList is assigned before
                        // Stream169Bit's index.
                        this.Update_VM_Stream169BitList(obj.Stream169BitList, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_Stream169Bit(obj.Stream169Bit, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        // The 16:9 stream resolution keeps the list-then-index order as well.
                        this.Update_VM_Stream169ResolutionList(obj.Stream169ResolutionList, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_Stream169Resolution(obj.Stream169Resolution, phase);
                        // From here the pattern repeats for audio, proxy, main and recording
                        // settings: each ...List call sits in a block without bit 30, ahead of the
                        // value call that selects in it.
                        this.Update_VM_StreamAudio(obj.StreamAudio, phase);
                        this.Update_VM_Proxy43Encord(obj.Proxy43Encord, phase);
                        this.Update_VM_Proxy43Save(obj.Proxy43Save, phase);
                        this.Update_VM_Proxy43Frame(obj.Proxy43Frame, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        // Proxy 4:3 bit-rate list before Proxy43Bit, as with the stream rows.
                        this.Update_VM_Proxy43BitList(obj.Proxy43BitList, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_Proxy43Bit(obj.Proxy43Bit, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_VM_Proxy43ResolutionList(obj.Proxy43ResolutionList, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_Proxy43Resolution(obj.Proxy43Resolution, phase);
                        this.Update_VM_Proxy169Encord(obj.Proxy169Encord, phase);
                        this.Update_VM_Proxy169Save(obj.Proxy169Save, phase);
                        this.Update_VM_Proxy169Frame(obj.Proxy169Frame, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_VM_Proxy169BitList(obj.Proxy169BitList, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_Proxy169Bit(obj.Proxy169Bit, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_VM_Proxy169ResolutionList(obj.Proxy169ResolutionList, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_Proxy169Resolution(obj.Proxy169Resolution, phase);
                        // Main43Encord shares this block with Proxy169Resolution; Main43BitList
                        // then gets its own list block before Main43Bit.
                        this.Update_VM_Main43Encord(obj.Main43Encord, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_VM_Main43BitList(obj.Main43BitList, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        // Main43Resolution and Main169Resolution have no list call just before
                        // them in this method, unlike the stream and proxy resolutions.
                        this.Update_VM_Main43Bit(obj.Main43Bit, phase);
                        this.Update_VM_Main43Resolution(obj.Main43Resolution, phase);
                        this.Update_VM_Main169Encord(obj.Main169Encord, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_VM_Main169BitList(obj.Main169BitList, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_Main169Bit(obj.Main169Bit, phase);
                        this.Update_VM_Main169Resolution(obj.Main169Resolution, phase);
                        // The recording values start here and share the value mask, so a bit-30
                        // phase refreshes them along with the encoder values.
                        this.Update_VM_RecordWind(obj.RecordWind, phase);
                        this.Update_VM_RecordGain(obj.RecordGain, phase);
                        this.Update_VM_RecordVoice(obj.RecordVoice, phase);
                        this.Update_VM_RecordPower(obj.RecordPower, phase);
                        this.Update_VM_RecordPreAudio(obj.RecordPreAudio, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        // RecordingPreTimeList is the last item list assigned and is set before
                        // the final block of values.
                        this.Update_VM_RecordingPreTimeList(obj.RecordingPreTimeList, phase);
                    }
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        // The last block covers recording mode and time, on-screen display and the
                        // ViewRecord and ViewAspect values; all refresh whenever NOT_PHASED, bit
                        // 30 or bit 0 is set.
                        this.Update_VM_RecordPreVideo(obj.RecordPreVideo, phase);
                        this.Update_VM_RecordModeEvent(obj.RecordModeEvent, phase);
                        this.Update_VM_RecordTime(obj.RecordTime, phase);
                        this.Update_VM_RecordMode(obj.RecordMode, phase);
                        this.Update_VM_OsdMax(obj.OsdMax, phase);
                        this.Update_VM_IsOfficerOsd(obj.IsOfficerOsd, phase);
                        this.Update_VM_OsdOfficer(obj.OsdOfficer, phase);
                        this.Update_VM_OsdDate(obj.OsdDate, phase);
                        this.Update_VM_ViewRecord(obj.ViewRecord, phase);
                        this.Update_VM_ViewAspect(obj.ViewAspect, phase);
                    }
                }
            }
            /// <summary>
            /// Each reactive property takes two steps. This one hands the property to its tracker
            /// and reads Value, and the _Value method writes the result to the control. A null
            /// property still reaches the tracker but leaves the control unchanged.
            /// </summary>
            private void Update_VM_CameraImageStabilization(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_CameraImageStabilization(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_CameraImageStabilization_Value(obj.Value, phase);
                    }
                }
            }

            /// <summary>
            /// The int is written straight to obj3's SelectedIndex, so the value is a position in
            /// the combo box items; for example, a Value of 2 selects the third item.
            /// </summary>
            private void Update_VM_CameraImageStabilization_Value(int obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj3, obj);
                }
            }

            private void Update_VM_CameraBrightness(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_CameraBrightness(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_CameraBrightness_Value(obj.Value, phase);
                    }
                }
            }

            /// <summary>
            /// CameraBrightness drives obj4's SelectedIndex in the same way, as a position in its
            /// items.
            /// </summary>
            private void Update_VM_CameraBrightness_Value(int obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj4, obj);
                }
            }

            private void Update_VM_CameraSharpness(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_CameraSharpness(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_CameraSharpness_Value(obj.Value, phase);
                    }
                }
            }

            /// <summary>
            /// CameraSharpness goes to obj5's SelectedIndex unchanged.
            /// </summary>
            private void Update_VM_CameraSharpness_Value(int obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj5, obj);
                }
            }

            private void Update_VM_CameraDayNight(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_CameraDayNight(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_CameraDayNight_Value(obj.Value, phase);
                    }
                }
            }

            /// <summary>
            /// CameraDayNight goes to obj6's SelectedIndex unchanged.
            /// </summary>
            private void Update_VM_CameraDayNight_Value(int obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj6, obj);
                }
            }

            /// <summary>
            /// CameraBlack is the only bool in the camera group; it goes to a ToggleSwitch instead
            /// of a combo box.
            /// </summary>
            private void Update_VM_CameraBlack(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_CameraBlack(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_CameraBlack_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_CameraBlack_Value(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // true turns obj7 on and false turns it off; its two-way listener carries a
                    // user's switch back.
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj7, obj);
                }
            }

            private void Update_VM_CameraAgc(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_CameraAgc(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_CameraAgc_Value(obj.Value, phase);
                    }
                }
            }

            /// <summary>
            /// CameraAgc goes to obj8's SelectedIndex unchanged.
            /// </summary>
            private void Update_VM_CameraAgc_Value(int obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj8, obj);
                }
            }

            /// <summary>
            /// VisibilityAspect169 is a ReadOnlyReactiveProperty, and its panels have no listeners,
            /// so the flow is one way: the value is read and written, and nothing here writes back
            /// to it.
            /// </summary>
            private void Update_VM_VisibilityAspect169(global::Reactive.Bindings.ReadOnlyReactiveProperty<global::Windows.UI.Xaml.Visibility> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_VisibilityAspect169(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_VisibilityAspect169_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_VisibilityAspect169_Value(global::Windows.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // One Visibility value drives three panels, obj9, obj21 and obj33, so every
                    // 16:9 row appears or hides together.
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_UIElement_Visibility(this.obj9, obj);
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_UIElement_Visibility(this.obj21, obj);
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_UIElement_Visibility(this.obj33, obj);
                }
            }

            /// <summary>
            /// The 4:3 rows follow the same one-way path from their own read-only property.
            /// </summary>
            private void Update_VM_VisibilityAspect43(global::Reactive.Bindings.ReadOnlyReactiveProperty<global::Windows.UI.Xaml.Visibility> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_VisibilityAspect43(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_VisibilityAspect43_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_VisibilityAspect43_Value(global::Windows.UI.Xaml.Visibility obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // obj10, obj22 and obj34 switch together as the 4:3 counterpart of the three
                    // 16:9 panels.
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_UIElement_Visibility(this.obj10, obj);
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_UIElement_Visibility(this.obj22, obj);
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_UIElement_Visibility(this.obj34, obj);
                }
            }

            private void Update_VM_Stream43Encord(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Stream43Encord(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_Stream43Encord_Value(obj.Value, phase);
                    }
                }
            }

            /// <summary>
            /// Stream43Encord is obj11's selected position. obj11's IsEnabled is set separately,
            /// from StreamStreaming.
            /// </summary>
            private void Update_VM_Stream43Encord_Value(int obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj11, obj);
                }
            }

            /// <summary>
            /// StreamStreaming is a single bool that gates the whole stream section rather than one
            /// control.
            /// </summary>
            private void Update_VM_StreamStreaming(global::Reactive.Bindings.ReactiveProperty<bool> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_StreamStreaming(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_StreamStreaming_Value(obj.Value, phase);
                    }
                }
            }

            private void Update_VM_StreamStreaming_Value(bool obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // obj11 to obj19 take IsEnabled from it. With false, the stream encoding,
                    // frame, bit-rate and resolution controls and obj19 are greyed out, and
                    // disabling them leaves their selections as they are.
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj11, obj);
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj12, obj);
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj13, obj);
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj14, obj);
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj15, obj);
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj16, obj);
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj17, obj);
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj18, obj);
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Control_IsEnabled(this.obj19, obj);
                    // obj20 is the one control here whose IsOn, not IsEnabled, follows the value,
                    // so it shows the streaming state itself. Its two-way listener carries a
                    // user's change back.
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ToggleSwitch_IsOn(this.obj20, obj);
                }
            }

            private void Update_VM_Stream43Frame(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Stream43Frame(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_Stream43Frame_Value(obj.Value, phase);
                    }
                }
            }

            /// <summary>
            /// Stream43Frame is a position in obj12's items.
            /// </summary>
            private void Update_VM_Stream43Frame_Value(int obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj12, obj);
                }
            }

            /// <summary>
            /// Item lists are plain ObservableCollections, not reactive properties, so no tracker
            /// call is made. The collection is assigned to obj13's ItemsSource only in a pass
            /// carrying NOT_PHASED or bit 0. Items added or removed later reach the combo box
            /// through the collection's own change events.
            /// </summary>
            private void Update_VM_Stream43BitList(global::System.Collections.ObjectModel.ObservableCollection<global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingCameraComboBoxViewModel> obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj13, obj, null);
                }
            }

            private void Update_VM_Stream43Bit(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Stream43Bit(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_Stream43Bit_Value(obj.Value, phase);
                    }
                }
            }

            /// <summary>
            /// Stream43Bit's Value indexes the Stream43BitList items just assigned to obj13; with a
            /// three-item list, 0 to 2 select an entry.
            /// </summary>
            private void Update_VM_Stream43Bit_Value(int obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj13, obj);
                }
            }

            /// <summary>
            /// The 4:3 stream resolution list goes to obj14's ItemsSource under the same list-only
            /// mask.
            /// </summary>
            private void Update_VM_Stream43ResolutionList(global::System.Collections.ObjectModel.ObservableCollection<global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingCameraComboBoxViewModel> obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj14, obj, null);
                }
            }

            private void Update_VM_Stream43Resolution(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Stream43Resolution(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_Stream43Resolution_Value(obj.Value, phase);
                    }
                }
            }

            /// <summary>
            /// The index is applied to the obj14 list set just before it in Update_VM.
            /// </summary>
            private void Update_VM_Stream43Resolution_Value(int obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj14, obj);
                }
            }

            private void Update_VM_Stream169Encord(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Stream169Encord(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_Stream169Encord_Value(obj.Value, phase);
                    }
                }
            }

            /// <summary>
            /// Stream169Encord is obj15's selected position. Like obj11, obj15 is also enabled or
            /// disabled by StreamStreaming.
            /// </summary>
            private void Update_VM_Stream169Encord_Value(int obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj15, obj);
                }
            }

            private void Update_VM_Stream169Frame(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Stream169Frame(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_Stream169Frame_Value(obj.Value, phase);
                    }
                }
            }

            /// <summary>
            /// Stream169Frame is a position in obj16's items.
            /// </summary>
            private void Update_VM_Stream169Frame_Value(int obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj16, obj);
                }
            }

            private void Update_VM_Stream169BitList(global::System.Collections.ObjectModel.ObservableCollection<global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting.SettingCameraComboBoxViewModel> obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    // obj17 gets the 16:9 bit-rate list here, ahead of its index.
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_ItemsControl_ItemsSource(this.obj17, obj, null);
                }
            }

            private void Update_VM_Stream169Bit(global::Reactive.Bindings.ReactiveProperty<int> obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_VM_Stream169Bit(obj);
                if (obj != null)
                {
                    if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                    {
                        this.Update_VM_Stream169Bit_Value(obj.Value, phase);
                    }
                }
            }

            /// <summary>
            /// Stream169Bit selects within the Stream169BitList assigned to obj17 just before it in
            /// Update_VM.
            /// </summary>
            private void Update_VM_Stream169Bit_Value(int obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 30) | (1 << 0))) != 0)
                {
                    // Once this write is done, obj17 holds both the 16:9 stream bit-rate list and
                    // its selection, applied in that order.
                    SettingCameraView.XamlBindingSetters.Set_Windows_UI_Xaml_Controls_Primitives_Selector_SelectedIndex(this.obj17, obj);
                }
            }
        }
    }
}
