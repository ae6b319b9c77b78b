/*
 * Builds the device settings page: the constructor creates its view model and a display-mode
 * object, fills each drop-down with option values from fixed lists, and only then binds the view
 * model as the page's data context. When the page unloads it disposes the view model it created,
 * so each page instance owns and releases its own.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting;
using Windows.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Navigation;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Windows.UI.Xaml.Markup;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    public sealed partial class SettingDeviceView : Page
    {
        private SettingDeviceViewModel VM;
        private DispMode dispMode;

        public SettingDeviceView()
        {
            VM = new SettingDeviceViewModel();
            dispMode = new DispMode();
            // The boxes named below are created here from the markup, so every Items.Add must come
            // after this call or it would hit a null reference.
            this.InitializeComponent();
            // 選択肢はビューモデルが位置を対応付けている一覧の順
            foreach (var v in Define.SettingOffOnList) { OthersAutoConfigBox.Items.Add(v); }
            // Both auto boxes share one off/on list, but each box gets its own copy of the
            // entries.
            foreach (var v in Define.SettingOffOnList) { OthersAutoFirmBox.Items.Add(v); }
            foreach (var v in Define.SettingOnOffLastList) { CovertStartupBox.Items.Add(v); }
            foreach (var v in Models.Bwc.Config2.SystemSettingsElement.TimeAdjustMethodList) { ClockAutoBox.Items.Add(v); }
            foreach (var v in Models.Bwc.Config2.TimeSettingsElement.StyleElement.typeList) { ClockNotationBox.Items.Add(v); }
            foreach (var v in Models.Bwc.Config2.TimeSettingsElement.StyleElement.valueList) { ClockStyleBox.Items.Add(v); }
            foreach (var v in Models.Bwc.Config2.DeviceInformationElement.SUnitList) { GpsDistanceBox.Items.Add(v); }
            foreach (var v in Models.Bwc.Config2.DeviceSettingsElement.GPSElement.GPeriodList) { GpsIntervalBox.Items.Add(v); }
            foreach (var v in Models.Bwc.Config2.DeviceSettingsElement.ConfigurableButtonElement.MultifunctionList) { ButtonClassifyMultiBox.Items.Add(v); }
            foreach (var v in Define.SettingEnableDisableList) { ButtonMuteBox.Items.Add(v); }
            foreach (var v in Define.SettingEnableDisableList) { ButtonRecBox.Items.Add(v); }
            foreach (var v in Models.Bwc.Config2.RecordingSettingsElement.RecPressingTimeElement.startList) { ButtonStartBox.Items.Add(v); }
            foreach (var v in Define.SettingLastOnOffList) { ButtonStartupBox.Items.Add(v); }
            foreach (var v in Models.Bwc.Config2.RecordingSettingsElement.RecPressingTimeElement.stopList) { ButtonStopBox.Items.Add(v); }
            foreach (var v in Models.Bwc.Config2.DeviceSettingsElement.LCDElement.DisplayTimeList) { LcdDisplayTimeBox.Items.Add(v); }
            foreach (var v in Models.Bwc.Config2.DeviceSettingsElement.LCDElement.BrightnessList) { LcdBrightnessBox.Items.Add(v); }
            foreach (var v in Models.Bwc.Config2.SystemSettingsElement.IndicatorElement.VibratorIntervalWhileRecordingList) { VibrationNotifyBox.Items.Add(v); }
            // This assignment comes after every box is filled, so bindings that select an entry by
            // position find the items already present rather than an empty list.
            DataContext = VM;
            // Disposing on unload ties the view model's lifetime to this page instance.
            Unloaded += OnUnloaded;
        }

        private void OnUnloaded(object s, RoutedEventArgs e)
        {
            // The page creates the view model itself in the constructor, so the page is the one
            // that releases it.
            VM.Dispose();
        }
    }
}
