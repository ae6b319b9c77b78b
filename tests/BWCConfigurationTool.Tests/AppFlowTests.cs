/*
 * Runs the configuration tool's view models and managers through App's Unity container, with a
 * recording IViewService in place of the XAML screens, so each test can check which screens were
 * asked for and in what order. AppStart rebuilds App.Container with App's registrations. Home adds
 * the home registrations, sets the tool login and copies the stored camera credentials into the
 * camera manager. Dummy puts an offline camera with default configuration into the manager's list.
 * Until polls for work that finishes after a command returns. Every test shares the static
 * App.Container, so each one resets it first, and the AppData collection keeps the tests from
 * running in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Lorvolin.PRIVATRA.LORVEVEL.AuthenticationLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.ToolSetting;
using Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;
using UdeServerStandIn;
using Unity;
using Unity.Lifetime;
using Windows.Storage;
using Windows.UI.Xaml;
using Xunit;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;

namespace BWCConfigurationTool.Tests
{
    /// <summary>
    /// App 002: sign-in, EULA, tool settings, log export, adapter choice, main commands, default camera credentials,
    /// registration with an evidence server and the operation tabs' enabling rules, through the view models and models
    /// as App and ViewService join them.
    /// The screens the view models ask for are recorded by a view service of this file.
    /// </summary>
    [Collection("AppData")]
    public class AppFlowTests
    {
        /// <summary>
        /// Goes through the static App.Container, so it sees the registrations of the latest
        /// AppStart or Home call.
        /// </summary>
        private static T Resolve<T>() => App.Container.Resolve<T>();

        /// <summary>App's registrations, with the recording view service in place of the XAML one.</summary>
        private static ViewServiceRecorder AppStart()
        {
            var view = new ViewServiceRecorder();
            // A new container per call, so no container-controlled singleton from an earlier test,
            // such as a Setting or Login holding state, is reused.
            App.Container = new UnityContainer();
            App.Container.RegisterType<IAuth, Auth>(new ContainerControlledLifetimeManager());
            // The recorder instance itself is registered, so every view model that resolves
            // IViewService reports into the same Shown list the test reads.
            App.Container.RegisterInstance<IViewService>(view);
            App.Container.RegisterType<ISetting, Setting>(new ContainerControlledLifetimeManager());
            App.Container.RegisterType<ILogin, Login>(new ContainerControlledLifetimeManager());
            return view;
        }

        /// <summary>App's and ViewService.ShowHome's registrations; load: the settings file is read as App does.</summary>
        private static ViewServiceRecorder Home(bool load = false)
        {
            var view = AppStart();
            if (load)
            {
                // Reading the settings file before the home registrations puts values saved by an
                // earlier run in place before LoadAuthFromSetting copies them.
                Resolve<ISetting>().LoadConfiguration();
            }
            AppHomeRegistrations.Register();
            var setting = Resolve<ISetting>();
            // Set after any loaded values, so the tool login is always these two strings, whatever
            // the settings file held.
            setting.LoginId = "tool-user";
            setting.LoginPass = "tool-pass";
            Resolve<IDbManager>().RegistSetting();
            // Copies the stored camera credentials into the manager; IdPassOk relies on this to
            // see saved values again after Home(load: true).
            Resolve<IBwcManager>().LoadAuthFromSetting();
            return view;
        }

        /// <summary>
        /// Polls at most 200 times at 50 ms, about ten seconds in all, and returns quietly on
        /// timeout, so the assertion that follows reports the failure.
        /// </summary>
        private static async Task Until(Func<bool> done)
        {
            for (var i = 0; i < 200 && !done(); i++)
            {
                await Task.Delay(50);
            }
        }

        /// <summary>An offline camera in the list, its configuration at the defaults.</summary>
        private static async Task<IBwc> Dummy(string serial, bool selected)
        {
            var bwc = Resolve<IFactory>().CreateBwcDummy();
            // Awaited before the fields below are set, so the defaults cannot overwrite the
            // serial, model, MAC address or camera ID.
            await bwc.Config.SetDefault();
            bwc.Config.Config1.BasicInformation.SerialNumber = serial;
            bwc.Config.Config1.BasicInformation.ModelName = "WV-BWC4000";
            bwc.Config.Config1.BasicInformation.WirelessLAN.MACString = "02:00:00:00:00:01";
            // For serial SN0001 this gives "CAM-SN0001", which becomes the first part of the asset
            // name the server receives.
            bwc.Config.Config2.SystemSettings.CameraID = "CAM-" + serial;
            bwc.Selected = selected;
            // Added to the manager's list, which the operation view models and
            // BwcOperationRegistToBes read.
            Resolve<IBwcManager>().BwcList.Add(bwc);
            return bwc;
        }

        [Fact]
        public async Task BwcOperationRegistToBes_SendsTheSelectedCamerasToTheConnectedUdeServer()
        {
            // A loopback UdeServer that records each transaction it receives; await using stops it
            // when the test ends.
            await using var ude = await UdeServer.StartAsync(IPAddress.Loopback);
            Home();
            var db = Resolve<IDbManager>();
            // "Area1" is the area this server entry carries, and it comes back as the assetArea of
            // the created asset.
            db.Add(Resolve<IFactory>().CreateUdeApi($"127.0.0.1:{ude.Port}", "Area1"));
            Assert.True(await db.ConnectAll(null));
            var selected = await Dummy("SN0001", true);
            // Only SN0001 is selected, so exactly one CreateMinorAsset is expected; the unselected
            // SN0002 must not be sent.
            await Dummy("SN0002", false);

            Assert.True(await Resolve<IBwcManager>().BwcOperationRegistToBes(new Progress<float>()));

            var create = Assert.Single(ude.Transactions, t => t.Name == "CreateMinorAsset");
            // The asset name is camera ID, then "BWC4000", then serial: "CAM-SN0001" + ":BWC4000:"
            // + "SN0001".
            Assert.Equal(("CAM-SN0001:BWC4000:SN0001", "WV-BWC4000", "Area1"), (create["assetName"], create["assetModelNumber"], create["assetArea"]));
            Assert.Equal("02:00:00:00:00:01", ude.Transactions.Single(t => t.Name == "UpdateAttribute")["MAC address"]);
            Assert.Equal((BwcStatusDetail.RegistComplete, BwcStatusError.None), (selected.StatusDetail, selected.StatusError));

            // With the server answering 500, the operation call still returns true, while the
            // camera keeps RegistComplete as its detail and gets RegisterFailed as its error.
            ude.StatusCode = 500;
            Assert.True(await Resolve<IBwcManager>().BwcOperationRegistToBes(new Progress<float>()));
            Assert.Equal((BwcStatusDetail.RegistComplete, BwcStatusError.RegisterFailed), (selected.StatusDetail, selected.StatusError));
        }

        [Fact]
        public void Login_OpensHome_ThenTheErrorDialog_ItsLastChance_AndEndsTheAppWhenLockedOut()
        {
            var view = AppStart();
            var login = Resolve<ILogin>();
            login.SetAuthInfo("admin", "Secret-123");
            using var vm = new LoginViewModel();
            vm.User.Value = "admin";
            // Disabled while the password is still empty, even with a user name.
            Assert.False(vm.LoginCommand.CanExecute());

            // Right password opens Home; three wrong ones give two plain error dialogs and then
            // the last-chance one; the right password after that no longer helps: the terminate
            // message is shown and the app exits.
            foreach (var password in new[] { "Secret-123", "wrong", "wrong", "wrong", "Secret-123" })
            {
                vm.Password.Value = password;
                vm.LoginCommand.Execute();
            }
            // Removes the stored sign-in so it cannot carry into later tests.
            login.DeleteAuthInfo();

            var loginErrorDialog = nameof(IViewService.ShowLoginErrorDialog);
            Assert.Equal(new[] { nameof(IViewService.ShowHome), $"{loginErrorDialog}(False)", $"{loginErrorDialog}(False)", $"{loginErrorDialog}(True)",
                "LOGIN_TERMINATE".ToLocalized(), nameof(IViewService.ExitApplication) }, view.Shown);
        }

        [Fact]
        public void EulaOk_KeepsTheHideChoice_AndOpensRegisterOrLogin()
        {
            var view = AppStart();
            var login = Resolve<ILogin>();
            // With no stored sign-in, OK leads to registration; once one exists, the same OK leads
            // to login.
            login.DeleteAuthInfo();
            using var eula = new EulaViewModel();
            // Disabled until Accept is ticked.
            Assert.False(eula.OkCommand.CanExecute());

            eula.Accept.Value = eula.NotAgain.Value = true;
            eula.OkCommand.Execute();
            login.SetAuthInfo("admin", "Secret-123");
            eula.OkCommand.Execute();
            login.DeleteAuthInfo();

            Assert.True(Resolve<ISetting>().EulaHide);
            Assert.Equal(new[] { nameof(IViewService.ShowRegister), nameof(IViewService.ShowLogin) }, view.Shown);
        }

        [Fact]
        public void ToolSettingView_ThemeAndModelReachTheSettings_AndAreSaved()
        {
            Home();
            var setting = Resolve<ISetting>();
            using var vm = new ToolSettingViewViewModel();
            // Light theme and the P model are the defaults of a fresh settings file.
            Assert.True(vm.ThemeLight.Value && vm.ConfigModelP.Value);

            vm.ThemeDark.Value = true;
            vm.ConfigModelE.Value = true;
            Assert.Equal((ApplicationTheme.Dark, nameof(BwcModel.WV_BWC4000E)), (setting.Theme, setting.ConfigModel));
            // The view model's options act as pairs: choosing Dark clears Light and choosing E
            // clears P.
            Assert.False(vm.ThemeLight.Value || vm.ConfigModelP.Value);

            setting.SaveConfiguration(Resolve<IDbManager>());   // as App does when it is suspended or closed
            // A new Setting outside the container reads only the saved file, which shows the
            // values were persisted.
            var next = new Setting();
            next.LoadConfiguration();
            Assert.Equal((ApplicationTheme.Dark, nameof(BwcModel.WV_BWC4000E)), (next.Theme, next.ConfigModel));
        }

        [Fact]
        public async Task ToolSettingLog_ExportCopiesTheToolLogIntoTheChosenFolder()
        {
            var view = AppStart();
            // A unique line, so the check finds this run's entry and not one left from an earlier
            // run.
            var line = $"log line {Guid.NewGuid()}";
            AppLogger.Error(line);
            var dir = Directory.CreateTempSubdirectory("bwc-log-").FullName;
            using var vm = new ToolSettingLogViewModel();

            // Folder is still null, so OpenDialog answers null and nothing is exported or shown.
            vm.ExportCommand.Execute();   // the folder dialog is cancelled
            Assert.Empty(view.Shown);
            view.Folder = await StorageFolder.GetFolderFromPathAsync(dir);
            vm.ExportCommand.Execute();

            var log = Path.Combine(dir, "BWCConfigurationTool.log");
            // The copy finishes after Execute returns, hence the polling.
            await Until(() => File.Exists(log) && File.ReadAllText(log).Contains(line));
            Assert.Contains(line, File.ReadAllText(log));
            Assert.Equal(new[] { nameof(IViewService.ExecuteWithProgressRing) }, view.Shown);
        }

        [Fact]
        public async Task Detect_FirstTakesTheAdapterChosenInTheNicDialog_NeverLoopback()
        {
            var view = Home();
            Resolve<ISetting>().NetworkInterface = new byte[6];   // loopback's: no adapter the dialog offers
            view.NicChoice = "bwcnic0";   // made by .ci/test-nic
            using var vm = new MainCommandViewModel();

            // The stored adapter is not among those offered, so detection first opens the NIC
            // dialog; the detection progress text appears only once that dialog has returned.
            vm.UpdateCommand.Execute();
            await Until(() => view.Shown.Contains("PROGRESS_DETECTION_MESSAGE".ToLocalized()));

            var chosen = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces().Single(x => x.Name == "bwcnic0");
            // The physical address of the chosen adapter is what gets stored in the settings.
            Assert.Equal(chosen.GetPhysicalAddress().GetAddressBytes(), Resolve<ISetting>().NetworkInterface);
            // Entries that begin with a 127. address would be loopback, which the dialog must not
            // offer.
            Assert.DoesNotContain(view.NicOffered, x => x.StartsWith("127."));
        }

        [Fact]
        public async Task CreateConfig_OpensTheSettingsOfADummyCameraWithTheModelsDefaults()
        {
            var view = Home();
            // The model chosen in the tool settings decides which defaults the new dummy camera
            // gets.
            Resolve<ISetting>().ConfigModel = nameof(BwcModel.WV_BWC4000E);
            using var vm = new MainCommandViewModel();

            vm.CreateConfigCommand.Execute();
            await Until(() => view.Shown.Count > 0);

            Assert.Equal(nameof(IViewService.ShowSetting), Assert.Single(view.Shown));
            Assert.True(view.SettingBwc.IsDummy);
            Assert.Equal(BwcModel.WV_BWC4000E, view.SettingBwc.Config.Model);
            // The E model's defaults carry "E" as the destination.
            Assert.Equal("E", view.SettingBwc.Config.Config1.BasicInformation.Destination);
        }

        [Fact]
        public void IdPassOk_SetsTheDefaultCredentials_AndTheNextRunReadsThemBack()
        {
            Home();
            var manager = Resolve<IBwcManager>();
            using var vm = new MainIdPassSettingViewModel();
            vm.NwID.Value = "nw-id";
            vm.NwPassword.Value = vm.NwConfirm.Value = "Nw-pass-12";
            vm.ID.Value = "admin";
            vm.Password.Value = vm.Confirm.Value = "Admin-pass-12";
            vm.NwAutoSet.Value = vm.AutoSet.Value = vm.SaveAuth.Value = true;
            // OK is enabled only when both passwords match their confirmations.
            Assert.True(vm.OkEnable.Value);

            vm.OkCommand.Execute();
            Assert.Equal(("nw-id", "Nw-pass-12", "admin", "Admin-pass-12"), (manager.NwAuthId, manager.NwAuthPass, manager.AuthId, manager.AuthPass));
            Resolve<ISetting>().SaveConfiguration(Resolve<IDbManager>());
            // The settings file is found by its name suffix in the shared ProgramData folder, and
            // exactly one must exist.
            var saved = File.ReadAllText(Directory.GetFiles(Windows.Storage.AppDataPaths.GetDefault().ProgramData, "*SettingsForApp.config").Single());
            Assert.DoesNotContain("Admin-pass-12", saved);   // kept encoded

            // Rebuilds the container and reads the file again, so next is a new manager that only
            // the file can have filled.
            Home(load: true);
            var next = Resolve<IBwcManager>();
            Assert.Equal(("nw-id", "Nw-pass-12", "admin", "Admin-pass-12"), (next.NwAuthId, next.NwAuthPass, next.AuthId, next.AuthPass));
            Assert.True(next.NwAuthAutoSet && next.AuthAutoSet);
        }

        [Fact]
        public async Task OperationUpdate_IsEnabledForASelectedCameraWithAFileForEachChosenUpdate()
        {
            Home();
            var setting = Resolve<ISetting>();
            using var vm = new OperationUpdateViewModel();
            var bwc = await Dummy("SN0001", false);
            vm.IsFirmware.Value = true;
            // With no camera selected, the tab shows the selection error.
            Assert.Equal("OPERATION_ERROR_SELECT".ToLocalized(), vm.UpdateError.Value);

            bwc.Selected = true;
            // A camera is selected but no firmware file is set yet.
            Assert.False(vm.UpdateCommand.CanExecute());
            var firmware = Path.Combine(Directory.CreateTempSubdirectory("bwc-fw-").FullName, "bwc4000_2.00.bin");
            File.WriteAllBytes(firmware, new byte[] { 1 });
            Assert.True(setting.SetFirmwareFile(await StorageFile.GetFileFromPathAsync(firmware)));
            Assert.True(vm.UpdateCommand.CanExecute());
            vm.IsConfig.Value = true;
            // Ticking the configuration update as well needs a configuration file too, which is
            // not set, so the command is disabled again.
            Assert.False(vm.UpdateCommand.CanExecute());
        }

        [Fact]
        public async Task OperationExport_IsEnabledForASelectedCameraWithDataAndAFolder()
        {
            Home();
            var setting = Resolve<ISetting>();
            using var vm = new OperationExportViewModel();
            await Dummy("SN0001", true);
            // A selected camera alone is not enough: no kind of data is ticked.
            Assert.False(vm.ExportCommand.CanExecute());

            vm.IsEventList.Value = true;   // counts as data even while the event data it belongs to is off
            // Data is ticked but no output folder is set yet.
            Assert.False(vm.ExportCommand.CanExecute());
            setting.SetExportOutputFolder(await StorageFolder.GetFolderFromPathAsync(Directory.CreateTempSubdirectory("bwc-out-").FullName));
            Assert.True(vm.ExportCommand.CanExecute());

            vm.IsConfigCzg.Value = true;
            // Ticking this option sets the export format to "cgz".
            Assert.Equal("cgz", setting.ExportConfigFormat);
        }

        [Fact]
        public async Task OperationRegister_IsEnabledWhileACameraIsSelectedAndAServerConnected()
        {
            await using var ude = await UdeServer.StartAsync(IPAddress.Loopback);
            Home();
            var db = Resolve<IDbManager>();
            using var vm = new OperationRegisterViewModel();
            await Dummy("SN0001", true);
            db.Add(Resolve<IFactory>().CreateUdeApi($"127.0.0.1:{ude.Port}", "Area1"));
            // A server is stored but not yet connected.
            Assert.Equal("OPERATION_ERROR_NOTCONNECT_SERVER".ToLocalized(), vm.RegisterError.Value);

            Assert.True(await db.ConnectAll(null));
            await Until(() => vm.RegisterCommand.CanExecute());   // the command follows on the scheduler it was made on
            Assert.True(vm.RegisterCommand.CanExecute());
            // Disconnecting disables the command again, once the change reaches its scheduler.
            db.DisconnectAll();
            await Until(() => !vm.RegisterCommand.CanExecute());
            Assert.False(vm.RegisterCommand.CanExecute());

            // Adds 24 UEMS entries with i from 1 to 24, which with the UDE server makes 25.
            for (var i = 1; i < 25; i++) db.Add(Resolve<IFactory>().CreateUemsDb($@"HOST\UEMS{i}", "UemsDb", "", ""));
            using var full = new OperationRegisterViewModel();
            Assert.False(full.AddCommand.CanExecute());   // 25 servers stored: no more may be added
        }

        [Fact]
        public void ADeletedUemsServer_CanBeDisposedAgainByItsFinalizer()
        {
            Home();
            var db = Resolve<IDbManager>();
            db.Add(Resolve<IFactory>().CreateUemsDb(@"HOST\UEMS", "UemsDb", "", ""));   // not connected: nothing is sent
            var server = db.ServerList.Single();

            // Deletes the server first; a later Dispose must not throw or put the server back in
            // the list.
            db.Delete(server);
            server.Dispose();   // as ~Server does once the deleted server is collected
            Assert.Empty(db.ServerList);
        }

        [Fact]
        public void ExportPicker_TicksAllOrNone_AndSortingKeepsTheTicks()
        {
            Home();
            var events = Resolve<IEventManager>().EventList;
            foreach (var serial in new[] { "SN0001", "SN0003", "SN0002" })
            {
                // Added in the order SN0001, SN0003, SN0002, so sorting has something to change.
                events.Add(new Event(serial, "EV-" + serial, "2024-01-02,03:04:05", "0:00:10", 1, "Traffic", false));
            }
            using var vm = new OperationExportPickerViewModel();

            vm.EventList[1].Selected.Value = true;
            // One event ticked out of three leaves the all-events toggle undecided, shown as null.
            Assert.Null(vm.Selected.Value);
            // Setting the toggle ticks every event in the manager's list.
            vm.Selected.Value = true;
            Assert.All(events, x => Assert.True(x.Selected));

            events[0].Selected = false;
            // Sorting by serial in descending order gives SN0003, SN0002, SN0001; each tick moves
            // with its event, so the unticked SN0001 ends up last.
            vm.Sorting(vm.TagSerial.Value, false);
            Assert.Equal(new[] { "SN0003", "SN0002", "SN0001" }, vm.EventList.Select(x => x.SerialNumber.Value));
            Assert.Equal(new[] { true, true, false }, vm.EventList.Select(x => x.Selected.Value));
            // Ticked and unticked events are mixed again, so the toggle goes back to null.
            Assert.Null(vm.Selected.Value);
        }

        /// <summary>The view service: records the screens asked for, runs the work under a progress ring and answers every
        /// other dialog with nothing.</summary>
        private sealed class ViewServiceRecorder : IViewService
        {
            /// <summary>
            /// Screens in the order they were asked for; message dialogs are recorded by their
            /// text.
            /// </summary>
            public List<string> Shown { get; } = new List<string>();
            /// <summary>
            /// The camera passed to the latest ShowSetting call.
            /// </summary>
            public IBwc SettingBwc { get; private set; }
            /// <summary>What the folder dialog answers.</summary>
            public IStorageFolder Folder { get; set; }

            /// <summary>
            /// Returns a completed task, so callers that await it continue at once and the entry is
            /// in place before the next step.
            /// </summary>
            private Task Show(string screen)
            {
                Shown.Add(screen);
                return Task.CompletedTask;
            }

            public void ExitApplication() => Show(nameof(ExitApplication));
            public Task RestartApplication() => Show(nameof(RestartApplication));
            /// <summary>
            /// Returns whatever Folder holds; null acts as a cancelled folder dialog.
            /// </summary>
            public Task<IStorageFolder> OpenDialog() => Task.FromResult(Folder);
            public Task<IStorageFile> OpenFile(IStorageFile file, params string[] extension) => Task.FromResult<IStorageFile>(null);
            public Task<IStorageFile> OpenSaveFile(string name, string SystemMode) => Task.FromResult<IStorageFile>(null);
            public Task ShowMessageDialog(string message) => Show(message);
            public Task ShowMessageDialog(string message, string button) => Show(message);
            /// <summary>
            /// Every two-button question is answered with the negative choice.
            /// </summary>
            public Task<bool> ShowMessageDialog(string message, string primaryText, string secondaryText) => Task.FromResult(false);
            public Task<bool> ShowCheckMessageDialog() => Task.FromResult(false);
            /// <summary>
            /// Records only the text; the work passed in is not run, so the detection test sees
            /// detection begin without any camera being contacted.
            /// </summary>
            public Task ExecuteWithProgressBar(string text, Func<IProgress<float>, Task> execution, bool isCancelable = false, Func<Task> cancelEvent = null) => Show(text);
            /// <summary>
            /// Unlike the progress bar, this one runs the work and returns its task, so the log
            /// export really takes place.
            /// </summary>
            public Task ExecuteWithProgressRing(Func<Task> execution)
            {
                Shown.Add(nameof(ExecuteWithProgressRing));
                return execution();
            }
            public Task ShowIdPassDialog() => Show(nameof(ShowIdPassDialog));
            /// <summary>
            /// Answers null, as if the add-server dialog were cancelled.
            /// </summary>
            public Task<IServerInterface> ShowAddServerDialog(IServer server) => Task.FromResult<IServerInterface>(null);
            /// <summary>The adapter the NIC dialog picks, by name, and the adapters it offered.</summary>
            public string NicChoice { get; set; }
            public List<string> NicOffered { get; } = new List<string>();
            /// <summary>
            /// Uses the real NIC selection view model, so the adapters offered are the ones the app
            /// would list.
            /// </summary>
            public Task<NicInfo> ShowNicDialog()
            {
                using var dialog = new NicSelectionViewModel();
                NicOffered.AddRange(dialog.NicList);
                // Picks the entry ending in " - " and the adapter name; FindIndex gives -1 when no
                // entry matches.
                dialog.SelectedIndex.Value = NicOffered.FindIndex(x => x.EndsWith(" - " + NicChoice));
                dialog.OkCommand.Execute();
                return Task.FromResult(dialog.SelectedNicInfo);
            }
            public Task<bool> ShowSettingChangedDialog(string title, bool restartFlag) => Task.FromResult(false);
            public Task ShowToolSetting() => Show(nameof(ShowToolSetting));
            public Task ShowSetting(IBwc bwc)
            {
                SettingBwc = bwc;
                return Show(nameof(ShowSetting));
            }
            public Task ShowRegister(ISetting setting = null) => Show(nameof(ShowRegister));
            public Task ShowLogin() => Show(nameof(ShowLogin));
            public Task ShowHome(string id, string password) => Show(nameof(ShowHome));
            /// <summary>
            /// The flag goes into the record, for example "ShowLoginErrorDialog(True)" for the
            /// last-chance dialog.
            /// </summary>
            public Task ShowLoginErrorDialog(bool isInitialized) => Show($"{nameof(ShowLoginErrorDialog)}({isInitialized})");
            public Task ShowBwcIdPassNwDialog(IBwc bwc) => Show(nameof(ShowBwcIdPassNwDialog));
            public Task ShowBwcIdPassDialog(IBwc bwc) => Show(nameof(ShowBwcIdPassDialog));
            public Task ShowBwcAuthenticateNwDialog(IBwc bwc) => Show(nameof(ShowBwcAuthenticateNwDialog));
            public Task ShowBwcAuthenticateDialog(IBwc bwc) => Show(nameof(ShowBwcAuthenticateDialog));
            public Task<bool> ShowSettingApEditDialog(Config2.WirelessSettingsElement.APConfElement apConf) => Task.FromResult(false);
            public Task<bool> ShowSettingServerUemsEditDialog(Config2.ServerSettingsElement.BESElement.BESIPElement besip) => Task.FromResult(false);
            public Task<bool> ShowSelectExportItem() => Task.FromResult(false);
        }
    }
}
