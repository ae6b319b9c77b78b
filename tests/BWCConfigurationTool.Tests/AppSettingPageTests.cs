/*
 * Checks each camera-settings page by setting its bound values and reading the camera's Config
 * right after, with no save step in between. Home gives App.Container a new container holding
 * FakeViewService, the setting and the home registrations. Offline or Online then makes a camera,
 * and Open registers it under the name the pages read and builds the host view model. Each test
 * constructs one page view model only after Open. The service and licence tests first start a
 * local camera whose configuration files StartCamera builds from the default config, then sign in
 * to it through the manager.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using CameraStandIn;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting;
using Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;
using Unity;
using Unity.Lifetime;
using Windows.ApplicationModel.DataTransfer;
using Windows.Storage;
using Xunit;

namespace BWCConfigurationTool.Tests
{
    /// <summary>
    /// App 002: the camera-settings pages. Each test opens a camera's config as ViewService.ShowSetting does (the IBwc
    /// registered as "setting"), builds the host SettingViewModel and the page's view model as SettingView and the page
    /// do, edits bound properties as a user would and reads the camera's Config. Offline cameras are CreateBwcDummy with
    /// the default config; the service and licence pages use a camera stand-in at 127.0.0.2 (App.Container is shared).
    /// </summary>
    [Collection("IpEasy")]
    public class AppSettingPageTests
    {
        /// <summary>
        /// Used both as the camera's network credentials in StartCamera and in Online's network
        /// sign-in, so the two always match.
        /// </summary>
        private const string NwId = "nw-id", NwPass = "nw-pass-1";

        /// <summary>Shows dialogs as answered and runs progress work at once; only what the setting pages call.</summary>
        private sealed class FakeViewService : IViewService
        {
            public string LastMessage;
            public void ExitApplication() { }
            public Task RestartApplication() => Task.CompletedTask;
            public Task<IStorageFolder> OpenDialog() => Task.FromResult<IStorageFolder>(null);
            public Task<IStorageFile> OpenFile(IStorageFile file, params string[] extension) => Task.FromResult<IStorageFile>(null);
            public Task<IStorageFile> OpenSaveFile(string name, string SystemMode) => Task.FromResult<IStorageFile>(null);
            public Task ShowMessageDialog(string message) { LastMessage = message; return Task.CompletedTask; }
            public Task ShowMessageDialog(string message, string button) => ShowMessageDialog(message);
            /// <summary>
            /// Every yes/no dialog answers true, the primary choice, so confirm steps in the pages
            /// go ahead.
            /// </summary>
            public Task<bool> ShowMessageDialog(string message, string primaryText, string secondaryText) => Task.FromResult(true);
            public Task<bool> ShowCheckMessageDialog() => Task.FromResult(true);
            /// <summary>
            /// Runs the work directly and returns its task, so the caller awaits the work itself;
            /// cancelEvent is never called.
            /// </summary>
            public Task ExecuteWithProgressBar(string text, Func<IProgress<float>, Task> execution, bool isCancelable = false, Func<Task> cancelEvent = null) => execution(new Progress<float>());
            public Task ExecuteWithProgressRing(Func<Task> execution) => execution();
            public Task ShowIdPassDialog() => Task.CompletedTask;
            public Task<IServerInterface> ShowAddServerDialog(IServer server) => Task.FromResult<IServerInterface>(null);
            public Task<NicInfo> ShowNicDialog() => Task.FromResult<NicInfo>(null);
            public Task<bool> ShowSettingChangedDialog(string title, bool restartFlag) => Task.FromResult(true);
            public Task ShowToolSetting() => Task.CompletedTask;
            public Task ShowSetting(IBwc bwc) => Task.CompletedTask;
            public Task ShowRegister(ISetting setting = null) => Task.CompletedTask;
            public Task ShowLogin() => Task.CompletedTask;
            public Task ShowHome(string id, string password) => Task.CompletedTask;
            public Task ShowLoginErrorDialog(bool isInitialized) => Task.CompletedTask;
            public Task ShowBwcIdPassNwDialog(IBwc bwc) => Task.CompletedTask;
            public Task ShowBwcIdPassDialog(IBwc bwc) => Task.CompletedTask;
            public Task ShowBwcAuthenticateNwDialog(IBwc bwc) => Task.CompletedTask;
            public Task ShowBwcAuthenticateDialog(IBwc bwc) => Task.CompletedTask;
            /// <summary>
            /// Returning true is the OK answer that keeps the access point the Add command created;
            /// the UEMS edit dialog below does the same for server entries.
            /// </summary>
            public Task<bool> ShowSettingApEditDialog(Config2.WirelessSettingsElement.APConfElement apConf) => Task.FromResult(true);
            public Task<bool> ShowSettingServerUemsEditDialog(Config2.ServerSettingsElement.BESElement.BESIPElement besip) => Task.FromResult(true);
            public Task<bool> ShowSelectExportItem() => Task.FromResult(true);
        }

        /// <summary>App's services and ShowHome's registrations, with the fake dialogs.</summary>
        private static IBwcManager Home()
        {
            // A new container on every call drops the singletons and the named camera of the
            // previous test, since App.Container is static.
            App.Container = new UnityContainer();
            App.Container.RegisterInstance<IViewService>(new FakeViewService());
            App.Container.RegisterType<ISetting, Setting>(new ContainerControlledLifetimeManager());
            AppHomeRegistrations.Register();
            // Set on the singleton setting before the manager is resolved, so every later resolve
            // of ISetting sees this value.
            App.Container.Resolve<ISetting>().NetworkInterface = new byte[6];
            return App.Container.Resolve<IBwcManager>();
        }

        /// <summary>An offline camera with the default config, opened on the settings screen (ShowSetting, then SettingView's host VM).</summary>
        private static async Task<IBwc> Offline()
        {
            Home();
            var bwc = App.Container.Resolve<IFactory>().CreateBwcDummy();
            // Fills the config with its defaults before any page reads it; the page tests compare
            // against values taken from it.
            await bwc.Config.SetDefault();
            return Open(bwc);
        }

        private static IBwc Open(IBwc bwc)
        {
            // Named "setting" so the page view models can resolve this camera; the externally
            // controlled lifetime leaves disposal to the test and holds only a weak reference, so
            // the returned camera must stay referenced.
            App.Container.RegisterInstance("setting", bwc, new ExternallyControlledLifetimeManager());
            // Built only for what its constructor does, as SettingView does before any page; the
            // instance is not kept.
            new SettingViewModel();
            return bwc;
        }

        /// <summary>A camera stand-in signed in as detection does, opened on the settings screen.</summary>
        private static async Task<IBwc> Online(IBwcManager manager, Camera camera)
        {
            // SN0002 matches the serial StartCamera puts in the camera's config.
            var bwc = App.Container.Resolve<IFactory>().CreateBwc(new byte[] { 2, 0, 0, 0, 0, 2 }, "SN0002", "1.00", camera.Address, false);
            // The chained assignment sets all three flags true, as detection leaves them.
            bwc.IsSameSubnet = bwc.IsDetected = bwc.Selected = true;
            manager.BwcList.Add(bwc);
            (manager.AuthId, manager.AuthPass) = ("admin", "admin-pass-1");
            Assert.True(await manager.BwcOperationNwAuthenticate(bwc, NwId, NwPass));
            return Open(bwc);
        }

        private static async Task<Camera> StartCamera()
        {
            var state = new CameraState { NwId = NwId, NwPassword = NwPass, Id = "admin", Password = "admin-pass-1" };
            var config = new ConfigManager();
            await config.SetDefault();
            config.Config1.BasicInformation.SerialNumber = "SN0002";
            // Each pair from CreateConfig is stored in the camera state's ConfigFiles under its
            // first item, so a repeated key keeps the last content.
            foreach (var file in await config.CreateConfig())
            {
                state.ConfigFiles[file.Item1] = file.Item2;
            }
            return Camera.Start("127.0.0.2", state);
        }

        private static async Task Until(Func<bool> done)
        {
            // Polls at most 100 times, 50 ms apart, about five seconds in all, and returns quietly
            // on timeout so the following assertion reports the failure.
            for (int i = 0; i < 100 && !done(); i++)
            {
                await Task.Delay(50);
            }
        }

        [Fact]
        public async Task DevicePage_CameraIdAndDaylightSavingDates_ReachConfig2()
        {
            var bwc = await Offline();
            using var vm = new SettingDeviceViewModel();

            vm.OthersCameraId.Value = "CAM-EDIT";
            vm.ClockDst.Value = true;
            (vm.ClockStartMonth.Value, vm.ClockStartWeek.Value, vm.ClockStartHour.Value) = (2, 1, 1);    // March, 2nd week, 2 AM
            (vm.ClockEndMonth.Value, vm.ClockEndWeek.Value, vm.ClockEndHour.Value) = (10, 0, 1);        // November, 1st week, 2 AM

            Assert.Equal("CAM-EDIT", bwc.Config.Config2.SystemSettings.CameraID);
            var zone = bwc.Config.Config2.TimeSettings.TimeZone;
            // Turning DST on gives the zone's short name a DST suffix, and the start and end
            // choices land at the end of the rule string.
            Assert.EndsWith("DST", zone.ShortName);
            Assert.EndsWith("_M03.2.0/02:00:00_M11.1.0/02:00:00", zone.Rule);
            Assert.False(bwc.Config.HasError);
            // The edits leave the config valid and mark it changed.
            Assert.True(bwc.Config.IsChanged());
        }

        [Fact]
        public async Task GeneralPage_EditedAndMovedLabels_ReachConfig2InTheirNewOrder()
        {
            var bwc = await Offline();
            using var vm = new SettingGeneralViewModel();
            // The second label's text is read before the edit so the check below can find it moved
            // to the top.
            var second = bwc.Config.Config2.RecordingSettings.Classify.ClassifySwitch[1].value;

            vm.ClassifyList[0].Classify.Value = "Traffic";
            vm.ClassifyList.Move(0, 1);

            var labels = bwc.Config.Config2.RecordingSettings.Classify.ClassifySwitch;
            Assert.Equal((second, "Traffic"), (labels[0].value, labels[1].value));
            // Index counts from 1: the renamed label, now at list position 1, shows 2.
            Assert.Equal(2, vm.ClassifyList[1].Index.Value);
        }

        [Fact]
        public async Task AccountPage_UdeIdAndPassword_ReachConfig0a()
        {
            var bwc = await Offline();
            using var vm = new SettingAccountViewModel();

            vm.UdeId.Value = "ude-user";
            vm.UdePassword.Value = "Ude-pass-1";

            Assert.Equal(("ude-user", "Ude-pass-1"), (bwc.Config.Config0a.GetBeAuth().ID, bwc.Config.Config0a.GetBeAuth().PW));
            Assert.False(bwc.Config.HasError);
        }

        [Fact]
        public async Task OfficerPage_NameAndAgency_ReachConfig0()
        {
            var bwc = await Offline();
            using var vm = new SettingOfficerViewModel();

            vm.OfficerFirst.Value = "Ann";
            vm.OfficerAgency.Value = "Metro";

            Assert.Equal("Ann", bwc.Config.Config0.LoginInfo.Login.Officers.Officer.First);
            // The agency lives in a Config0 field whose position Config2 gives through
            // GetAgencyIndex.
            Assert.Equal("Metro", bwc.Config.Config0.GetField(bwc.Config.Config2.GetAgencyIndex()).value);
        }

        [Fact]
        public async Task CameraPage_TwoLineOsdAndWindFilterOff_ReachConfig2()
        {
            var bwc = await Offline();
            using var vm = new SettingCameraViewModel();

            // The option is chosen by its position in the option list, so the value written is the
            // index of cameraid@officerid.
            vm.OsdOfficer.Value = Array.IndexOf(Config2.StreamSettingsElement.OSDElement.OptionOSDsList, "cameraid@officerid");
            vm.OsdMax.Value = 21;   // the letters spin is enabled once an item with the officer ID is chosen
            vm.RecordWind.Value = 0;

            var osd = bwc.Config.Config2.StreamSettings.OSD[0];
            Assert.Equal("ON", osd.OptionOSD);
            // A maximum of 21 ends up as two items of length 10, one for the camera ID and one for
            // the officer ID.
            Assert.Equal(new[] { ("cameraid", 10), ("officerid", 10) }, osd.OptionOSDs.OrderBy(x => x.id).Select(x => (x.item, x.len)));
            Assert.True(vm.IsOfficerOsd.Value);
            Assert.Equal("OFF", bwc.Config.Config2.RecordingSettings.NoiseFilter.AudioWindFilter.value);
        }

        [Fact]
        public async Task NetworkPage_StaticLanAddressAndAddedAccessPoint_ReachConfig2()
        {
            var bwc = await Offline();
            using var vm = new SettingNetworkViewModel();
            var lan = bwc.Config.Config2.NetworkSettings.WiredLAN.First(x => x.id == 1);

            // The DHCP choice is an index into modeList; picking STATIC's index makes the wired
            // LAN with id 1 use the static address set next.
            vm.ServerDhcp.Value = Array.IndexOf(Config2.NetworkSettingsElement.modeList, "STATIC");
            vm.ServerIp.Value = "192.168.10.20";
            var before = bwc.Config.Config2.WirelessSettings.Station.APConf.Count;
            vm.ApAddCommand.Execute();   // the edit dialog answers OK

            Assert.Equal("STATIC", lan.mode);
            Assert.Equal(IPAddress.Parse("192.168.10.20"), lan.Static.Addr.IP);
            var aps = bwc.Config.Config2.WirelessSettings.Station.APConf;
            Assert.Equal((before + 1, "ON"), (aps.Count, aps.Last().sw));
            // Same rather than Equal: the list entry wraps the very object added to the config.
            Assert.Same(aps.Last(), vm.ApList.Last().ApConf);
        }

        [Fact]
        public async Task EvidenceServerPage_UdeModePollingAndAddedServer_ReachConfig2()
        {
            var bwc = await Offline();
            using var vm = new SettingEvidenceServerViewModel();

            vm.ModeUde.Value = true;
            vm.UemsPolling.Value = 30;
            var before = bwc.Config.Config2.ServerSettings.BES.BESIP.Count;
            vm.UemsAddCommand.Execute();   // the edit dialog answers OK

            Assert.Equal("UEMS2", bwc.Config.Config2.SystemSettings.EvidenceServer.sw);
            // Choosing UDE mode writes UEMS2 to the evidence server switch and clears the UEMS
            // mode flag.
            Assert.False(vm.ModeUems.Value);
            // A polling value of 30 is stored as 30000 in the upload period, and scanning is
            // switched ON.
            Assert.Equal((30000u, "ON"), (bwc.Config.Config2.ProtocolSettings.BEScan.BEScanPeriod.UploadLAN, bwc.Config.Config2.ServerSettings.BES.BEScanEnable.sw));
            // The added server shows up once in the config and once in the page's list.
            Assert.Equal((before + 1, before + 1), (bwc.Config.Config2.ServerSettings.BES.BESIP.Count, vm.UemsList.Count));
        }

        [Fact]
        public async Task SmartphonePage_SsidAndBand_ReachConfig2()
        {
            var bwc = await Offline();
            using var vm = new SettingSmartphoneViewModel();

            vm.SpSsid.Value = "phone-link";
            vm.WlanBand5.Value = true;   // 5 GHz ticked

            Assert.Equal("phone-link", bwc.Config.Config2.WirelessSettings.AP.SSID);
            // Band 1 is what the 5 GHz tick writes, and the 2.4 GHz box is cleared.
            Assert.Equal(1, bwc.Config.Config2.WirelessSettings.AP.Band);
            Assert.False(vm.WlanBand24.Value);
        }

        [Fact]
        public async Task ServicePage_GetTimeReadsTheCameraClock_AndCopyPutsTheReportOnTheClipboard()
        {
            using var camera = await StartCamera();
            camera.State.Date = new DateTime(2030, 1, 2, 3, 4, 5, DateTimeKind.Utc);
            using var manager = Home();
            await Online(manager, camera);
            // Disposal runs in reverse order: the view model, then the manager, then the camera.
            using var vm = new SettingServiceViewModel();

            vm.GetTimeCommand.Execute();
            // The time is fetched in the background; the box shows --- until the camera answers.
            await Until(() => vm.TimeBwc.Value != "---");
            vm.CopyCommand.Execute();

            Assert.StartsWith("1/2/2030 3:04:", vm.TimeBwc.Value);
            var report = await Clipboard.GetContent().GetTextAsync();
            // The report copied to the clipboard includes the camera's serial after a colon.
            Assert.Contains(": SN0002", report);
        }

        [Fact]
        public async Task LicensePage_ShowsTheCamerasLicenceText()
        {
            using var camera = await StartCamera();
            camera.State.License = "Licence of camera 2.";
            using var manager = Home();
            await Online(manager, camera);
            using var vm = new SettingLicenseViewModel();

            // Read right after construction with no wait, so the page must hold the camera's text
            // by the time its constructor returns.
            Assert.Equal("Licence of camera 2.", vm.License.Value);
        }
    }
}
