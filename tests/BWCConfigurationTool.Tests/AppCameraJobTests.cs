/*
 * Two test classes check the camera jobs and the rules under them. AppCameraJobTests builds a
 * fresh container with Home, starts loopback test cameras from a CameraState, plus an
 * IpEasyResponder where detection or an address change is involved, adds a camera with Connected
 * or the factory, runs one manager job, then checks both the tool's camera object and what the
 * test camera recorded in its State. Home must run before anything is resolved from App.Container,
 * and setting files or folders are handed to ISetting after it, because Home replaces the
 * container. AppCameraRuleTests calls the event checks, config conversions and status methods
 * directly, with no network.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CameraStandIn;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary;
using Unity;
using Unity.Lifetime;
using Windows.Storage;
using Xunit;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using ErrorCode = Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define.ErrorCode;

namespace BWCConfigurationTool.Tests
{
    /// <summary>
    /// App 002: the camera jobs through BwcManager as ViewService.ShowHome builds it (real Factory, Bwc, Controller,
    /// Setup, ConfigManager, Setting, EventManager, DbManager in App.Container) against the camera stand-in.
    /// Cameras are at 127.0.0.2 and up; the class shares App.Container and the iPEasy port, so it runs in that collection.
    /// </summary>
    [Collection("IpEasy")]
    public class AppCameraJobTests
    {
        /// <summary>
        /// Home saves these in encoded form in the setting and CameraState gives them to the test
        /// camera, so a connected camera signs in with them; the new-camera test clears them on the
        /// camera and checks that the jobs write them back.
        /// </summary>
        private const string NwId = "nw-id", NwPass = "nw-pass-1", Id = "admin", Pass = "admin-pass-1";
        /// <summary>
        /// CameraState puts one video and its bookmark under this folder, and the read, export and
        /// rule tests look for this name in their results.
        /// </summary>
        private const string EventFolder = "BWC0001_20240102_030405_0001";
        private static readonly CancellationToken None = CancellationToken.None;
        /// <summary>
        /// A Progress with no handler, so the jobs' progress reports go nowhere.
        /// </summary>
        private static readonly IProgress<float> NoProgress = new Progress<float>();

        /// <summary>App's ISetting and ViewService.ShowHome's registrations; the default credentials saved as MainIdPassSetting saves them.</summary>
        private static IBwcManager Home(Action<ISetting> configure = null)
        {
            // A new container on each call drops the registrations, single instances and setting
            // values left by the previous test.
            App.Container = new UnityContainer();
            // There is one Setting per container, so the instance written below is the one that
            // configure callbacks, the manager and later Resolve<ISetting>() calls all see.
            App.Container.RegisterType<ISetting, Setting>(new ContainerControlledLifetimeManager());
            AppHomeRegistrations.Register();
            var setting = App.Container.Resolve<ISetting>();
            setting.LoginId = "tool-user";
            setting.LoginPass = "tool-pass";
            setting.NetworkInterface = new byte[6];   // the loopback adapter
            // One helper encodes all four credentials: each Value assignment is followed by a read
            // of EncodingValue, so the setting holds the helper's output, not the plain constants.
            var data = new DataHelper(setting.SettingPassKey);
            data.Value = NwId; setting.IoTUser = data.EncodingValue;
            data.Value = NwPass; setting.IoTPassword = data.EncodingValue;
            data.Value = Id; setting.AdminUser = data.EncodingValue;
            data.Value = Pass; setting.AdminPassword = data.EncodingValue;
            setting.IoTAutoSet = setting.AdminAutoSet = true;
            // configure runs after the defaults and before RegistSetting and LoadAuthFromSetting,
            // so a test's changes override the defaults and are what the manager reads.
            configure?.Invoke(setting);
            App.Container.Resolve<IDbManager>().RegistSetting();
            var manager = App.Container.Resolve<IBwcManager>();
            // The tests then pass NwAuthId/NwAuthPass and AuthId/AuthPass to the jobs and expect
            // the camera to end up with NwId/NwPass and Id/Pass, so after this call those
            // properties are expected to hold the plain constants.
            manager.LoadAuthFromSetting();
            return manager;
        }

        /// <summary>
        /// The state accepts the default credentials and holds the full default config set with the
        /// given camera id, one log file and one complete event.
        /// </summary>
        private static async Task<CameraState> CameraState(string cameraId = "CAM-0001")
        {
            var state = new CameraState { NwId = NwId, NwPassword = NwPass, Id = Id, Password = Pass };
            var config = new ConfigManager();
            await config.SetDefault();
            config.Config2.SystemSettings.CameraID = cameraId;
            // CreateConfig yields (file name, bytes) pairs, stored here by name; CameraIdOn later
            // turns the same map back into pairs.
            foreach (var file in await config.CreateConfig())
            {
                state.ConfigFiles[file.Item1] = file.Item2;
            }
            state.Logs["operation.log"] = Encoding.ASCII.GetBytes("log line");
            state.Events[$"{EventFolder}/{EventFolder}w.mp4"] = new byte[] { 1, 2, 3, 4 };
            // The bookmark declares size 4 for the 4-byte video, so the event counts as complete,
            // and the read test expects 1 record and 0 corrupted.
            state.Events[$"{EventFolder}/{EventFolder}b.xml"] = Encoding.UTF8.GetBytes(
                $"<GENERAL><EVENTINFO><FileList><File size=\"4\"><F-Name>{EventFolder}w.mp4</F-Name><PreST>2024-01-02,03:04:05</PreST>" +
                "<RecDR>900000</RecDR></File></FileList></EVENTINFO><BOOKMARK><EVENTTYPE>Traffic</EVENTTYPE></BOOKMARK></GENERAL>");
            return state;
        }

        private static byte[] Mac(byte last) => new byte[] { 0x02, 0, 0, 0, 0, last };

        /// <summary>A camera in the list as detection adds it, signed in with the default credentials.</summary>
        private static async Task<IBwc> Connected(IBwcManager manager, Camera camera, string serial = "SN0002")
        {
            // The serial defaults to SN0002, which the export test expects as the name of its
            // output folder.
            var bwc = App.Container.Resolve<IFactory>().CreateBwc(Mac(camera.Address.GetAddressBytes()[3]), serial, "1.00", camera.Address, false);
            // These flags are set the way detection would set them, because the camera enters the
            // list without detection being run.
            bwc.IsSameSubnet = bwc.IsDetected = bwc.Selected = true;
            manager.BwcList.Add(bwc);
            // Asserting here makes a credential mismatch fail at connection rather than inside the
            // job under test.
            Assert.True(await manager.BwcOperationNwAuthenticate(bwc, manager.NwAuthId, manager.NwAuthPass));
            return bwc;
        }

        private static async Task<string> CameraIdOn(CameraState state)
        {
            // Reads the camera's stored config by registering its files in a fresh ConfigManager,
            // which must accept them, then returns the camera id they hold.
            var config = new ConfigManager();
            Assert.True(await config.RegistConfig(state.ConfigFiles.Select(x => Tuple.Create(x.Key, x.Value)).ToList()));
            return config.Config2.SystemSettings.CameraID;
        }

        private static string TempDir()
        {
            // A GUID in N format (32 hex digits, no dashes) gives each call its own folder under
            // the temp path.
            var path = Path.Combine(Path.GetTempPath(), "AppCameraJobTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        [Fact]
        public async Task StartDetection_ListsBothCameras_AndSignsInWithTheDefaultCredentials()
        {
            // Each address has both a responder and a Camera; the responders carry the serials and
            // versions the list is expected to show.
            using var responder2 = new IpEasyResponder(IPAddress.Parse("127.0.0.2"), Mac(2), "SN0002", "1.02");
            using var responder3 = new IpEasyResponder(IPAddress.Parse("127.0.0.3"), Mac(3), "SN0003", "1.03");
            using var camera2 = Camera.Start("127.0.0.2", await CameraState());
            using var camera3 = Camera.Start("127.0.0.3", await CameraState());
            using var manager = Home();

            // Every callback does nothing, and the one returning Task<bool> answers false.
            Assert.Equal(ErrorCode.None, await manager.StartDetection(true, NoProgress, () => Task.CompletedTask, () => Task.FromResult(false),
                () => Task.CompletedTask, () => Task.CompletedTask, () => Task.CompletedTask, App.Container.Resolve<IEventManager>()));

            // Sorting by serial keeps the checks independent of which camera answered first.
            var list = manager.BwcList.OrderBy(x => x.SerialNumber).ToList();
            Assert.Equal(new[] { "SN0002", "SN0003" }, list.Select(x => x.SerialNumber));
            Assert.Equal(new[] { "127.0.0.2", "127.0.0.3" }, list.Select(x => x.IpAddress.ToString()));
            Assert.Equal(new[] { "1.02", "1.03" }, list.Select(x => x.Version));
            Assert.All(list, x => Assert.True(x.IsAuthenticated));
        }

        [Fact]
        public async Task BwcOperationSetIp_GivesTheCameraAFreeAddress_AndSignsIn()
        {
            using var responder = new IpEasyResponder(IPAddress.Parse("127.0.0.9"), Mac(9), "SN0009", "1.09");
            using var camera = Camera.Start("127.0.0.2", await CameraState());   // where the camera is reached once it has the address
            using var manager = Home();
            var bwc = App.Container.Resolve<IFactory>().CreateBwc(Mac(9), "SN0009", "1.09", responder.IpAddress, true);
            manager.BwcList.Add(bwc);

            Assert.Equal(ErrorCode.None, await manager.BwcOperationSetIp(bwc));
            Assert.Equal(IPAddress.Parse("127.0.0.2"), responder.IpAddress);
            Assert.Equal(IPAddress.Parse("127.0.0.2"), bwc.IpAddress);
            Assert.True(bwc.IsAuthenticated);
        }

        [Fact]
        public async Task NewCamera_GetsNwIdAndPassword_ThenNwAuthenticatesAndAuthenticates()
        {
            var state = await CameraState();
            // The camera starts with no network or admin credentials, and the jobs are expected to
            // write both.
            state.NwId = state.NwPassword = state.Id = state.Password = null;
            using var camera = Camera.Start("127.0.0.2", state);
            using var manager = Home(setting => setting.AdminAutoSet = false);
            var bwc = App.Container.Resolve<IFactory>().CreateBwc(Mac(2), "SN0002", "1.00", camera.Address, false);
            manager.BwcList.Add(bwc);

            // With no network id on the camera the network sign-in fails and HasNwId is false,
            // which is the case BwcOperationSetNwId is then used for.
            Assert.False(await manager.BwcOperationNwAuthenticate(bwc, manager.NwAuthId, manager.NwAuthPass));
            Assert.False(bwc.HasNwId);
            // After the network id is set the camera is connected but not yet authenticated; the
            // admin password is a separate second step.
            await manager.BwcOperationSetNwId(manager.NwAuthId, manager.NwAuthPass, bwc);
            Assert.Equal((NwId, NwPass), (state.NwId, state.NwPassword));
            Assert.True(bwc.IsConnected);
            Assert.False(bwc.IsAuthenticated);

            await manager.BwcOperationSetPassword(manager.AuthId, manager.AuthPass, bwc);
            Assert.Equal((Id, Pass), (state.Id, state.Password));
            Assert.True(bwc.IsAuthenticated);
            Assert.True(await manager.BwcOperationAuthenticate(bwc, Id, Pass));
        }

        [Fact]
        public async Task UpdateListData_ReadsTheConfigsAndEvents()
        {
            // A distinct camera id shows the values were read from this camera and not taken from
            // defaults.
            using var camera = Camera.Start("127.0.0.2", await CameraState("CAM-READ"));
            using var manager = Home();
            var bwc = await Connected(manager, camera);

            // These are checked before UpdateListData because connecting has already read the
            // config and the event counts.
            Assert.Equal("CAM-READ", bwc.Config.Config2.SystemSettings.CameraID);
            Assert.Equal("CAM-READ", bwc.CameraId);
            Assert.Equal((1, 0), (bwc.Records, bwc.Corrupteds));
            // After this call the event manager's master list holds one entry, named by the event
            // folder and classed by the bookmark's EVENTTYPE.
            Assert.True(await bwc.UpdateListData(None, true));
            var recorded = Assert.Single(App.Container.Resolve<IEventManager>().EventListMaster);
            Assert.Equal((EventFolder, "Traffic", "0:00:10", 1), (recorded.Name, recorded.Classify, recorded.Duration, recorded.Segment));
        }

        [Fact]
        public async Task ApplyConfig_TheCameraTakesTheEdit_AndReadsItBack()
        {
            using var camera = Camera.Start("127.0.0.2", await CameraState());
            using var manager = Home();
            var bwc = await Connected(manager, camera);

            bwc.Config.Config2.SystemSettings.CameraID = "CAM-EDITED";
            // The test camera counts config uploads, so a count of 1 shows ApplyConfig sent the
            // edit exactly once.
            Assert.True(await bwc.ApplyConfig(None));
            Assert.Equal(1, camera.State.ConfigUpdateCount);
            // Overwriting the local value before UpdateListData(None, false) proves that the id
            // checked next comes from the camera.
            bwc.Config.Config2.SystemSettings.CameraID = "not applied";
            Assert.True(await bwc.UpdateListData(None, false));
            Assert.Equal("CAM-EDITED", bwc.Config.Config2.SystemSettings.CameraID);
        }

        [Fact]
        public async Task BwcOperationUpdate_AppliesTheSettingsFile()
        {
            var source = new ConfigManager();
            await source.SetDefault();
            // The zip holds a full default config set, with entries named as CreateConfig names
            // them, and only the camera id changed.
            source.Config2.SystemSettings.CameraID = "CAM-FROM-FILE";
            var zipPath = Path.Combine(TempDir(), "settings.zip");
            using (var zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            {
                foreach (var file in await source.CreateConfig())
                {
                    using var entry = zip.CreateEntry(file.Item1).Open();
                    entry.Write(file.Item2);
                }
            }
            using var camera = Camera.Start("127.0.0.2", await CameraState());
            // With both flags on, the test expects the file's camera id to reach the camera.
            using var manager = Home(setting => { setting.UpdateSettings = true; setting.OverwriteCameraID = true; });
            // This is set after Home, because Home replaces the container and with it the setting
            // instance.
            App.Container.Resolve<ISetting>().SetSettingFile(await StorageFile.GetFileFromPathAsync(zipPath));
            var bwc = await Connected(manager, camera);

            // The first await yields the inner task and the second waits for it, so the checks see
            // the finished update.
            await await manager.BwcOperationUpdate(NoProgress, () => Task.FromResult(true), () => Task.CompletedTask);

            Assert.Equal("CAM-FROM-FILE", await CameraIdOn(camera.State));
            Assert.Equal((BwcStatusDetail.UpdateComplete, BwcStatusError.None), (bwc.StatusDetail, bwc.StatusError));
        }

        [Fact]
        public async Task BwcOperationUpdate_UploadsTheFirmware_AndTheCameraRebootsIntoIt()
        {
            // The test camera keeps the upload under this file name, which the check below reads.
            var firmware = Path.Combine(TempDir(), "bwc4000_2.00.bin");
            File.WriteAllBytes(firmware, new byte[] { 9, 8, 7 });
            using var camera = Camera.Start("127.0.0.2", await CameraState());
            using var manager = Home(setting => setting.UpdateFirmware = true);
            Assert.True(App.Container.Resolve<ISetting>().SetFirmwareFile(await StorageFile.GetFileFromPathAsync(firmware)));
            var bwc = await Connected(manager, camera);

            // Because only the outer task is awaited, the camera is expected to still be in
            // UpdatingFirmware and not yet finished waiting.
            await manager.BwcOperationUpdate(NoProgress, () => Task.FromResult(true), () => Task.CompletedTask);   // the rebooted camera is awaited in the background

            Assert.Equal(new byte[] { 9, 8, 7 }, camera.State.Firmware["bwc4000_2.00.bin"]);
            Assert.Equal(1, camera.State.RebootCount);
            Assert.Equal(BwcStatusDetail.UpdatingFirmware, bwc.StatusDetail);
            Assert.False(bwc.IsNotWaitingUpdate);
        }

        [Fact]
        public async Task BwcOperationExport_WritesLogsSettingsAndEvents()
        {
            using var camera = Camera.Start("127.0.0.2", await CameraState());
            var output = TempDir();
            // All four export kinds are on, so the output must hold the log, the config, the event
            // list and the event video.
            using var manager = Home(setting => setting.ExportLog = setting.ExportConfig = setting.ExportEventData = setting.ExportEventList = true);
            App.Container.Resolve<ISetting>().SetExportOutputFolder(await StorageFolder.GetFolderFromPathAsync(output));
            var bwc = await Connected(manager, camera);
            // The export takes the entries that connecting put in EventListMaster; the video check
            // below needs the one event from CameraState.
            var events = App.Container.Resolve<IEventManager>();
            foreach (var item in events.EventListMaster)   // as the event list view lists and selects them
            {
                item.Selected = true;
                events.EventList.Add(item);
            }

            await manager.BwcOperationExport(() => Task.FromResult(true), NoProgress, true);

            // Single fails unless the export made exactly one folder in output; inside it each
            // camera has a folder named by its serial, here Connected's SN0002.
            var dir = Path.Combine(Directory.GetDirectories(output).Single(), "SN0002");
            Assert.True(File.Exists(Path.Combine(dir, "operation.log")));
            Assert.True(File.Exists(Path.Combine(dir, "config2.xml")));
            Assert.Contains(EventFolder, File.ReadAllText(Path.Combine(dir, "EventFiles.txt")));
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, File.ReadAllBytes(Path.Combine(dir, EventFolder, EventFolder + "w.mp4")));
            Assert.Equal(BwcStatusDetail.ExportComplete, bwc.StatusDetail);
        }

        [Fact]
        public async Task SdFormatAndDateSync_ChangeTheCamera()
        {
            using var camera = Camera.Start("127.0.0.2", await CameraState());
            using var manager = Home(setting => setting.AutoTimeSync = false);
            var bwc = await Connected(manager, camera);
            // The date is set after connecting and far from now, so the one-minute window below
            // passes only if the sync wrote the PC's UTC time.
            camera.State.Date = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            await manager.BwcOperationSync();
            Assert.InRange(camera.State.Date, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));
            Assert.Equal(BwcStatusDetail.SyncComplete, bwc.StatusDetail);

            // The format empties the camera's events, and the tool's record count is expected to
            // drop to 0.
            await manager.BwcOperationSdFormat(NoProgress);
            Assert.Equal(1, camera.State.SdInitCount);
            Assert.Empty(camera.State.Events);
            Assert.Equal((BwcStatusDetail.SDFormatComplete, 0), (bwc.StatusDetail, bwc.Records));
        }

        [Fact]
        public async Task BwcOperationReboot_WaitsForTheCameraToComeBack()
        {
            // The responder at the camera's address lets the rebooted camera be found again, and
            // the test expects it to be signed in once more.
            using var responder = new IpEasyResponder(IPAddress.Parse("127.0.0.2"), Mac(2), "SN0002", "1.00");
            using var camera = Camera.Start("127.0.0.2", await CameraState());
            using var manager = Home();
            var bwc = await Connected(manager, camera);

            Assert.Equal(ErrorCode.None, await manager.BwcOperationReboot(NoProgress));
            Assert.Equal(1, camera.State.RebootCount);
            Assert.Equal(BwcStatusDetail.RebootComplete, bwc.StatusDetail);
            Assert.True(bwc.IsAuthenticated);
        }

        [Fact]
        public async Task BwcOperationCancel_StopsTheWaitAfterAFactoryReset()
        {
            using var camera = Camera.Start("127.0.0.2", await CameraState());
            using var manager = Home();
            var bwc = await Connected(manager, camera);

            // Not awaited: the job keeps running while the loop polls every 100 ms until the
            // camera records the reset, and only then is the wait cancelled.
            var reset = manager.BwcOperationFactoryInitialize(NoProgress);
            while (camera.State.FactoryResetCount == 0)
            {
                await Task.Delay(100);
            }
            manager.BwcOperationCancel();

            // Racing a 10-second delay makes the test fail rather than hang if the cancel does not
            // end the reset task first.
            Assert.Same(reset, await Task.WhenAny(reset, Task.Delay(10000)));
            Assert.Null(camera.State.NwId);
            Assert.False(bwc.IsConnected);
        }

        [Theory]
        [InlineData(".zip")]
        [InlineData(".cgz")]
        public async Task OfflineConfig_OutputToAFile_ReadsBackTheSameValues(string extension)
        {
            // The returned manager is not used; the call sets up the container and turns on the
            // camera id, officer and field export flags.
            Home(setting => setting.ExportCameraID = setting.ExportOfficerInfo = setting.ExportField1 = setting.ExportField2 =
                setting.ExportField3 = setting.ExportField4 = setting.ExportField5 = true);
            var dummy = App.Container.Resolve<IFactory>().CreateBwcDummy();
            await dummy.Config.SetDefault();
            dummy.Config.Config2.SystemSettings.CameraID = "CAM-OFFLINE";
            var path = Path.Combine(TempDir(), "offline" + extension);
            // The file must exist first, because GetFileFromPathAsync throws FileNotFoundException
            // for a missing path.
            File.WriteAllBytes(path, new byte[0]);
            var file = await StorageFile.GetFileFromPathAsync(path);

            Assert.True(await dummy.OutputConfig(file));
            var readBack = new ConfigManager();
            // ToConfigData reads the written file back into the pairs RegistConfig takes, for both
            // the .zip and the .cgz case.
            Assert.True(await readBack.RegistConfig(await file.ToConfigData()));

            Assert.Equal("CAM-OFFLINE", readBack.Config2.SystemSettings.CameraID);
            // Every file's bytes are compared in CreateConfig order, so any value lost in the
            // round trip fails the test.
            Assert.Equal((await dummy.Config.CreateConfig()).Select(x => x.Item2), (await readBack.CreateConfig()).Select(x => x.Item2));
        }
    }
}

namespace BWCConfigurationTool.Tests
{
    /// <summary>App 002: the rules the camera jobs rest on (event checks, config conversions, camera status).</summary>
    public class AppCameraRuleTests
    {
        /// <summary>
        /// CheckContent takes (path, size, text) entries, where text holds the bookmark XML for
        /// b.xml entries and is empty otherwise.
        /// </summary>
        private static Tuple<string, long, string> Item(string name, long size, string text = "") => Tuple.Create(name, size, text);

        /// <summary>
        /// A minimal bookmark that lists one file with its expected size.
        /// </summary>
        private static string Bookmark(string file, int size) =>
            $"<GENERAL><EVENTINFO><FileList><File size=\"{size}\"><F-Name>{file}</F-Name></File></FileList></EVENTINFO></GENERAL>";

        [Fact]
        public void CheckContentAnomaly_ReportsMissingAndResizedFiles_NotCompleteEvents()
        {
            // Three events: ok's video matches its bookmark (4 and 4 bytes), resized's video has 3
            // bytes against 4, and missing has a bookmark but no video.
            const string ok = "BWC0001_20240102_030405_0001", resized = "BWC0001_20240102_030405_0002", missing = "BWC0001_20240102_030405_0003";
            var found = CheckContent.CheckContentAnomaly(new System.Collections.Generic.List<Tuple<string, long, string>>
            {
                Item($"{ok}/{ok}w.mp4", 4), Item($"{ok}/{ok}b.xml", 10, Bookmark(ok + "w.mp4", 4)),
                Item($"{resized}/{resized}w.mp4", 3), Item($"{resized}/{resized}b.xml", 10, Bookmark(resized + "w.mp4", 4)),
                Item($"{missing}/{missing}b.xml", 10, Bookmark(missing + "w.mp4", 4)),
            }).ToDictionary(x => x.Key, x => x.Value);

            // Only the two faulty events appear, keyed by folder name, and the complete one gives
            // no entry.
            Assert.Equal(new[] { resized, missing }, found.Keys.OrderBy(x => x));
            Assert.StartsWith("File size mismatch", found[resized]);
            Assert.StartsWith("File not exist", found[missing]);
        }

        [Fact]
        public void GetBookmarkMetaInfo_GivesASnapshotsTimeAsYearMonthDay()
        {
            var meta = CheckContent.GetBookmarkMetaInfo(new System.Collections.Generic.List<Tuple<string, long, string>>
            {
                Item("SNAP/SNAPb.xml", 10, "<GENERAL><SNAPSHOT><TS>2024-01-02 03:04:05</TS></SNAPSHOT><BOOKMARK><EVENTTYPE>Arrest</EVENTTYPE></BOOKMARK></GENERAL>"),
            });

            // The space in TS becomes a comma, so 2024-01-02 03:04:05 gives 2024-01-02,03:04:05,
            // the PreST form used in CameraState; the key SNAP is the folder part of the path.
            Assert.Contains(Tuple.Create("SNAP", "RecStartTime", "2024-01-02,03:04:05"), meta);
            Assert.Contains(Tuple.Create("SNAP", "Classify", "Arrest"), meta);
        }

        [Fact]
        public async Task RegistConfig_TakesTheCamerasFileNames_AndRefusesAnIncompleteSet()
        {
            var source = new ConfigManager();
            await source.SetDefault();
            source.Config2.SystemSettings.CameraID = "CAM-A";
            // Each name gets a suffix before .xml, so config2.xml becomes config2_0123abcd.xml,
            // and RegistConfig is expected to accept these names.
            var files = (await source.CreateConfig()).Select(x => Tuple.Create(x.Item1.Replace(".xml", "_0123abcd.xml"), x.Item2)).ToList();
            var target = new ConfigManager();

            Assert.True(await target.RegistConfig(files));
            target.Config2.SystemSettings.CameraID = "CAM-EDIT";
            // RevertConfig returns to the last set that RegistConfig accepted, which undoes the
            // edit.
            Assert.True(await target.RevertConfig());
            Assert.Equal("CAM-A", target.Config2.SystemSettings.CameraID);

            // Leaving out the config2 files makes the set incomplete, so it is refused and the
            // loaded values stay CAM-A.
            Assert.False(await target.RegistConfig(files.Where(x => !x.Item1.StartsWith("config2")).ToList()));
            Assert.Equal("CAM-A", target.Config2.SystemSettings.CameraID);
            target.Config2.SystemSettings.CameraID = "CAM-EDIT";
            Assert.True(await target.RevertConfig());   // the refused set did not become the revert point
            Assert.Equal("CAM-A", target.Config2.SystemSettings.CameraID);
        }

        [Fact]
        public async Task ConfigOverwrite_KeepsTheCameraIdOrTakesTheSerial_AsTheSettingSays()
        {
            var file = new ConfigManager();
            await file.SetDefault();
            file.Config2.SystemSettings.CameraID = "FROM-FILE";
            var files = await file.CreateConfig();
            var camera = new ConfigManager();
            await camera.SetDefault();
            camera.Config2.SystemSettings.CameraID = "CAMERA-ID";
            camera.Config1.BasicInformation.SerialNumber = "SN0002";
            var setting = new Setting();

            // With a default Setting, the camera keeps its own id over the file's.
            Assert.True(await camera.RegistConfig(files, new ConfigOverwrite(setting)));
            Assert.Equal("CAMERA-ID", camera.Config2.SystemSettings.CameraID);
            setting.OverwriteCameraIDWithSerial = true;
            // The serial is set again so the second check starts from a known value, whatever the
            // first RegistConfig left in Config1.
            camera.Config1.BasicInformation.SerialNumber = "SN0002";
            Assert.True(await camera.RegistConfig(files, new ConfigOverwrite(setting)));
            Assert.Equal("SN0002", camera.Config2.SystemSettings.CameraID);
        }

        [Fact]
        public void Status_StartsOnlyFromIdleOrDone_AndFinishesRecordTheirErrors()
        {
            // Built with no controller or services, so only the status rules run.
            IBwc bwc = new Bwc(null, null, null, null, false, new ConfigManager(), new Setting(), null, null);

            bwc.SetUpdating();
            // Ignored: no job may start while the update is running, so the status stays
            // UpdatingFirmware.
            bwc.StartRegist();
            Assert.Equal(BwcStatusDetail.UpdatingFirmware, bwc.StatusDetail);
            bwc.FinishUpdate(BwcStatusError.UpdateFirmupFailed);
            // Starting from the finished update moves to ExportWaiting and clears the update's
            // error.
            bwc.StartExport();
            Assert.Equal((BwcStatusDetail.ExportWaiting, BwcStatusError.None), (bwc.StatusDetail, bwc.StatusError));
            bwc.FinishExport();
            Assert.Equal((BwcStatusDetail.ExportComplete, BwcStatusError.ExportFailed), (bwc.StatusDetail, bwc.StatusError));
            bwc.StartRegist();
            bwc.Regist();   // a dummy camera is never registered
            // Passing false marks the registration as failed, so RegistComplete comes with
            // RegisterFailed.
            bwc.FinishRegist(false);
            Assert.Equal((BwcStatusDetail.RegistComplete, BwcStatusError.RegisterFailed), (bwc.StatusDetail, bwc.StatusError));
        }

        [Fact]
        public async Task DummyCamera_ConnectsWithoutAController_ButHasNothingToRead()
        {
            IBwc bwc = new Bwc(null, null, null, null, false, new ConfigManager(), new Setting(), null, null);

            // Without a controller, Connect and Authenticate still succeed, while reading the list
            // and syncing the date report false.
            Assert.True(await bwc.Connect(CancellationToken.None, "", ""));
            Assert.True(await bwc.Authenticate("id", "pass", "uuid", CancellationToken.None));
            Assert.False(await bwc.UpdateListData(CancellationToken.None, true));
            Assert.False(await bwc.SyncDate(CancellationToken.None));
        }
    }
}
