/*
 * Connects the camera settings page to its view model and signals that view model when the page
 * goes away. The constructor builds the XAML content, binds a fixed set of code-created combo
 * boxes, toggle switches and one spin button to properties under the page's VM member through
 * SetVmBinding, and then subscribes to Loaded and Unloaded. Camera and streaming controls are
 * bound two-way, so a user's choice is written back to the view model. Proxy, main recording,
 * audio, pre-recording, on-screen display and view controls are bound one-way and only mirror it.
 * On Unloaded, the handler finds the camera-setting view model through the DataContext and sets
 * its StopFirmwareUpdate flag.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent;

// ÉäÉÚÅ[ÉnÉãÃßÞÃ›ÌØÞ ÌßÃ§£ð ‚ ÎÝÅ÷Õž½£Ý ÃÞÝÌß›ÌÞëÊÞßë https://go.microsoft.com/fwlink/?LinkId=234238 Ç­Ç«ÇÒ

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    /// <summary>
    /// Ý¸Þ®Þ›ÝÊÞó°½©ÓÝÀ¯ÐÝéêÇÃÆ₤Þ °²¿ÂÈl»Ñµ
    /// </summary>
    public sealed partial class SettingCameraView : Page
    {
        /// <summary>
        /// Camera image controls; each is bound two-way in InitializeSettingBindings, so selecting
        /// an entry writes the selected index back to the matching view model value.
        /// </summary>
        private readonly ComboBox cameraImageStabilizationComboBox = new ComboBox();
        private readonly ComboBox cameraBrightnessComboBox = new ComboBox();
        private readonly ComboBox cameraSharpnessComboBox = new ComboBox();
        private readonly ComboBox cameraDayNightComboBox = new ComboBox();
        private readonly ToggleSwitch cameraBlackToggleSwitch = new ToggleSwitch();
        private readonly ComboBox cameraAgcComboBox = new ComboBox();

        /// <summary>
        /// Streaming controls for the 4:3 and 16:9 variants; like the camera controls they are
        /// bound two-way.
        /// </summary>
        private readonly ComboBox stream43EncordComboBox = new ComboBox();
        private readonly ComboBox stream43FrameComboBox = new ComboBox();
        private readonly ComboBox stream43BitComboBox = new ComboBox();
        private readonly ComboBox stream43ResolutionComboBox = new ComboBox();
        private readonly ComboBox stream169EncordComboBox = new ComboBox();
        private readonly ComboBox stream169FrameComboBox = new ComboBox();
        private readonly ComboBox stream169BitComboBox = new ComboBox();
        private readonly ComboBox stream169ResolutionComboBox = new ComboBox();
        private readonly ToggleSwitch streamAudioToggleSwitch = new ToggleSwitch();
        private readonly ToggleSwitch streamStreamingToggleSwitch = new ToggleSwitch();

        /// <summary>
        /// Proxy controls; every proxy binding is one-way, and the combo boxes of each aspect are
        /// enabled or disabled by that aspect's Save value.
        /// </summary>
        private readonly ComboBox proxy43EncordComboBox = new ComboBox();
        private readonly ComboBox proxy43FrameComboBox = new ComboBox();
        private readonly ComboBox proxy43BitComboBox = new ComboBox();
        private readonly ComboBox proxy43ResolutionComboBox = new ComboBox();
        private readonly ToggleSwitch proxy43SaveToggleSwitch = new ToggleSwitch();
        private readonly ComboBox proxy169EncordComboBox = new ComboBox();
        private readonly ComboBox proxy169FrameComboBox = new ComboBox();
        private readonly ComboBox proxy169BitComboBox = new ComboBox();
        private readonly ComboBox proxy169ResolutionComboBox = new ComboBox();
        private readonly ToggleSwitch proxy169SaveToggleSwitch = new ToggleSwitch();

        /// <summary>
        /// Main recording controls, bound one-way, so they show view model values but never write
        /// them back.
        /// </summary>
        private readonly ComboBox main43EncordComboBox = new ComboBox();
        private readonly ComboBox main43BitComboBox = new ComboBox();
        private readonly ComboBox main43ResolutionComboBox = new ComboBox();
        private readonly ComboBox main169EncordComboBox = new ComboBox();
        private readonly ComboBox main169BitComboBox = new ComboBox();
        private readonly ComboBox main169ResolutionComboBox = new ComboBox();

        /// <summary>
        /// Audio and recording controls; the pre-video and time combo boxes are enabled only while
        /// RecordModeEvent.Value is true.
        /// </summary>
        private readonly ComboBox recordWindComboBox = new ComboBox();
        private readonly ComboBox recordGainComboBox = new ComboBox();
        private readonly ToggleSwitch recordVoiceToggleSwitch = new ToggleSwitch();
        private readonly ToggleSwitch recordPowerToggleSwitch = new ToggleSwitch();
        private readonly ToggleSwitch recordPreAudioToggleSwitch = new ToggleSwitch();
        private readonly ComboBox recordPreVideoComboBox = new ComboBox();
        private readonly ComboBox recordTimeComboBox = new ComboBox();
        private readonly ComboBox recordModeComboBox = new ComboBox();

        /// <summary>
        /// On-screen display and view controls, all bound one-way; the spin button is enabled only
        /// while IsOfficerOsd.Value is true.
        /// </summary>
        private readonly SpinButton osdMaxSpinButton = new SpinButton();
        private readonly ComboBox osdOfficerComboBox = new ComboBox();
        private readonly ToggleSwitch osdDateToggleSwitch = new ToggleSwitch();
        private readonly ToggleSwitch viewRecordToggleSwitch = new ToggleSwitch();
        private readonly ComboBox viewAspectComboBox = new ComboBox();

        /// <summary>
        /// The order matters: InitializeComponent builds the page first, bindings are attached
        /// next, and Loaded and Unloaded are hooked last, so the handlers only run on a page whose
        /// bindings already exist.
        /// </summary>
        public SettingCameraView()
        {
            this.InitializeComponent();
            InitializeSettingBindings();
            this.Loaded += OnLoaded;
            this.Unloaded += OnUnloaded;
        }

        /// <summary>
        /// Binds the setting controls to the view model.
        /// </summary>
        void InitializeSettingBindings()
        {
            // Camera group: SelectedIndex and IsOn are bound two-way, so a selection made in the
            // page is pushed back to each Value.
            SetVmBinding(cameraImageStabilizationComboBox, ComboBox.SelectedIndexProperty, "CameraImageStabilization.Value", BindingMode.TwoWay);
            SetVmBinding(cameraBrightnessComboBox, ComboBox.SelectedIndexProperty, "CameraBrightness.Value", BindingMode.TwoWay);
            SetVmBinding(cameraSharpnessComboBox, ComboBox.SelectedIndexProperty, "CameraSharpness.Value", BindingMode.TwoWay);
            SetVmBinding(cameraDayNightComboBox, ComboBox.SelectedIndexProperty, "CameraDayNight.Value", BindingMode.TwoWay);
            SetVmBinding(cameraBlackToggleSwitch, ToggleSwitch.IsOnProperty, "CameraBlack.Value", BindingMode.TwoWay);
            SetVmBinding(cameraAgcComboBox, ComboBox.SelectedIndexProperty, "CameraAgc.Value", BindingMode.TwoWay);

            // Streaming group, also two-way; only the 16:9 resolution combo box takes its items
            // from the view model here.
            SetVmBinding(stream43EncordComboBox, ComboBox.SelectedIndexProperty, "Stream43Encord.Value", BindingMode.TwoWay);
            SetVmBinding(stream43FrameComboBox, ComboBox.SelectedIndexProperty, "Stream43Frame.Value", BindingMode.TwoWay);
            SetVmBinding(stream43BitComboBox, ComboBox.SelectedIndexProperty, "Stream43Bit.Value", BindingMode.TwoWay);
            SetVmBinding(stream43ResolutionComboBox, ComboBox.SelectedIndexProperty, "Stream43Resolution.Value", BindingMode.TwoWay);
            SetVmBinding(stream169EncordComboBox, ComboBox.SelectedIndexProperty, "Stream169Encord.Value", BindingMode.TwoWay);
            SetVmBinding(stream169FrameComboBox, ComboBox.SelectedIndexProperty, "Stream169Frame.Value", BindingMode.TwoWay);
            SetVmBinding(stream169BitComboBox, ComboBox.SelectedIndexProperty, "Stream169Bit.Value", BindingMode.TwoWay);
            // ItemsSource is bound before SelectedIndex, so the index from
            // Stream169Resolution.Value is applied to a combo box whose list from
            // Stream169ResolutionList is already bound; the proxy, main and pre-video combo boxes
            // below keep the same order.
            SetVmBinding(stream169ResolutionComboBox, ItemsControl.ItemsSourceProperty, "Stream169ResolutionList", BindingMode.OneWay);
            SetVmBinding(stream169ResolutionComboBox, ComboBox.SelectedIndexProperty, "Stream169Resolution.Value", BindingMode.TwoWay);
            SetVmBinding(streamAudioToggleSwitch, ToggleSwitch.IsOnProperty, "StreamAudio.Value", BindingMode.TwoWay);
            SetVmBinding(streamStreamingToggleSwitch, ToggleSwitch.IsOnProperty, "StreamStreaming.Value", BindingMode.TwoWay);

            // Proxy 4:3 group, all one-way: each combo box shows its value and has IsEnabled tied
            // to Proxy43Save.Value, so when the save flag is false all four combo boxes are
            // disabled while the toggle shows it off.
            SetVmBinding(proxy43EncordComboBox, ComboBox.SelectedIndexProperty, "Proxy43Encord.Value", BindingMode.OneWay);
            SetVmBinding(proxy43EncordComboBox, Control.IsEnabledProperty, "Proxy43Save.Value", BindingMode.OneWay);
            SetVmBinding(proxy43FrameComboBox, ComboBox.SelectedIndexProperty, "Proxy43Frame.Value", BindingMode.OneWay);
            SetVmBinding(proxy43FrameComboBox, Control.IsEnabledProperty, "Proxy43Save.Value", BindingMode.OneWay);
            SetVmBinding(proxy43BitComboBox, ItemsControl.ItemsSourceProperty, "Proxy43BitList", BindingMode.OneWay);
            SetVmBinding(proxy43BitComboBox, ComboBox.SelectedIndexProperty, "Proxy43Bit.Value", BindingMode.OneWay);
            SetVmBinding(proxy43BitComboBox, Control.IsEnabledProperty, "Proxy43Save.Value", BindingMode.OneWay);
            SetVmBinding(proxy43ResolutionComboBox, ItemsControl.ItemsSourceProperty, "Proxy43ResolutionList", BindingMode.OneWay);
            SetVmBinding(proxy43ResolutionComboBox, ComboBox.SelectedIndexProperty, "Proxy43Resolution.Value", BindingMode.OneWay);
            SetVmBinding(proxy43ResolutionComboBox, Control.IsEnabledProperty, "Proxy43Save.Value", BindingMode.OneWay);
            SetVmBinding(proxy43SaveToggleSwitch, ToggleSwitch.IsOnProperty, "Proxy43Save.Value", BindingMode.OneWay);

            // Proxy 16:9 group mirrors the 4:3 group, with Proxy169Save.Value controlling
            // IsEnabled of its four combo boxes and the toggle.
            SetVmBinding(proxy169EncordComboBox, ComboBox.SelectedIndexProperty, "Proxy169Encord.Value", BindingMode.OneWay);
            SetVmBinding(proxy169EncordComboBox, Control.IsEnabledProperty, "Proxy169Save.Value", BindingMode.OneWay);
            SetVmBinding(proxy169FrameComboBox, ComboBox.SelectedIndexProperty, "Proxy169Frame.Value", BindingMode.OneWay);
            SetVmBinding(proxy169FrameComboBox, Control.IsEnabledProperty, "Proxy169Save.Value", BindingMode.OneWay);
            SetVmBinding(proxy169BitComboBox, ItemsControl.ItemsSourceProperty, "Proxy169BitList", BindingMode.OneWay);
            SetVmBinding(proxy169BitComboBox, ComboBox.SelectedIndexProperty, "Proxy169Bit.Value", BindingMode.OneWay);
            SetVmBinding(proxy169BitComboBox, Control.IsEnabledProperty, "Proxy169Save.Value", BindingMode.OneWay);
            SetVmBinding(proxy169ResolutionComboBox, ItemsControl.ItemsSourceProperty, "Proxy169ResolutionList", BindingMode.OneWay);
            SetVmBinding(proxy169ResolutionComboBox, ComboBox.SelectedIndexProperty, "Proxy169Resolution.Value", BindingMode.OneWay);
            SetVmBinding(proxy169ResolutionComboBox, Control.IsEnabledProperty, "Proxy169Save.Value", BindingMode.OneWay);
            SetVmBinding(proxy169SaveToggleSwitch, ToggleSwitch.IsOnProperty, "Proxy169Save.Value", BindingMode.OneWay);

            // Main recording group is display only; only the Bit combo boxes get an item list from
            // the view model.
            SetVmBinding(main43EncordComboBox, ComboBox.SelectedIndexProperty, "Main43Encord.Value", BindingMode.OneWay);
            SetVmBinding(main43BitComboBox, ItemsControl.ItemsSourceProperty, "Main43BitList", BindingMode.OneWay);
            SetVmBinding(main43BitComboBox, ComboBox.SelectedIndexProperty, "Main43Bit.Value", BindingMode.OneWay);
            SetVmBinding(main43ResolutionComboBox, ComboBox.SelectedIndexProperty, "Main43Resolution.Value", BindingMode.OneWay);
            SetVmBinding(main169EncordComboBox, ComboBox.SelectedIndexProperty, "Main169Encord.Value", BindingMode.OneWay);
            SetVmBinding(main169BitComboBox, ItemsControl.ItemsSourceProperty, "Main169BitList", BindingMode.OneWay);
            SetVmBinding(main169BitComboBox, ComboBox.SelectedIndexProperty, "Main169Bit.Value", BindingMode.OneWay);
            SetVmBinding(main169ResolutionComboBox, ComboBox.SelectedIndexProperty, "Main169Resolution.Value", BindingMode.OneWay);

            // Audio and recording group, one-way; pre-video and time share RecordModeEvent.Value
            // as their enable switch, while RecordMode itself only shows the selected index.
            SetVmBinding(recordWindComboBox, ComboBox.SelectedIndexProperty, "RecordWind.Value", BindingMode.OneWay);
            SetVmBinding(recordGainComboBox, ComboBox.SelectedIndexProperty, "RecordGain.Value", BindingMode.OneWay);
            SetVmBinding(recordVoiceToggleSwitch, ToggleSwitch.IsOnProperty, "RecordVoice.Value", BindingMode.OneWay);
            SetVmBinding(recordPowerToggleSwitch, ToggleSwitch.IsOnProperty, "RecordPower.Value", BindingMode.OneWay);
            SetVmBinding(recordPreAudioToggleSwitch, ToggleSwitch.IsOnProperty, "RecordPreAudio.Value", BindingMode.OneWay);
            SetVmBinding(recordPreVideoComboBox, ItemsControl.ItemsSourceProperty, "RecordingPreTimeList", BindingMode.OneWay);
            SetVmBinding(recordPreVideoComboBox, ComboBox.SelectedIndexProperty, "RecordPreVideo.Value", BindingMode.OneWay);
            SetVmBinding(recordPreVideoComboBox, Control.IsEnabledProperty, "RecordModeEvent.Value", BindingMode.OneWay);
            SetVmBinding(recordTimeComboBox, ComboBox.SelectedIndexProperty, "RecordTime.Value", BindingMode.OneWay);
            SetVmBinding(recordTimeComboBox, Control.IsEnabledProperty, "RecordModeEvent.Value", BindingMode.OneWay);
            SetVmBinding(recordModeComboBox, ComboBox.SelectedIndexProperty, "RecordMode.Value", BindingMode.OneWay);

            // On-screen display and view group, one-way; OsdMax.Value drives the spin button's
            // value and IsOfficerOsd.Value its enabled state.
            SetVmBinding(osdMaxSpinButton, SpinButton.ValueProperty, "OsdMax.Value", BindingMode.OneWay);
            SetVmBinding(osdMaxSpinButton, Control.IsEnabledProperty, "IsOfficerOsd.Value", BindingMode.OneWay);
            SetVmBinding(osdOfficerComboBox, ComboBox.SelectedIndexProperty, "OsdOfficer.Value", BindingMode.OneWay);
            SetVmBinding(osdDateToggleSwitch, ToggleSwitch.IsOnProperty, "OsdDate.Value", BindingMode.OneWay);
            SetVmBinding(viewRecordToggleSwitch, ToggleSwitch.IsOnProperty, "ViewRecord.Value", BindingMode.OneWay);
            SetVmBinding(viewAspectComboBox, ComboBox.SelectedIndexProperty, "ViewAspect.Value", BindingMode.OneWay);
        }

        /// <summary>
        /// Binds a property of a control to a path below the view model.
        /// </summary>
        void SetVmBinding(FrameworkElement target, DependencyProperty property, string path, BindingMode mode)
        {
            // The binding source is the page itself rather than its DataContext, and the path is
            // prefixed with "VM.", so "CameraBrightness.Value" resolves as
            // VM.CameraBrightness.Value on this page; changing the DataContext alone does not
            // retarget these bindings.
            target.SetBinding(property, new Binding
            {
                Source = this,
                Path = new PropertyPath("VM." + path),
                Mode = mode
            });
        }

        /// <summary>
        /// ̪ÞÕ°ÌµÃ¢ÂÆ₤Þì¯ÌßÓ§ÇÃÀÓÎß
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Looks up the page view model at the index given by the integer value of
            // CameraContentsType.CameraSetting; the cast throws if DataContext is not a
            // CommonViewModel, and the as conversion gives null if that entry is not a
            // SettingCameraViewModel.
            var vm = ((CommonViewModel)DataContext).PageViews[(int)CommonViewModel.CameraContentsType.CameraSetting] as SettingCameraViewModel;
        }

        /// <summary>
        /// ̪ÞÕ°½±ÝÄÞ°ÌµÃ¢ÂÆ₤Þì¯ÌßÓ§ÇÃÀÓÎß
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Uses the same lookup as OnLoaded, so it requires the DataContext to be a
            // CommonViewModel whose CameraSetting entry is a SettingCameraViewModel; otherwise the
            // cast throws or vm is null and the next line throws.
            var vm = ((CommonViewModel)DataContext).PageViews[(int)CommonViewModel.CameraContentsType.CameraSetting] as SettingCameraViewModel;
            // Setting this flag on unload tells the view model to stop any firmware update still
            // running once the user has left the page.
            vm.StopFirmwareUpdate = true;
        }
    }
}
