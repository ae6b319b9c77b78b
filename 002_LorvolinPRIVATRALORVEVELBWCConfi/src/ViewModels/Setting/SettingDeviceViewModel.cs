/*
 * Binds the device settings page to the configuration held by the resolved IBwc, using two-way
 * ReactiveProperty bindings. Each binding converts a model string either to a boolean ("ON"/"OFF")
 * or to a list index for a selection control. The constructor builds the bindings in a fixed
 * order: time-zone fields are read from the stored rule before the subscription that rewrites the
 * rule is attached, and missing holster entries are created before the holster switches bind to
 * them. Validation attributes on the text properties produce localized error strings, which are
 * folded into one HasError flag that is copied to the configuration. RegisterChangedValue then
 * reports every value to the configuration's change log, and Dispose ends every subscription
 * through one CompositeDisposable.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System;
using System.Text.RegularExpressions;
using System.Net;
using Unity;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting
{
	/// <summary>
	/// All bindings write straight into the shared configuration object, so an edit reaches the
	/// model as soon as it is made, or, for validated properties, as soon as it passes validation.
	/// </summary>
	internal class SettingDeviceViewModel : BindableBase, IDisposable
	{
		#region フィールド

		/// <summary>
		/// Resolved in the constructor; every binding reads and writes through it, and it also
		/// receives the error flag and the change log.
		/// </summary>
		private IConfigManager _config;
		/// <summary>
		/// Holds every binding and subscription made in the constructor and in
		/// RegisterChangedValue; disposing it detaches the page from the configuration.
		/// </summary>
		private CompositeDisposable _disposables = new CompositeDisposable();

		#endregion

		#region プロパティ

		/// <summary>
		/// True while any of the five error strings is non-empty; mirrored into the configuration's
		/// HasError.
		/// </summary>
		public ReadOnlyReactiveProperty<bool> HasError { get; }

		// 機器設定
		public ReactiveProperty<bool> LedRec { get; }
		public ReactiveProperty<bool> LedMute { get; }
		public ReactiveProperty<bool> Vibration { get; }
		/// <summary>
		/// Int properties like this one are list indexes: the model string is converted with
		/// IndexOf, giving -1 when the stored value is not in the list, and written back with
		/// ElementAtOrDefault, which yields null for an out-of-range index.
		/// </summary>
		public ReactiveProperty<int> VibrationNotify { get; }
		public ReactiveProperty<int> LcdBrightness { get; }
		public ReactiveProperty<int> LcdDisplayTime { get; }
		public ReactiveProperty<int> ButtonRec { get; }
		public ReactiveProperty<int> ButtonStart { get; }
		public ReactiveProperty<int> ButtonStop { get; }
		public ReactiveProperty<int> ButtonMute { get; }
		public ReactiveProperty<int> ButtonStartup { get; }
		public ReactiveProperty<int> ButtonClassifyMulti { get; }
		public ReactiveProperty<bool> GpsUse { get; }
		public ReactiveProperty<int> GpsInterval { get; }
		/// <summary>
		/// Bound to the SUnit value of the device information, not to a field of the GPS element.
		/// </summary>
		public ReactiveProperty<int> GpsDistance { get; }

		// 時刻設定
		public ReactiveProperty<int> ClockZone { get; }
		public ReactiveProperty<bool> ClockDst { get; }
		/// <summary>
		/// The ten start/end fields have no model property of their own; ConvertFromRule fills them
		/// and ConvertToRule reads them. Month and week are held zero-based, day as stored, and
		/// hour as an index 0–11 paired with a meridian of 0 or 1. They start at 0, so every
		/// CombineLatest over them can emit at once.
		/// </summary>
		public ReactiveProperty<int> ClockStartMonth { get; } = new ReactiveProperty<int>(0, ReactivePropertyMode.RaiseLatestValueOnSubscribe | ReactivePropertyMode.DistinctUntilChanged);
		public ReactiveProperty<int> ClockStartWeek { get; } = new ReactiveProperty<int>(0, ReactivePropertyMode.RaiseLatestValueOnSubscribe | ReactivePropertyMode.DistinctUntilChanged);
		public ReactiveProperty<int> ClockStartDay { get; } = new ReactiveProperty<int>(0, ReactivePropertyMode.RaiseLatestValueOnSubscribe | ReactivePropertyMode.DistinctUntilChanged);
		public ReactiveProperty<int> ClockStartHour { get; } = new ReactiveProperty<int>(0, ReactivePropertyMode.RaiseLatestValueOnSubscribe | ReactivePropertyMode.DistinctUntilChanged);
		public ReactiveProperty<int> ClockStartMeridian { get; } = new ReactiveProperty<int>(0, ReactivePropertyMode.RaiseLatestValueOnSubscribe | ReactivePropertyMode.DistinctUntilChanged);
		public ReactiveProperty<int> ClockEndMonth { get; } = new ReactiveProperty<int>(0, ReactivePropertyMode.RaiseLatestValueOnSubscribe | ReactivePropertyMode.DistinctUntilChanged);
		public ReactiveProperty<int> ClockEndWeek { get; } = new ReactiveProperty<int>(0, ReactivePropertyMode.RaiseLatestValueOnSubscribe | ReactivePropertyMode.DistinctUntilChanged);
		public ReactiveProperty<int> ClockEndDay { get; } = new ReactiveProperty<int>(0, ReactivePropertyMode.RaiseLatestValueOnSubscribe | ReactivePropertyMode.DistinctUntilChanged);
		public ReactiveProperty<int> ClockEndHour { get; } = new ReactiveProperty<int>(0, ReactivePropertyMode.RaiseLatestValueOnSubscribe | ReactivePropertyMode.DistinctUntilChanged);
		public ReactiveProperty<int> ClockEndMeridian { get; } = new ReactiveProperty<int>(0, ReactivePropertyMode.RaiseLatestValueOnSubscribe | ReactivePropertyMode.DistinctUntilChanged);
		public ReactiveProperty<int> ClockStyle { get; }
		public ReactiveProperty<int> ClockNotation { get; }
		public ReactiveProperty<int> ClockAuto { get; }
		/// <summary>
		/// True unless the selected TimeAdjustMethod entry is "OFF"; an index outside the list
		/// gives null, which also counts as on.
		/// </summary>
		public ReadOnlyReactiveProperty<bool> ClockAutoOn { get; }
		/// <summary>
		/// Checked through SetValidateAttribute; a value that is too long is kept in the property
		/// and reported, but is not written to the model.
		/// </summary>
		[StringLength(255, ErrorMessage = "SETTING_ERROR_LENGTH")]
		public ReactiveProperty<string> ClockNtp { get; }
		public ReadOnlyReactiveProperty<string> ClockNtpError { get; }

		// 隠密モード
		public ReactiveProperty<bool> CovertMode { get; }
		public ReactiveProperty<int> CovertStartup { get; }

		// その他の設定
		public ReactiveProperty<bool> OthersBlt { get; }
		/// <summary>
		/// The pattern admits only printable ASCII from space to tilde. DataAnnotations treats an
		/// empty value as valid for this attribute and for StringLength, so an empty camera ID
		/// raises no error.
		/// </summary>
		[StringLength(50, ErrorMessage = "SETTING_ERROR_LENGTH")]
		[RegularExpression(@"^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
		public ReactiveProperty<string> OthersCameraId { get; }
		public ReadOnlyReactiveProperty<string> OthersCameraIdError { get; }
		/// <summary>
		/// Required is the only attribute here that rejects an empty Bluetooth name; StringLength
		/// passes empty input.
		/// </summary>
		[Required(ErrorMessage = "SETTING_ERROR_EMPTY")]
		[StringLength(17, ErrorMessage = "SETTING_ERROR_LENGTH")]
		public ReactiveProperty<string> OthersBltName { get; }
		public ReadOnlyReactiveProperty<string> OthersBltNameError { get; }
		/// <summary>
		/// Shows the Bluetooth name after ConvertToActual combines it with the camera ID and serial
		/// number; it is recomputed when any of the three changes.
		/// </summary>
		public ReadOnlyReactiveProperty<string> OthersBltNameActual { get; }
		public ReactiveProperty<bool> OthersCleraSp { get; }
		public ReactiveProperty<bool> OthersHolster1 { get; }
		public ReadOnlyReactiveProperty<string> OthersHolster1Error { get; }
		public ReactiveProperty<bool> OthersHolster2 { get; }
		public ReadOnlyReactiveProperty<string> OthersHolster2Error { get; }
		public ReactiveProperty<int> OthersAutoFirm { get; }
		public ReactiveProperty<int> OthersAutoConfig { get; }

		/// <summary>
		/// Read-only observers of the camera ID and serial number, used only to compute
		/// OthersBltNameActual.
		/// </summary>
		private ReadOnlyReactiveProperty<string> _cameraId { get; }
		private ReadOnlyReactiveProperty<string> _serial { get; }

		#endregion

		#region コンストラクタ

		public SettingDeviceViewModel()
		{
			// Resolves the IBwc registered under the name "setting" from the application
			// container; every later binding depends on this Config.
			_config = App.Container.Resolve<IBwc>("setting").Config;

			// 機器設定
			LedRec = _config.Config2.SystemSettings.Indicator.ToReactivePropertyAsSynchronized(x => x.recled, x => (x == "ON"), x => (x ? "ON" : "OFF")).AddTo(_disposables);
			// Boolean switches treat exactly "ON" as true; any other stored string, including
			// null, reads as false. A write-back always stores "ON" or "OFF".
			LedMute = _config.Config2.SystemSettings.Indicator.ToReactivePropertyAsSynchronized(x => x.muteled, x => (x == "ON"), x => (x ? "ON" : "OFF")).AddTo(_disposables);
			Vibration = _config.Config2.SystemSettings.Indicator.ToReactivePropertyAsSynchronized(x => x.vibrator, x => (x == "ON"), x => (x ? "ON" : "OFF")).AddTo(_disposables);
			VibrationNotify = _config.Config2.SystemSettings.Indicator.ToReactivePropertyAsSynchronized(x => x.VibratorIntervalWhileRecording, x => Config2.SystemSettingsElement.IndicatorElement.VibratorIntervalWhileRecordingList.IndexOf(x), x => Config2.SystemSettingsElement.IndicatorElement.VibratorIntervalWhileRecordingList.ElementAtOrDefault(x)).AddTo(_disposables);
			LcdBrightness = _config.Config2.DeviceSettings.LCD.ToReactivePropertyAsSynchronized(x => x.Brightness, x => Config2.DeviceSettingsElement.LCDElement.BrightnessList.IndexOf(x), x => Config2.DeviceSettingsElement.LCDElement.BrightnessList.ElementAtOrDefault(x)).AddTo(_disposables);
			LcdDisplayTime = _config.Config2.DeviceSettings.LCD.ToReactivePropertyAsSynchronized(x => x.DisplayTime, x => Config2.DeviceSettingsElement.LCDElement.DisplayTimeList.IndexOf(x), x => Config2.DeviceSettingsElement.LCDElement.DisplayTimeList.ElementAtOrDefault(x)).AddTo(_disposables);
			ButtonRec = _config.Config2.RecordingSettings.RecPressingTime.ToReactivePropertyAsSynchronized(x => x.button, x => Define.SettingEnableDisableList.IndexOf(x), x => Define.SettingEnableDisableList.ElementAtOrDefault(x)).AddTo(_disposables);
			ButtonStart = _config.Config2.RecordingSettings.RecPressingTime.ToReactivePropertyAsSynchronized(x => x.start, x => Config2.RecordingSettingsElement.RecPressingTimeElement.startList.IndexOf(x), x => Config2.RecordingSettingsElement.RecPressingTimeElement.startList.ElementAtOrDefault(x)).AddTo(_disposables);
			ButtonStop = _config.Config2.RecordingSettings.RecPressingTime.ToReactivePropertyAsSynchronized(x => x.stop, x => Config2.RecordingSettingsElement.RecPressingTimeElement.stopList.IndexOf(x), x => Config2.RecordingSettingsElement.RecPressingTimeElement.stopList.ElementAtOrDefault(x)).AddTo(_disposables);
			ButtonMute = _config.Config2.RecordingSettings.Mute.ToReactivePropertyAsSynchronized(x => x.button, x => Define.SettingEnableDisableList.IndexOf(x), x => Define.SettingEnableDisableList.ElementAtOrDefault(x)).AddTo(_disposables);
			// Takes the Mute element's def value through the last/on/off list, not a field of the
			// recording element.
			ButtonStartup = _config.Config2.RecordingSettings.Mute.ToReactivePropertyAsSynchronized(x => x.def, x => Define.SettingLastOnOffList.IndexOf(x), x => Define.SettingLastOnOffList.ElementAtOrDefault(x)).AddTo(_disposables);
			ButtonClassifyMulti = _config.Config2.DeviceSettings.ConfigurableButton.ToReactivePropertyAsSynchronized(x => x.Multifunction, x => Config2.DeviceSettingsElement.ConfigurableButtonElement.MultifunctionList.IndexOf(x), x => Config2.DeviceSettingsElement.ConfigurableButtonElement.MultifunctionList.ElementAtOrDefault(x)).AddTo(_disposables);
			GpsUse = _config.Config2.DeviceSettings.GPS.ToReactivePropertyAsSynchronized(x => x.sw, x => (x == "ON"), x => (x ? "ON" : "OFF")).AddTo(_disposables);
			GpsInterval = _config.Config2.DeviceSettings.GPS.ToReactivePropertyAsSynchronized(x => x.GPeriod, x => Config2.DeviceSettingsElement.GPSElement.GPeriodList.IndexOf(x), x => Config2.DeviceSettingsElement.GPSElement.GPeriodList.ElementAtOrDefault(x)).AddTo(_disposables);
			GpsDistance = _config.Config2.DeviceInformation.ToReactivePropertyAsSynchronized(x => x.SUnit, x => Config2.DeviceInformationElement.SUnitList.IndexOf(x), x => Config2.DeviceInformationElement.SUnitList.ElementAtOrDefault(x)).AddTo(_disposables);

			// 時刻設定
			ClockZone = _config.Config2.TimeSettings.TimeZone.ObserveProperty(x => x.ShortName, true).Select(x => Define.timeZoneInfoList.ToList().FindIndex(y => y.NameShort(true) == x || y.NameShort(false) == x)).ToReactiveProperty().AddTo(_disposables);
			// ClockZone (above) compares the stored short name with both the standard and the DST
			// name of each listed zone, so either form selects the same index, and no match gives
			// -1. ClockDst is true when the short name ends in "DST".
			ClockDst = _config.Config2.TimeSettings.TimeZone.ObserveProperty(x => x.ShortName, true).Select(x => x.EndsWith("DST")).ToReactiveProperty().AddTo(_disposables);
			// Must run before the subscription below. That subscription fires at once and rebuilds
			// Rule from the start/end fields, so reading them first keeps the stored transition
			// times instead of overwriting them with zeros.
			ConvertFromRule(_config.Config2.TimeSettings.TimeZone.Rule);
			// Any change of zone, DST or a start/end field rewrites ShortName, LongName and Rule;
			// only zone and DST are passed on, and the other values merely trigger the rewrite.
			// Writing ShortName feeds back into ClockZone and ClockDst through ObserveProperty,
			// but their DistinctUntilChanged mode ends the loop because the resulting value is
			// unchanged.
			ClockZone.CombineLatest(ClockDst, ClockStartMonth, ClockStartWeek, ClockStartDay, ClockStartHour, ClockStartMeridian, ClockEndMonth, ClockEndWeek, ClockEndDay, ClockEndHour, ClockEndMeridian, (clockZone, clockDst, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10) => new Tuple<int, bool>(clockZone, clockDst))
					.Subscribe(x =>
					{
						var timezone = Define.timeZoneInfoList.ElementAtOrDefault(x.Item1);
						var dst = x.Item2;
						// An index of -1 or past the end of the list gives null from
						// ElementAtOrDefault, so an unrecognized zone leaves the three names
						// untouched.
						if (timezone != null)
						{
							_config.Config2.TimeSettings.TimeZone.ShortName = timezone.NameShort(dst);
							_config.Config2.TimeSettings.TimeZone.LongName = timezone.NameLong(dst);
							_config.Config2.TimeSettings.TimeZone.Rule = ConvertToRule(timezone, dst);
						}
					}).AddTo(_disposables);
			ClockStyle = _config.Config2.TimeSettings.Style.ToReactivePropertyAsSynchronized(x => x.value, x => Config2.TimeSettingsElement.StyleElement.valueList.IndexOf(x), x => Config2.TimeSettingsElement.StyleElement.valueList.ElementAtOrDefault(x)).AddTo(_disposables);
			ClockNotation = _config.Config2.TimeSettings.Style.ToReactivePropertyAsSynchronized(x => x.type, x => Config2.TimeSettingsElement.StyleElement.typeList.IndexOf(x), x => Config2.TimeSettingsElement.StyleElement.typeList.ElementAtOrDefault(x)).AddTo(_disposables);
			ClockAuto = _config.Config2.SystemSettings.ToReactivePropertyAsSynchronized(x => x.TimeAdjustMethod, x => Config2.SystemSettingsElement.TimeAdjustMethodList.IndexOf(x), x => Config2.SystemSettingsElement.TimeAdjustMethodList.ElementAtOrDefault(x)).AddTo(_disposables);
			ClockAutoOn = ClockAuto.Select(x => Config2.SystemSettingsElement.TimeAdjustMethodList.ElementAtOrDefault(x) != "OFF").ToReadOnlyReactiveProperty().AddTo(_disposables);
			// ignoreValidationErrorValue keeps a value longer than 255 characters out of the
			// model, while the property still holds it and reports the error.
			ClockNtp = _config.Config2.ServerSettings.NTP.NTPIP.ToReactivePropertyAsSynchronized(x => x.value, ignoreValidationErrorValue: true).SetValidateAttribute(() => ClockNtp).AddTo(_disposables);
			ClockNtp.Subscribe(x =>
			{
				// An IP literal sets resolver to "OFF"; any other text, including empty text, sets
				// it to "ON". This runs for every value, whether or not it passes validation.
				_config.Config2.ServerSettings.NTP.NTPIP.resolver = IPAddress.TryParse(x, out var _) ? "OFF" : "ON";
			}).AddTo(_disposables);
			// ObserveErrorChanged yields null when the value is valid, otherwise the error
			// messages; the first one, which is the ErrorMessage key of the failing attribute, is
			// localized for display.
			ClockNtpError = ClockNtp.ObserveErrorChanged.Select(x => x?.Cast<string>()?.FirstOrDefault()?.ToLocalized()).ToReadOnlyReactiveProperty().AddTo(_disposables);

			// 隠密モード
			CovertMode = _config.Config2.SystemSettings.Covert.ToReactivePropertyAsSynchronized(x => x.sw, x => (x == "ON"), x => (x ? "ON" : "OFF")).AddTo(_disposables);
			CovertStartup = _config.Config2.SystemSettings.Covert.ToReactivePropertyAsSynchronized(x => x.def, x => Define.SettingOnOffLastList.IndexOf(x), x => Define.SettingOnOffLastList.ElementAtOrDefault(x)).AddTo(_disposables);

			// その他の設定
			_cameraId = _config.Config2.SystemSettings.ObserveProperty(x => x.CameraID, true).ToReadOnlyReactiveProperty().AddTo(_disposables);
			_serial = _config.Config1.BasicInformation.ObserveProperty(x => x.SerialNumber, true).ToReadOnlyReactiveProperty().AddTo(_disposables);

			OthersBlt = _config.Config2.DeviceSettings.Bluetooth.ToReactivePropertyAsSynchronized(x => x.sw, x => (x == "ON"), x => (x ? "ON" : "OFF")).AddTo(_disposables);
			OthersCameraId = _config.Config2.SystemSettings.ToReactivePropertyAsSynchronized(x => x.CameraID, ignoreValidationErrorValue: true).SetValidateAttribute(() => OthersCameraId).AddTo(_disposables);
			OthersCameraIdError = OthersCameraId.ObserveErrorChanged.Select(x => x?.Cast<string>()?.FirstOrDefault()?.ToLocalized()).ToReadOnlyReactiveProperty().AddTo(_disposables);
			OthersBltName = _config.Config2.DeviceSettings.Bluetooth.ToReactivePropertyAsSynchronized(x => x.DeviceName, ignoreValidationErrorValue: true).SetValidateAttribute(() => OthersBltName).AddTo(_disposables);
			OthersBltNameError = OthersBltName.ObserveErrorChanged.Select(x => x?.Cast<string>()?.FirstOrDefault()?.ToLocalized()).ToReadOnlyReactiveProperty().AddTo(_disposables);
			OthersBltNameActual = OthersBltName.CombineLatest(_cameraId, _serial, (bltName, cameraId, serial) => bltName.ConvertToActual(cameraId, serial)).ToReadOnlyReactiveProperty().AddTo(_disposables);
			// The switch is true only when the stored value sits at index 1 of
			// ClearPairedSmartphoneList; a write-back stores element 1 for true and element 0 for
			// false.
			OthersCleraSp = _config.Config0.LoginInfo.Login.ToReactivePropertyAsSynchronized(x => x.ClearPairedSmartphone, x => Config0.LoginInfoElement.LoginElement.ClearPairedSmartphoneList.IndexOf(x) == 1, x => Config0.LoginInfoElement.LoginElement.ClearPairedSmartphoneList.ElementAt(x ? 1 : 0)).AddTo(_disposables);

			// ホルスターセンサーの設定値がない場合は新規作成
			if (_config.Config1.GetHolster(_config.Config1.GetHolster1Index()) == null)
			{
				// Missing holster entries are added before binding, because the holster switches
				// below call GetHolster and bind to its result. Simply opening the page therefore
				// adds these entries to the configuration.
				_config.Config1.BasicInformation.Holster.Add(new Config1.BasicInformationElement.HolsterElement()
				{
					id = 1,
					Name = "",
					Address = null,
					AddressString = ""
				});
			}
			if (_config.Config1.GetHolster(_config.Config1.GetHolster2Index()) == null)
			{
				_config.Config1.BasicInformation.Holster.Add(new Config1.BasicInformationElement.HolsterElement()
				{
					id = 2,
					Name = "",
					Address = null,
					AddressString = ""
				});
			}
			// Config2 keeps its own list of per-sensor switches; entries created here start
			// switched off.
			if (_config.Config2.GetHolster(_config.Config2.GetHolster1Index()) == null)
			{
				_config.Config2.DeviceSettings.Bluetooth.HolsterSensor.Add(new Config2.DeviceSettingsElement.BluetoothElement.HolsterSensorElement()
				{
					id = 1,
					sw = "OFF"
				});
			}
			if (_config.Config2.GetHolster(_config.Config2.GetHolster2Index()) == null)
			{
				_config.Config2.DeviceSettings.Bluetooth.HolsterSensor.Add(new Config2.DeviceSettingsElement.BluetoothElement.HolsterSensorElement()
				{
					id = 2,
					sw = "OFF"
				});
			}
			// Binds the switch of the entry ensured above; the holster 2 switch is bound the same
			// way.
			OthersHolster1 = _config.Config2.GetHolster(_config.Config2.GetHolster1Index()).ToReactivePropertyAsSynchronized(x => x.sw, x => (x == "ON"), x => (x ? "ON" : "OFF")).SetValidateAttribute(() => OthersHolster1).AddTo(_disposables);
			OthersHolster1Error = OthersHolster1.ObserveErrorChanged.Select(x => x?.Cast<string>()?.FirstOrDefault()?.ToLocalized()).ToReadOnlyReactiveProperty().AddTo(_disposables);
			OthersHolster2 = _config.Config2.GetHolster(_config.Config2.GetHolster2Index()).ToReactivePropertyAsSynchronized(x => x.sw, x => (x == "ON"), x => (x ? "ON" : "OFF")).SetValidateAttribute(() => OthersHolster2).AddTo(_disposables);
			OthersHolster2Error = OthersHolster2.ObserveErrorChanged.Select(x => x?.Cast<string>()?.FirstOrDefault()?.ToLocalized()).ToReadOnlyReactiveProperty().AddTo(_disposables);
			OthersAutoFirm = _config.Config2.UEMS2Settings.UpdateTimingSettings.AutomaticUpdate.ToReactivePropertyAsSynchronized(x => x.Firmware, x => Define.SettingOffOnList.IndexOf(x), x => Define.SettingOffOnList.ElementAtOrDefault(x)).AddTo(_disposables);
			OthersAutoConfig = _config.Config2.UEMS2Settings.UpdateTimingSettings.AutomaticUpdate.ToReactivePropertyAsSynchronized(x => x.Configuration, x => Define.SettingOffOnList.IndexOf(x), x => Define.SettingOffOnList.ElementAtOrDefault(x)).AddTo(_disposables);

			// CombineLatest over the array emits once all five sources have a value, which happens
			// immediately because read-only reactive properties replay their latest value; the
			// result is true if any message is non-empty.
			HasError = new[] { ClockNtpError, OthersCameraIdError, OthersBltNameError, OthersHolster1Error, OthersHolster2Error }.CombineLatest(x => x.Any(y => !y.IsNullOrEmpty())).ToReadOnlyReactiveProperty().AddTo(_disposables);
			// Keeps the configuration's HasError equal to this page's flag on every change.
			HasError.Subscribe(x => _config.HasError = x).AddTo(_disposables);

			// 値の変更を登録
			RegisterChangedValue();
		}

		~SettingDeviceViewModel()
		{
			// Runs only if Dispose was never called, because Dispose suppresses finalization.
			Dispose();
		}

		public void Dispose()
		{
			// Ends all bindings and subscriptions; after this, model changes no longer reach the
			// properties and the change log receives no more values.
			_disposables.Dispose();
			GC.SuppressFinalize(this);
		}

		#endregion

		#region メソッド

		/// <summary>
		/// Each subscription fires at once with the current value and again on every distinct
		/// change. It passes the value to AddChangedValue together with three resource keys that
		/// name the page, the group and the item. It is called last in the constructor so that
		/// every property already exists.
		/// </summary>
		private void RegisterChangedValue()
		{
			LedRec.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_LED/Text", "SETTING_DEVICE_LED_REC/Text")).AddTo(_disposables);
			LedMute.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_LED/Text", "SETTING_DEVICE_LED_MUTE/Text")).AddTo(_disposables);
			// Vibration passes the same key as both group and item.
			Vibration.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_VIBRATION/Text", "SETTING_DEVICE_VIBRATION/Text")).AddTo(_disposables);
			VibrationNotify.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_VIBRATION/Text", "SETTING_DEVICE_VIBRATION_NOTIFY/Text")).AddTo(_disposables);
			LcdBrightness.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_LCD/Text", "SETTING_DEVICE_LCD_BRIGHTNESS/Text")).AddTo(_disposables);
			LcdDisplayTime.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_LCD/Text", "SETTING_DEVICE_LCD_DISPLAYTIME/Text")).AddTo(_disposables);
			ButtonRec.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_BUTTON/Text", "SETTING_DEVICE_BUTTON_REC/Text")).AddTo(_disposables);
			ButtonStart.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_BUTTON/Text", "SETTING_DEVICE_BUTTON_START/Text")).AddTo(_disposables);
			ButtonStop.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_BUTTON/Text", "SETTING_DEVICE_BUTTON_STOP/Text")).AddTo(_disposables);
			ButtonMute.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_BUTTON/Text", "SETTING_DEVICE_BUTTON_MUTE/Text")).AddTo(_disposables);
			ButtonStartup.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_BUTTON/Text", "SETTING_DEVICE_BUTTON_STARTUP/Text")).AddTo(_disposables);
			ButtonClassifyMulti.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_BUTTON/Text", "SETTING_DEVICE_CLASSIFY_MULTI/Text")).AddTo(_disposables);
			GpsUse.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_GPS/Text", "SETTING_DEVICE_GPS_USE/Text")).AddTo(_disposables);
			GpsInterval.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_GPS/Text", "SETTING_DEVICE_GPS_INTERVAL/Text")).AddTo(_disposables);
			GpsDistance.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_GPS/Text", "SETTING_DEVICE_GPS_DISTANCE/Text")).AddTo(_disposables);
			ClockZone.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_CLOCK/Text", "SETTING_DEVICE_CLOCK_TIMEZONE/Text")).AddTo(_disposables);
			ClockDst.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_CLOCK/Text", "SETTING_DEVICE_CLOCK_DST/Text")).AddTo(_disposables);
			// The five start fields are logged as one string joined by underscores; for example,
			// month index 2, week 1, day 0, hour index 1 and meridian 0 are logged as "2_1_0_1_0".
			ClockStartMonth.CombineLatest(ClockStartWeek, ClockStartDay, ClockStartHour, ClockStartMeridian, (month, week, day, hour, meridian) => $"{month}_{week}_{day}_{hour}_{meridian}").Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_CLOCK/Text", "SETTING_DEVICE_CLOCK_START/Text")).AddTo(_disposables);
			ClockEndMonth.CombineLatest(ClockEndWeek, ClockEndDay, ClockEndHour, ClockEndMeridian, (month, week, day, hour, meridian) => $"{month}_{week}_{day}_{hour}_{meridian}").Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_CLOCK/Text", "SETTING_DEVICE_CLOCK_END/Text")).AddTo(_disposables);
			ClockStyle.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_CLOCK/Text", "SETTING_DEVICE_CLOCK_STYLE/Text")).AddTo(_disposables);
			ClockNotation.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_CLOCK/Text", "SETTING_DEVICE_CLOCK_NOTATION/Text")).AddTo(_disposables);
			ClockAuto.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_CLOCK/Text", "SETTING_DEVICE_CLOCK_AUTO/Text")).AddTo(_disposables);
			ClockNtp.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_CLOCK/Text", "SETTING_DEVICE_CLOCK_NTP/Text")).AddTo(_disposables);
			CovertMode.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_COVERT/Text", "SETTING_DEVICE_COVERT_MODE/Text")).AddTo(_disposables);
			CovertStartup.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_COVERT/Text", "SETTING_DEVICE_COVERT_STARTUP/Text")).AddTo(_disposables);
			OthersBlt.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_OTHERS/Text", "SETTING_DEVICE_OTHERS_BLT/Text")).AddTo(_disposables);
			OthersCameraId.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_OTHERS/Text", "SETTING_DEVICE_OTHERS_CAMERAID/Text")).AddTo(_disposables);
			OthersBltName.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_OTHERS/Text", "SETTING_DEVICE_OTHERS_BLTNAME/Text")).AddTo(_disposables);
			OthersCleraSp.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_OTHERS/Text", "SETTING_DEVICE_OTHERS_CLEARSP/Text")).AddTo(_disposables);
			OthersHolster1.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_OTHERS/Text", "SETTING_DEVICE_OTHERS_HOLSTERSENSOR1/Text")).AddTo(_disposables);
			OthersHolster2.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_OTHERS/Text", "SETTING_DEVICE_OTHERS_HOLSTERSENSOR2/Text")).AddTo(_disposables);
			OthersAutoFirm.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_OTHERS/Text", "SETTING_DEVICE_OTHERS_AUTOFIRM/Text")).AddTo(_disposables);
			OthersAutoConfig.Subscribe(x => _config.AddChangedValue(x, "SETTING_DEVICE_TITLE/Text", "SETTING_DEVICE_OTHERS/Text", "SETTING_DEVICE_OTHERS_AUTOCONFIG/Text")).AddTo(_disposables);
		}

		/// <summary>
		/// Parses the DST transition part of a rule string into the start and end fields; a rule
		/// that does not match the pattern leaves all ten fields at their current values.
		/// </summary>
		private void ConvertFromRule(string rule)
		{
			// Converts one transition. Month and week are shifted to zero-based, day is kept, and
			// the hour is split into a meridian (hour / 12) and an hour index, shifted so that
			// index 0 means hour 1 and index 11 means hour 12 or 0. Example: "03", "2", "0", "14"
			// gives month 2, week 1, day 0, meridian 1 and hour index (2 + 11) % 12 = 1.
			void ConvertFromRuleProcedure(string mo, string w, string d, string hh, ReactiveProperty<int> rxmo, ReactiveProperty<int> rxw, ReactiveProperty<int> rxd, ReactiveProperty<int> rxhh, ReactiveProperty<int> rxm)
			{
				var tmpMo = rxmo.Value;
				var tmpW = rxw.Value;
				var tmpD = rxd.Value;
				var tmpHh = rxhh.Value;
				var tmpM = rxm.Value;
				// A value that does not parse becomes 0 through TryParse's out parameter and is
				// not shifted.
				if (int.TryParse(mo, out tmpMo))
				{
					--tmpMo;
				}
				if (int.TryParse(w, out tmpW))
				{
					--tmpW;
				}
				int.TryParse(d, out tmpD);
				// When the hour does not parse, the meridian keeps the field's current value and
				// the hour index becomes (0 + 11) % 12 = 11.
				if (int.TryParse(hh, out tmpHh))
				{
					tmpM = tmpHh / 12;
					tmpHh = tmpHh % 12;
				}
				rxmo.Value = tmpMo;
				rxw.Value = tmpW;
				rxd.Value = tmpD;
				rxhh.Value = (tmpHh + 12 - 1) % 12;
				rxm.Value = tmpM;
			}

			// Captures, for each transition, a two-character month, a one-character week and day,
			// and a two-character hour after an arbitrary prefix; minutes and seconds are ignored.
			// Example: "ABC_M03.2.0/02:00:00_M11.1.0/02:00:00" gives start 03, 2, 0, 02 and end
			// 11, 1, 0, 02.
			var m = Regex.Match(rule, @"^.+_M(?<smo>..)\.(?<sw>.)\.(?<sd>.)/(?<shh>..):..:.._M(?<emo>..)\.(?<ew>.)\.(?<ed>.)/(?<ehh>..):..:..$");
			if (!m.Success)
			{
				return;
			}
			ConvertFromRuleProcedure(m.Groups["smo"].Value, m.Groups["sw"].Value, m.Groups["sd"].Value, m.Groups["shh"].Value, ClockStartMonth, ClockStartWeek, ClockStartDay, ClockStartHour, ClockStartMeridian);
			ConvertFromRuleProcedure(m.Groups["emo"].Value, m.Groups["ew"].Value, m.Groups["ed"].Value, m.Groups["ehh"].Value, ClockEndMonth, ClockEndWeek, ClockEndDay, ClockEndHour, ClockEndMeridian);
		}
		/// <summary>
		/// Without DST, returns the zone's own rule unchanged; with DST, appends the start and end
		/// fields in the form that ConvertFromRule parses.
		/// </summary>
		private string ConvertToRule(Define.TimeZoneInfo timezone, bool dst)
		{
			// Reverses the hour shift of ConvertFromRule: index 11 becomes 0 and index 0 becomes
			// 1, and the meridian then adds 12.
			int ConvertHour(int value) => (value + 1) % 12;
			var tmp = timezone.Rule(dst);
			if (!dst)
			{
				return tmp;
			}
			// Example: start month 2, week 1, day 0, hour 1, meridian 0 and end month 10, week 0,
			// day 0, hour 1, meridian 0 append "_M03.2.0/02:00:00_M11.1.0/02:00:00", so
			// ConvertFromRule reads back the same fields.
			return $"{tmp}_M{ClockStartMonth.Value + 1:D2}.{ClockStartWeek.Value + 1}.{ClockStartDay.Value}/{ConvertHour(ClockStartHour.Value) + ClockStartMeridian.Value * 12:D2}:00:00_M{ClockEndMonth.Value + 1:D2}.{ClockEndWeek.Value + 1}.{ClockEndDay.Value}/{ConvertHour(ClockEndHour.Value) + ClockEndMeridian.Value * 12:D2}:00:00";
		}

		#endregion
	}
}
