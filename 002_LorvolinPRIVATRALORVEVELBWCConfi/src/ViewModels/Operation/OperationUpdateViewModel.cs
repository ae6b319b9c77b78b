/*
 * Binds the update screen to the shared settings object: toggles write straight through to it, and
 * file and load-time values appear as localized read-only text. A single validation string is
 * built from the camera selection, the firmware and settings switches, and the chosen paths. An
 * empty string enables the update command. The browse and update commands share one auto-reset
 * event as a non-blocking gate, so only one runs at a time and extra taps are dropped. Every
 * subscription goes into one composite disposable, which Dispose or the finalizer releases.
 */
#nullable disable

using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Unity;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.CommonExtensions;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation
{
	class OperationUpdateViewModel : BindableBase, IDisposable
	{
	#region Property
		public ReactiveProperty<bool>				IsFirmware					{ get; }
		public ReadOnlyReactiveProperty<string>		FirmwareVersion				{ get; }
		public ReadOnlyReactiveProperty<string>		FirmwareFile				{ get; }
		public ReactiveProperty<bool>				FirmwareApply				{ get; }
		public ReactiveProperty<bool>				IsConfig					{ get; }
		public ReadOnlyReactiveProperty<string>		ConfigName					{ get; }
		public ReadOnlyReactiveProperty<string>		ConfigFile					{ get; }
		public ReadOnlyReactiveProperty<string>		ConfigLoaded				{ get; }
		public ReactiveProperty<bool>				OverwriteCamera				{ get; }
		public ReactiveProperty<bool>				OverwriteCameraSerial		{ get; }
		public ReactiveProperty<bool>				OverwriteOfficer			{ get; }
		public ReactiveProperty<bool>				OverwriteAgency				{ get; }
		public ReactiveProperty<bool>				OverwriteUnit				{ get; }
		public ReactiveProperty<bool>				OverwriteShift				{ get; }
		public ReactiveProperty<bool>				OverwriteArea				{ get; }
		public ReactiveProperty<bool>				OverwriteVehicle			{ get; }
		public ReadOnlyReactiveProperty<string>		UpdateError					{ get; }
		public ReactiveCommand						FirmwareClearCommand		{ get; } = new ReactiveCommand();
		public ReactiveCommand						FirmwareBrowseCommand		{ get; } = new ReactiveCommand();
		public ReactiveCommand						ConfigClearCommand			{ get; } = new ReactiveCommand();
		public ReactiveCommand						ConfigBrowseCommand			{ get; } = new ReactiveCommand();
		public ReactiveCommand						UpdateCommand				{ get; }
	#endregion


	#region Field
		IViewService							_viewService;
		ISetting								_setting;
		IBwcManager								_bwcManager;
		ReadOnlyReactiveProperty<bool>			_isSelectedBwc;
		/// <summary>
		/// Created signaled, so the first WaitOne(0) succeeds and resets it at once. The gate then
		/// stays closed until a command's finally block calls Set.
		/// </summary>
		AutoResetEvent							_autoResetEvent		= new AutoResetEvent(true);
		CompositeDisposable						_disposables		= new CompositeDisposable();
	#endregion


	#region Constructor
		/// <summary>
		/// Default constructor of OperationUpdateViewModel.
		/// </summary>
		public OperationUpdateViewModel()
		{
			_viewService	= App.Container.Resolve<IViewService>();
			_setting		= App.Container.Resolve<ISetting>();
			_bwcManager		= App.Container.Resolve<IBwcManager>();

			// Two-way link: a UI change writes the setting, and a change to the setting from
			// elsewhere updates this property.
			IsFirmware						= _setting.ToReactivePropertyAsSynchronized(x => x.UpdateFirmware														).AddTo(_disposables);
			// Any exception from reading the version out of the image is logged and swallowed. The
			// label then shows only the localized prefix, so a bad file never breaks the binding.
			FirmwareVersion					= _setting.ObserveProperty(x => x.FirmwareFile											).Select(x => { string ver = ""; try { ver = x.ToFwVersion(); } catch (Exception e) { AppLogger.Error("Firmware file select error.", e); } return ToLocalized("OPERATION_UPDATE_FIRMWARE") + ver; }).ToReadOnlyReactiveProperty().AddTo(_disposables);
			FirmwareFile					= _setting.ObserveProperty(x => x.FirmwareFile											).Select(x => x?.Path ?? ""								).ToReadOnlyReactiveProperty().AddTo(_disposables);
			FirmwareApply					= _setting.ToReactivePropertyAsSynchronized(x => x.ApplyFirmwareIfDifferentVersion										).AddTo(_disposables);
			IsConfig						= _setting.ToReactivePropertyAsSynchronized(x => x.UpdateSettings														).AddTo(_disposables);
			// When no settings file is chosen, the name is empty and only the prefix shows. For
			// "config.zip" the label gets "config".
			ConfigName						= _setting.ObserveProperty(x => x.SettingFile											).Select(x => ToLocalized("OPERATION_UPDATE_CONFIG") + Path.GetFileNameWithoutExtension(x?.Name ?? "")).ToReadOnlyReactiveProperty().AddTo(_disposables);
			ConfigFile						= _setting.ObserveProperty(x => x.SettingFile											).Select(x => x?.Path ?? ""								).ToReadOnlyReactiveProperty().AddTo(_disposables);
			// DateTime.MinValue marks settings that were never loaded and shows the prefix alone.
			// Any other time is always formatted with en-US rules and a 12-hour clock with AM/PM,
			// whatever the UI culture is.
			ConfigLoaded					= _setting.ObserveProperty(x => x.LastSettingsLoadTime									).Select(x => ToLocalized("OPERATION_UPDATE_CONFIGDATE") + (x == DateTime.MinValue ? "" : x.ToString("M/d/yyyy h:mm:ss tt", new CultureInfo("en-US")))).ToReadOnlyReactiveProperty().AddTo(_disposables);
			OverwriteCamera					= _setting.ToReactivePropertyAsSynchronized(x => x.OverwriteCameraID													).AddTo(_disposables);
			OverwriteCameraSerial			= _setting.ToReactivePropertyAsSynchronized(x => x.OverwriteCameraIDWithSerial											).AddTo(_disposables);
			OverwriteOfficer				= _setting.ToReactivePropertyAsSynchronized(x => x.OverwriteOfficerInfo													).AddTo(_disposables);
			OverwriteAgency					= _setting.ToReactivePropertyAsSynchronized(x => x.OverwriteField1														).AddTo(_disposables);
			OverwriteUnit					= _setting.ToReactivePropertyAsSynchronized(x => x.OverwriteField2														).AddTo(_disposables);
			OverwriteShift					= _setting.ToReactivePropertyAsSynchronized(x => x.OverwriteField3														).AddTo(_disposables);
			OverwriteArea					= _setting.ToReactivePropertyAsSynchronized(x => x.OverwriteField4														).AddTo(_disposables);
			OverwriteVehicle				= _setting.ToReactivePropertyAsSynchronized(x => x.OverwriteField5														).AddTo(_disposables);
			// Used as the camera-selected flag in the validation below.
			_isSelectedBwc					= _bwcManager.BwcList.ToSelectedReadOnlyReactiveProperty().AddTo(_disposables);
			// CombineLatest emits only after all five sources have produced a value, then again on
			// every change. With no camera selected, the select error wins. Otherwise at least one
			// switch must be on, and each switch that is on needs a non-empty path. For example:
			// firmware on, settings off, firmware path empty gives the confirm error, and the
			// settings path is ignored.
			UpdateError						= _isSelectedBwc
												.CombineLatest(	IsFirmware,
																IsConfig,
																FirmwareFile,
																ConfigFile,
																(select, isFirmware, isConfig, firmware, config) =>
																	select ? ((isFirmware || isConfig) && (!isFirmware || !firmware.IsNullOrEmpty()) && (!isConfig || !config.IsNullOrEmpty()) ? "" : ToLocalized("OPERATION_ERROR_CONFIRM"))
																		   : ToLocalized("OPERATION_ERROR_SELECT")
																).ToReadOnlyReactiveProperty().AddTo(_disposables);
			// The command's CanExecute follows the validation, so the button is disabled whenever
			// an error message is showing.
			UpdateCommand					= UpdateError.Select(x => x.IsNullOrEmpty()).ToReactiveCommand().AddTo(_disposables);
			
			// Clearing turns FirmwareFile into "". If firmware is still switched on, the
			// validation error comes back at once.
			FirmwareClearCommand.Subscribe(() => _setting.SetFirmwareFile(null))				.AddTo(_disposables);
			FirmwareBrowseCommand.Subscribe(async () =>
												{
													// A zero timeout never blocks the UI thread. If
													// another command holds the gate, this tap is
													// ignored without a message.
													if(!_autoResetEvent.WaitOne(0))
													{
														return;
													}
													try
													{
														// A false result from the setter means the picked
														// image was rejected, and the user is told so.
														if(!_setting.SetFirmwareFile(await _viewService.OpenFile(_setting.FirmwareFile, ".img")))
														{
															await _viewService.ShowMessageDialog(ToLocalized("OPERATION_UPDATE_FIRMWARE_FILE_ERROR"));
														}
													}
													catch(Exception e)
													{
														AppLogger.Error("OperationUpdate FirmwareBrowseCommand error.", e);
														await _viewService.ShowMessageDialog(ToLocalized("COMMON_ERROR"));
													}
													finally
													{
														// Released in finally so that an exception or early
														// failure cannot leave all three gated commands
														// unresponsive.
														_autoResetEvent.Set();
													}
												}
											)	.AddTo(_disposables);
			ConfigClearCommand.Subscribe(() => _setting.SetSettingFile(null))					.AddTo(_disposables);
			ConfigBrowseCommand.Subscribe(async () =>
												{
													if(!_autoResetEvent.WaitOne(0))
													{
														return;
													}
													try
													{
														// Offers three archive extensions. Whatever the
														// picker returns is handed straight to the setter.
														_setting.SetSettingFile(await _viewService.OpenFile(_setting.SettingFile, ".cloude_zip", ".zip", ".cgz"));
													}
													catch(Exception e)
													{
														AppLogger.Error("OperationUpdate ConfigBrowseCommand error.", e);
														await _viewService.ShowMessageDialog(ToLocalized("COMMON_ERROR"));
													}
													finally
													{
														_autoResetEvent.Set();
													}
												}
											)	.AddTo(_disposables);
			UpdateCommand.Subscribe(async () =>
												{
													if(!_autoResetEvent.WaitOne(0))
													{
														return;
													}
													try
													{
														await _viewService.ExecuteWithProgressBar(ToLocalized("OPERATION_UPDATE_PROGRESS"), async progress =>	{
																									// Both prompts are passed in as callbacks rather
																									// than shown here. The settings prompt offers OK and
																									// Cancel, while the firmware prompt offers only OK.
																									// When each one is invoked is up to
																									// BwcOperationUpdate.
																									await _bwcManager.BwcOperationUpdate(	progress,
																																			async () =>	await _viewService.ShowMessageDialog(	ToLocalized("OPERATION_UPDATE_CONFIG_CONFIRM"),
																																																ToLocalized("COMMON_OK/Content"),
																																																ToLocalized("COMMON_CANCEL")),
																																			async () => await _viewService.ShowMessageDialog(ToLocalized("OPERATION_UPDATE_FIRM_CONFIRM"), ToLocalized("COMMON_OK/Content")));
																								}, false);
													}
													catch(Exception e)
													{
														// Catches failures from the whole progress-wrapped
														// update, including the prompts, logs them and shows
														// a generic error.
														AppLogger.Error("OperationUpdate UpdateCommand error.", e);
														await _viewService.ShowMessageDialog(ToLocalized("COMMON_ERROR"));
													}
													finally
													{
														_autoResetEvent.Set();
													}
												}
											)	.AddTo(_disposables);
		}
		/// <summary>
		/// Destructor of OperationUpdateViewModel.
		/// </summary>
		~OperationUpdateViewModel()
		{
			// Runs only if Dispose was never called, because Dispose suppresses finalization.
			Dispose();
		}
	#endregion


	#region Method
		public void Dispose()
		{
			_disposables.Dispose();
			_autoResetEvent.Dispose();
			// Stops a second Dispose call from the finalizer after an explicit dispose. Disposing
			// a CompositeDisposable again would do nothing in any case.
			GC.SuppressFinalize(this);
		}
	#endregion
	}
}
