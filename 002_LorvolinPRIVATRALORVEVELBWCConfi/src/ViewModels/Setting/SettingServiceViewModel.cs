/*
 * Shows the camera's identity, network, Bluetooth, memory-card and holster details as read-only
 * strings for binding, and offers two actions: reading the camera clock and copying a text report.
 * The constructor resolves the view service and the "setting" IBwc from the app container. It then
 * turns each field of the config's BasicInformation tree into a ReadOnlyReactiveProperty that
 * shows "---" when the value is empty or null. All subscriptions go into one CompositeDisposable,
 * so the screen stops following the config once Dispose runs. The clock command uses a single
 * AutoResetEvent to block re-entry, and the copy command builds its report from the bound
 * properties' current values.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Text;
using System.Threading;

using Reactive.Bindings;
using Reactive.Bindings.Extensions;

using Prism.Mvvm;

using Unity;
using Unity.Resolution;

using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc.Config1;

using Windows.ApplicationModel.DataTransfer;



namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting
{
    internal class SettingServiceViewModel : BindableBase, IDisposable
    {
        /// <summary>
        /// Created signaled so the first clock read can claim it. WaitOne(0) takes it without
        /// blocking, and the finally block sets it again, so presses made while a read is running
        /// are dropped, not queued.
        /// </summary>
        private AutoResetEvent _autoResetEvent = new AutoResetEvent(true);
        /// <summary>
        /// Holds every binding and command subscription; disposing it detaches them all from the
        /// config objects and commands at once.
        /// </summary>
        private CompositeDisposable _disposables = new CompositeDisposable();

        private IViewService _viewService;
        private IBwc _bwc;
        private IConfigManager _config;



        #region Bindings

        /// <summary>
        /// Both clock texts start as "---" and change only after a successful camera read; a failed
        /// read leaves the previous pair showing.
        /// </summary>
        public ReactiveProperty<string> TimeBwc { get; } = new ReactiveProperty<string>(DISABLE_STRING);
        public ReactiveProperty<string> TimePc { get; } = new ReactiveProperty<string>(DISABLE_STRING);



        public ReadOnlyReactiveProperty<string> MainModel { get; }
        public ReadOnlyReactiveProperty<string> MainSerial { get; }
        public ReadOnlyReactiveProperty<string> MainFirm { get; }
        public ReadOnlyReactiveProperty<string> MainBattery { get; }
        public ReadOnlyReactiveProperty<string> MainWlanMac { get; }
        public ReadOnlyReactiveProperty<string> MainWlanIp { get; }
        public ReadOnlyReactiveProperty<string> MainLanMac { get; }
        public ReadOnlyReactiveProperty<string> MainLanIp { get; }
        public ReadOnlyReactiveProperty<string> MainBltAddress { get; }
        public ReadOnlyReactiveProperty<string> MainBltName { get; }
        public ReadOnlyReactiveProperty<string> MainBltCtb { get; }



        public ReadOnlyReactiveProperty<string> SdName { get; }
        public ReadOnlyReactiveProperty<string> SdTotal { get; }
        public ReadOnlyReactiveProperty<string> SdFree { get; }
        public ReadOnlyReactiveProperty<string> SdStatus { get; }
        public ReadOnlyReactiveProperty<string> SdRemain { get; }
        public ReadOnlyReactiveProperty<string> SdNumber { get; }
        public ReadOnlyReactiveProperty<string> SdTime { get; }



        public ReadOnlyReactiveProperty<string> HolsterName1 { get; }
        public ReadOnlyReactiveProperty<string> HolsterName2 { get; }
        public ReadOnlyReactiveProperty<string> HolsterAddress1 { get; }
        public ReadOnlyReactiveProperty<string> HolsterAddress2 { get; }



        public ReactiveCommand GetTimeCommand { get; } = new ReactiveCommand();
        public ReactiveCommand CopyCommand { get; } = new ReactiveCommand();

        #endregion



        /// <summary>
        /// Placeholder for any value the camera has not supplied. It is also the initial clock text
        /// and a marker inside the SdTime pipeline.
        /// </summary>
        private const string DISABLE_STRING = "---";



        #region Constructors

        public SettingServiceViewModel()
        {
            _viewService = App.Container.Resolve<IViewService>();
            _bwc = App.Container.Resolve<IBwc>("setting");
            // _config comes from a second Resolve of the same named registration rather than from
            // the _bwc field.
            _config = App.Container.Resolve<IBwc>("setting").Config;



            #region Bindings
            // For plain string fields the lambda tests the pushed value and, when it is not empty,
            // reads the property from the model again; only the empty string is mapped to "---".
            MainModel = _config.Config1.BasicInformation.ObserveProperty(x => x.ModelName).Select(x => x == "" ? DISABLE_STRING : _config.Config1.BasicInformation.ModelName).ToReadOnlyReactiveProperty().AddTo(_disposables);
            MainSerial = _config.Config1.BasicInformation.ObserveProperty(x => x.SerialNumber).Select(x => x == "" ? DISABLE_STRING : _config.Config1.BasicInformation.SerialNumber).ToReadOnlyReactiveProperty().AddTo(_disposables);
            MainFirm = _config.Config1.BasicInformation.ObserveProperty(x => x.Version).Select(x => x == "" ? DISABLE_STRING : _config.Config1.BasicInformation.Version).ToReadOnlyReactiveProperty().AddTo(_disposables);
            // Battery text gets a percent sign either way: "85" becomes "85%", and an empty value
            // becomes "---%".
            MainBattery = _config.Config1.BasicInformation.ObserveProperty(x => x.BatteryStatus).Select(x => x == "" ? "---%" : $"{x}%").ToReadOnlyReactiveProperty().AddTo(_disposables);
            // Address fields are checked in two steps. A null raw MAC maps to "---"; otherwise the
            // formatted MACString is read, and an empty result also becomes "---". IP, Bluetooth
            // address, last paired CTB and holster addresses follow the same pattern.
            MainWlanMac = _config.Config1.BasicInformation.WirelessLAN.ObserveProperty(x => x.MAC).Select(x => x == null ? DISABLE_STRING : _config.Config1.BasicInformation.WirelessLAN.MACString).Select(x => x == "" ? DISABLE_STRING : x).ToReadOnlyReactiveProperty().AddTo(_disposables);
            MainWlanIp = _config.Config1.BasicInformation.WirelessLAN.ObserveProperty(x => x.IP).Select(x => x == null ? DISABLE_STRING : _config.Config1.BasicInformation.WirelessLAN.IPString).Select(x => x == "" ? DISABLE_STRING : x).ToReadOnlyReactiveProperty().AddTo(_disposables);
            MainLanMac = _config.Config1.BasicInformation.WiredLAN.ObserveProperty(x => x.MAC).Select(x => x == null ? DISABLE_STRING : _config.Config1.BasicInformation.WiredLAN.MACString).Select(x => x == "" ? DISABLE_STRING : x).ToReadOnlyReactiveProperty().AddTo(_disposables);
            MainLanIp = _config.Config1.BasicInformation.WiredLAN.ObserveProperty(x => x.IP).Select(x => x == null ? DISABLE_STRING : _config.Config1.BasicInformation.WiredLAN.IPString).Select(x => x == "" ? DISABLE_STRING : x).ToReadOnlyReactiveProperty().AddTo(_disposables);
            MainBltAddress = _config.Config1.BasicInformation.Bluetooth.ObserveProperty(x => x.Address).Select(x => x == null ? DISABLE_STRING : _config.Config1.BasicInformation.Bluetooth.AddressString).Select(x => x == "" ? DISABLE_STRING : x).ToReadOnlyReactiveProperty().AddTo(_disposables);
            MainBltName = _config.Config1.BasicInformation.Bluetooth.ObserveProperty(x => x.Name).Select(x => x == "" ? DISABLE_STRING : _config.Config1.BasicInformation.Bluetooth.Name).ToReadOnlyReactiveProperty().AddTo(_disposables);
            MainBltCtb = _config.Config1.BasicInformation.Bluetooth.ObserveProperty(x => x.LastPairedCTB).Select(x => x == null ? DISABLE_STRING : _config.Config1.BasicInformation.Bluetooth.LastPairedCTBString).Select(x => x == "" ? DISABLE_STRING : x).ToReadOnlyReactiveProperty().AddTo(_disposables);
            // IsNullOrEmpty covers both null and "" in one test, so no second Select is needed
            // here.
            SdName = _config.Config1.BasicInformation.SDCard.ObserveProperty(x => x.ProductName).Select(x => x.IsNullOrEmpty() ? DISABLE_STRING : x).ToReadOnlyReactiveProperty().AddTo(_disposables);
            // The raw value is divided by 1024 twice with no rounding, so 31116288 is shown as
            // "29.6748046875 GB"; free space uses the same formula.
            SdTotal = _config.Config1.BasicInformation.SDCard.ObserveProperty(x => x.TotalCapacity).Select(x => $"{x / 1024.0 / 1024.0} GB").ToReadOnlyReactiveProperty().AddTo(_disposables);
            SdFree = _config.Config1.BasicInformation.SDCard.ObserveProperty(x => x.FreeSpace).Select(x => $"{x / 1024.0 / 1024.0} GB").ToReadOnlyReactiveProperty().AddTo(_disposables);
            // The status value picks a resource key: status 0 looks up
            // "SETTING_SERVICE_SD_STATUS_0" through ToLocalized.
            SdStatus = _config.Config1.BasicInformation.SDCard.ObserveProperty(x => x.SDStatus).Select(x => $"SETTING_SERVICE_SD_STATUS_{x}".ToLocalized()).ToReadOnlyReactiveProperty().AddTo(_disposables);
            // The number is shown with a fixed suffix that does not go through ToLocalized.
            SdRemain = _config.Config1.BasicInformation.SDCard.ObserveProperty(x => x.RemainingRecordingTime).Select(x => $"{x} 分").ToReadOnlyReactiveProperty().AddTo(_disposables);
            SdNumber = _config.Config1.BasicInformation.ObserveProperty(x => x.NumberOfItem).Select(x => $"{x}").ToReadOnlyReactiveProperty().AddTo(_disposables);
            // Expects text shaped like "yyyy-MM-dd HH:mm:ss". The date is split on '-', the time
            // on ' ' and then ':', and each piece goes through ToInt. The first Select turns ""
            // into "---", and the second passes "---" straight through so no parsing is tried. The
            // built DateTime has Kind Unspecified, which ToLocalTime treats as UTC, so the shown
            // time is shifted by the PC's offset.
            SdTime = _config.Config1.BasicInformation.UEMS2.ObserveProperty(x => x.LastUploadDateTime).Select(x => x == "" ? DISABLE_STRING : _config.Config1.BasicInformation.UEMS2.LastUploadDateTime).Select(x => x == DISABLE_STRING ? DISABLE_STRING : new DateTime(x.Split('-')[0].Substring(0, 4).ToInt(), x.Split('-')[1].Substring(0, 2).ToInt(), x.Split('-')[2].Substring(0, 2).ToInt(), x.Split(' ')[1].Split(':')[0].ToInt(), x.Split(' ')[1].Split(':')[1].ToInt(), x.Split(' ')[1].Split(':')[2].ToInt()).ToLocalTime().ToString("M/d/yyyy h:mm:ss tt", new CultureInfo("en-US"))).ToReadOnlyReactiveProperty().AddTo(_disposables);
            // The holster index is read once here, so each binding follows the holster object that
            // GetHolster returned at construction. The Select looks the holster up again to read
            // Name.
            HolsterName1 = _config.Config1.GetHolster(_config.Config1.GetHolster1Index()).ObserveProperty(x => x.Name).Select(x => x == "" ? DISABLE_STRING : _config.Config1.GetHolster(_config.Config1.GetHolster1Index()).Name).ToReadOnlyReactiveProperty().AddTo(_disposables);
            HolsterName2 = _config.Config1.GetHolster(_config.Config1.GetHolster2Index()).ObserveProperty(x => x.Name).Select(x => x == "" ? DISABLE_STRING : _config.Config1.GetHolster(_config.Config1.GetHolster2Index()).Name).ToReadOnlyReactiveProperty().AddTo(_disposables);
            HolsterAddress1 = _config.Config1.GetHolster(_config.Config1.GetHolster1Index()).ObserveProperty(x => x.Address).Select(x => x == null ? DISABLE_STRING : _config.Config1.GetHolster(_config.Config1.GetHolster1Index()).AddressString).Select(x => x == "" ? DISABLE_STRING : x).ToReadOnlyReactiveProperty().AddTo(_disposables);
            HolsterAddress2 = _config.Config1.GetHolster(_config.Config1.GetHolster2Index()).ObserveProperty(x => x.Address).Select(x => x == null ? DISABLE_STRING : _config.Config1.GetHolster(_config.Config1.GetHolster2Index()).AddressString).Select(x => x == "" ? DISABLE_STRING : x).ToReadOnlyReactiveProperty().AddTo(_disposables);
            #endregion

            #region Commands
            // The handler is async, so exceptions from the camera request are caught in the try
            // below rather than by the command.
            GetTimeCommand.Subscribe(async _ =>
            {
                if (_autoResetEvent.WaitOne(0))
                {
                    try
                    {
                        // The progress ring stays up for the whole camera request.
                        await _viewService.ExecuteWithProgressRing(async () =>
                        {
                            // Taken before the request so the PC time marks when the read started,
                            // not when the reply arrived.
                            var requestTime = CommonMethods.DateTimeNow();

                            var result = await _bwc.GetDate(CancellationToken.None);
                            // Item1 is the success flag and Item2 the camera's time. Both texts
                            // are set only together, so they always describe the same read.
                            if (result.Item1)
                            {
                                // A fixed en-US pattern keeps both clocks in the same format
                                // whatever the UI culture.
                                TimeBwc.Value = result.Item2.ToString("M/d/yyyy h:mm:ss tt", new CultureInfo("en-US"));
                                TimePc.Value = requestTime.ToString("M/d/yyyy h:mm:ss tt", new CultureInfo("en-US"));
                            }
                        });

                    }
                    catch (Exception ex)
                    {
                        // Any failure is logged and reported with one generic localized message.
                        AppLogger.Error("SettingService GetTimeCommand error.", ex);
                        await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                    }
                    finally
                    {
                        // Runs on success and on failure alike, so one failed read cannot lock the
                        // command for good.
                        _autoResetEvent.Set();
                    }
                }
            }).AddTo(_disposables);
            CopyCommand.Subscribe(_ =>
            {
                ExportClipboard();
            }).AddTo(_disposables);
            #endregion
        }

        /// <summary>
        /// Lets subscriptions be released even if Dispose is never called by the view.
        /// </summary>
        ~SettingServiceViewModel() => Dispose();

        public void Dispose()
        {
            _disposables.Dispose();

            // After an explicit Dispose, the finalizer is not run again.
            GC.SuppressFinalize(this);
        }

        #endregion



        /// <summary>
        /// Builds a plain-text report from the bound values as they are at call time and puts it on
        /// the clipboard. Only model, serial, firmware, battery, wired LAN and memory-card fields
        /// are written; wireless LAN, Bluetooth, holsters and the clock readings are left out.
        /// </summary>
        private void ExportClipboard()
        {
            var sb = new StringBuilder();

            sb.AppendLine("SETTING_SERVICE_REPORT".ToLocalized());
            sb.AppendLine();
            sb.AppendLine("[" + "SETTING_SERVICE_REPORT_TIME".ToLocalized() + "]");
            // DateTime.Now.ToString() uses the current culture, unlike the fixed en-US format used
            // for the clock fields.
            sb.AppendLine("  " + DateTime.Now.ToString());
            sb.AppendLine();
            sb.AppendLine("[" + "SETTING_SERVICE_MAIN/Text".ToLocalized() + "]");
            sb.AppendLine("  " + "SETTING_SERVICE_MAIN_MODEL/Text".ToLocalized() + ": " + MainModel.Value);
            sb.AppendLine("  " + "SETTING_SERVICE_MAIN_SERIAL/Text".ToLocalized() + ": " + MainSerial.Value);
            sb.AppendLine("  " + "SETTING_SERVICE_MAIN_FIRM/Text".ToLocalized() + ": " + MainFirm.Value);
            sb.AppendLine("  " + "SETTING_SERVICE_MAIN_BATTERY/Text".ToLocalized() + ": " + MainBattery.Value);
            sb.AppendLine("  " + "SETTING_SERVICE_MAIN_LAN/Text".ToLocalized());
            sb.AppendLine("    " + "SETTING_SERVICE_MAIN_LAN_MAC/Text".ToLocalized() + ": " + MainLanMac.Value);
            sb.AppendLine("    " + "SETTING_SERVICE_MAIN_LAN_IP/Text".ToLocalized() + ": " + MainLanIp.Value);
            sb.AppendLine();
            sb.AppendLine("[" + "SETTING_SERVICE_SD/Text".ToLocalized() + "]");
            sb.AppendLine("  " + "SETTING_SERVICE_SD_NAME/Text".ToLocalized() + ": " + SdName.Value);
            sb.AppendLine("  " + "SETTING_SERVICE_SD_TOTAL/Text".ToLocalized() + ": " + SdTotal.Value);
            sb.AppendLine("  " + "SETTING_SERVICE_SD_FREE/Text".ToLocalized() + ": " + SdFree.Value);
            sb.AppendLine("  " + "SETTING_SERVICE_SD_STATUS/Text".ToLocalized() + ": " + SdStatus.Value);
            sb.AppendLine("  " + "SETTING_SERVICE_SD_REMAIN/Text".ToLocalized() + ": " + SdRemain.Value);
            sb.AppendLine("  " + "SETTING_SERVICE_SD_NUMBER/Text".ToLocalized() + ": " + SdNumber.Value);
            sb.AppendLine("  " + "SETTING_SERVICE_SD_TIME/Text".ToLocalized() + ": " + SdTime.Value);



            // Setting a DataPackage replaces whatever the clipboard held before with this text.
            var dp = new DataPackage();
            dp.SetText(sb.ToString());
            Clipboard.SetContent(dp);
        }
    }
}
