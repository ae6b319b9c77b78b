/*
 * Tests, through the app's own classes, how settings survive a save and load, how a login reset
 * wipes stored data, how evidence servers are kept and rebuilt, and how a CSV file enrols cameras
 * on a UDE server. A module initializer points XDG_DATA_HOME at a new temporary folder before any
 * test runs. The shared collection makes the tests run one at a time because they all write the
 * same settings file. The server tests go through ShowHome, which registers on the static
 * App.Container, while the login test builds its own container.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Lorvolin.PRIVATRA.LORVEVEL.AuthenticationLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Lorvolin.PRIVATRA.LORVEVEL.UdeApiInterfaceLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.UemsDbInterfaceLibrary;
using UdeServerStandIn;
using Unity;
using Unity.Lifetime;
using Windows.Storage;
using Windows.UI.Xaml;
using Xunit;

namespace BWCConfigurationTool.Tests
{
    // The app keeps its data (settings, login, file tokens, log) under the user's local data folder: the tests give
    // it a fresh one.
    internal static class AppDataIsolation
    {
        /// <summary>
        /// Runs once when the test assembly loads, before any test resolves the app's data paths;
        /// each run starts from an empty folder, but tests within one run see each other's files.
        /// </summary>
        [ModuleInitializer]
        internal static void UseTempAppData()
            => Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory("bwc-appdata-").FullName);
    }

    // The tests share the app's data folder, so they run one after another.
    [CollectionDefinition("AppData", DisableParallelization = true)]
    public class AppDataCollection { }

    [Collection("AppData")]
    public class AppLoginSettingTests
    {
        // As App registers them.
        private static UnityContainer NewContainer()
        {
            var container = new UnityContainer();
            container.RegisterType<IAuth, Auth>(new ContainerControlledLifetimeManager());
            container.RegisterType<ILogin, Login>(new ContainerControlledLifetimeManager());
            return container;
        }

        /// <summary>
        /// Single throws unless exactly one file ending in SettingsForApp.config sits in the
        /// program data folder, so reading this property also checks that a save wrote one file.
        /// </summary>
        private static string SettingsFile => Directory.GetFiles(AppDataPaths.GetDefault().ProgramData, "*SettingsForApp.config").Single();

        [Fact]
        public async Task SettingsComeBackWhenANewSettingLoadsTheFile()
        {
            var dir = Directory.CreateTempSubdirectory("bwc-setting-").FullName;
            // Only the files' existence and paths matter here; the tokens saved for them must
            // later resolve back to these exact paths.
            File.WriteAllBytes(Path.Combine(dir, "bwc4000_01.20.bin"), new byte[] { 1 });
            File.WriteAllBytes(Path.Combine(dir, "config.zip"), new byte[] { 2 });
            var setting = new Setting
            {
                EulaHide = true, Theme = ApplicationTheme.Dark, NetworkInterface = new byte[] { 2, 0, 0, 0, 0, 9 },
                ExportLog = true, ExportConfigFormat = "cgz", ExportEventList = true, OverwriteField3 = true,
                IoTUser = "iotuser", AdminPassword = "encoded", AdminAutoSet = true, Language = "en-US",
            };
            Assert.True(setting.SetFirmwareFile(await StorageFile.GetFileFromPathAsync(Path.Combine(dir, "bwc4000_01.20.bin"))));
            setting.SetSettingFile(await StorageFile.GetFileFromPathAsync(Path.Combine(dir, "config.zip")));
            setting.SetExportOutputFolder(await StorageFolder.GetFolderFromPathAsync(dir));
            setting.SQLConnection.Add(new Setting.SQLConnectionElement { UDEAddress = "127.0.0.1", UDEBoArea = "area1" });
            // Taken before saving so the assertion below can check that the loaded UUID is the
            // same value, not a new one.
            var uuid = setting.GetUUID();
            // No database manager is passed because no servers are involved, yet the SQLConnection
            // entry added above must still come back.
            setting.SaveConfiguration(null);

            var loaded = new Setting();
            loaded.LoadConfiguration();

            Assert.True(loaded.EulaHide);
            Assert.Equal(ApplicationTheme.Dark, loaded.Theme);
            Assert.Equal(new byte[] { 2, 0, 0, 0, 0, 9 }, loaded.NetworkInterface);
            Assert.True(loaded.ExportLog && loaded.ExportEventList && loaded.OverwriteField3 && loaded.AdminAutoSet);
            Assert.False(loaded.ExportConfig);
            Assert.Equal("cgz", loaded.ExportConfigFormat);
            Assert.Equal(("iotuser", "encoded", "en-US", uuid), (loaded.IoTUser, loaded.AdminPassword, loaded.Language, loaded.GetUUID()));
            Assert.Equal(Path.Combine(dir, "bwc4000_01.20.bin"), loaded.FirmwareFile.Path);
            Assert.Equal(Path.Combine(dir, "config.zip"), loaded.SettingFile.Path);
            Assert.Equal(dir, loaded.ExportOutputFolder.Path);
            // Only the export output folder was chosen, so the main export folder has no token and
            // loads as null.
            Assert.Null(loaded.ExportMainOutputFolder);
            Assert.Equal(("127.0.0.1", "area1"), (loaded.SQLConnection.Single().UDEAddress, loaded.SQLConnection.Single().UDEBoArea));

            // A copy into a folder that holds one from an earlier save is replaced.
            var outputDir = await StorageFolder.GetFolderFromPathAsync(dir);
            setting.SaveConfiguration(null, outputDir);
            setting.Language = "ja-JP";
            setting.SaveConfiguration(null, outputDir);
            // Single fails if the second save added a file next to the first, and the text check
            // shows the file carries the later language.
            Assert.Contains("ja-JP", File.ReadAllText(Directory.GetFiles(dir, "*SettingsForApp.config").Single()));
        }

        [Fact]
        public async Task AFileWrittenWithoutTheAutoSetEntriesStillLoadsItsFileTokens()
        {
            var dir = Directory.CreateTempSubdirectory("bwc-setting-").FullName;
            var setting = new Setting();
            setting.SetExportMainOutputFolder(await StorageFolder.GetFolderFromPathAsync(dir));
            setting.SaveConfiguration(null);
            var document = new XmlDocument();
            document.Load(SettingsFile);
            // Both entries must exist after the save: SelectSingleNode would return null and
            // reading ParentNode would throw otherwise.
            foreach (var name in new[] { "IoT3", "Ad3" })
            {
                var node = document.SelectSingleNode($"Application/Configuration/{name}");
                node.ParentNode.RemoveChild(node);
            }
            document.Save(SettingsFile);

            var loaded = new Setting();
            loaded.LoadConfiguration();

            Assert.Equal(dir, loaded.ExportMainOutputFolder?.Path);
        }

        [Fact]
        public void ResettingTheLoginDeletesItAndTheSettingsForGood()
        {
            var container = NewContainer();
            // Registered here rather than in NewContainer because only this test needs a setting;
            // as a singleton it is the one object saved and deleted below.
            container.RegisterType<ISetting, Setting>(new ContainerControlledLifetimeManager());
            var login = container.Resolve<ILogin>();
            var setting = container.Resolve<ISetting>();
            login.SetAuthInfo("admin", "Secret-123");
            setting.EulaHide = true;
            setting.SaveConfiguration(null);

            // As the login error screen does when the user asks for a reset.
            login.DeleteAuthInfo();
            // Deleting must clear the values in memory as well as the file: the save that follows
            // must not write EulaHide back.
            setting.DeleteConfiguration();
            // The app saves its settings again when it is suspended or closed.
            setting.SaveConfiguration(null);

            Assert.False(login.ExistsAuthInfo());
            var loaded = new Setting();
            loaded.LoadConfiguration();
            // A new Setting loads whatever the last save left, so false here means that save held
            // defaults.
            Assert.False(loaded.EulaHide);
        }

        [Fact]
        public async Task EvidenceServersAreAddedFoundEditedKeptInTheSettingsAndDeleted()
        {
            // The server listens on loopback and reports its port; await using shuts it down when
            // the test ends.
            await using var ude = await UdeServer.StartAsync(IPAddress.Loopback);
            var address = $"127.0.0.1:{ude.Port}";
            var (factory, db, setting) = ShowHome();

            var api = factory.CreateUdeApi(address, "Area1");
            // Find matches servers by address and area rather than by object, so a separately
            // created interface with the same pair finds the stored server below.
            Assert.Null(db.Find(api));
            Assert.True(await api.Connect(true, CancellationToken.None));
            db.Add(api);
            var server = db.Find(factory.CreateUdeApi(address, "Area1"));
            Assert.Same(api, server.Interface);

            // Edit: the dialog's new interface replaces the old one.
            var edited = factory.CreateUdeApi(address, "Area2");
            Assert.True(await edited.Connect(true, CancellationToken.None));
            server.SetInterface(edited);
            // After SetInterface the server is found by the new area, so the old pair finds
            // nothing and the new pair finds the same server object.
            Assert.Null(db.Find(factory.CreateUdeApi(address, "Area1")));
            Assert.Same(server, db.Find(factory.CreateUdeApi(address, "Area2")));

            // A UEMS server takes the same path (its SQL Server is not reached here).
            db.Add(factory.CreateUemsDb(@"HOST\UEMS", "UemsDb", "encUser", "encPass"));

            // The settings keep the server list; the next run rebuilds it from them.
            setting.SaveConfiguration(db);
            var next = new Setting();
            next.LoadConfiguration();
            // A second DbManager built on the reloaded setting; RegistSetting fills its ServerList
            // in the saved order, UDE at index 0 and UEMS at index 1.
            var nextDb = new DbManager(factory, next);
            nextDb.RegistSetting();
            var (udeApi, uems) = ((IUdeApi)nextDb.ServerList[0].Interface, (IUemsDb)nextDb.ServerList[1].Interface);
            Assert.Equal((address, "Area2"), (udeApi.Address, udeApi.BoArea));
            Assert.Equal((@"HOST\UEMS", "UemsDb", "encUser", "encPass"), (uems.Instance, uems.Db, uems.EncodingUser, uems.EncodingPassword));

            db.Delete(server);
            Assert.IsAssignableFrom<IUemsDb>(db.ServerList.Single().Interface);
        }

        [Fact]
        public async Task CamerasInACsvFileAreEnrolledWithEveryConnectedServer()
        {
            await using var ude = await UdeServer.StartAsync(IPAddress.Loopback);
            var (factory, db, setting) = ShowHome();
            // With this flag set, the asset name sent for the row BWC4000,SN0001 is expected as
            // SN0001:BWC4000:SN0001.
            setting.OverwriteCameraIDWithSerial = true;
            var api = factory.CreateUdeApi($"127.0.0.1:{ude.Port}", "Area1");
            db.Add(api);
            var dir = Directory.CreateTempSubdirectory("bwc-csv-").FullName;
            // One well-formed row, one with too few fields and one blank; the malformed and blank
            // rows do not move the result away from None.
            File.WriteAllLines(Path.Combine(dir, "cameras.csv"), new[] { "BWC4000,SN0001,02-00-00-00-00-01", "not,a camera", "" });
            // A single semicolon-separated line yields no camera, which RegistBwc reports as
            // NoDevice, and no request reaches the server.
            File.WriteAllLines(Path.Combine(dir, "empty.csv"), new[] { "model;serial;mac" });

            Assert.Equal(RegistBwcErrorCode.NoDevice, await db.RegistBwc(await StorageFile.GetFileFromPathAsync(Path.Combine(dir, "empty.csv"))));
            // Not connected yet: nothing is sent.
            Assert.Equal(RegistBwcErrorCode.None, await db.RegistBwc(await StorageFile.GetFileFromPathAsync(Path.Combine(dir, "cameras.csv"))));
            Assert.Empty(ude.Transactions);

            // ConnectAll connects the stored servers; only after this do CreateMinorAsset and
            // UpdateAttribute reach the server, with the file's dashed MAC sent colon-separated.
            Assert.True(await db.ConnectAll(null));
            Assert.Equal(RegistBwcErrorCode.None, await db.RegistBwc(await StorageFile.GetFileFromPathAsync(Path.Combine(dir, "cameras.csv"))));
            var create = ude.Transactions.First(t => t.Name == "CreateMinorAsset");
            Assert.Equal("SN0001:BWC4000:SN0001", create["assetName"]);
            Assert.Equal("02:00:00:00:00:01", ude.Transactions.First(t => t.Name == "UpdateAttribute")["MAC address"]);

            // Setting StatusCode makes the local server answer with 500, and RegistBwc reports
            // Failed.
            ude.StatusCode = 500;
            Assert.Equal(RegistBwcErrorCode.Failed, await db.RegistBwc(await StorageFile.GetFileFromPathAsync(Path.Combine(dir, "cameras.csv"))));
        }

        // As App and ViewService.ShowHome register them.
        private static (IFactory, IDbManager, ISetting) ShowHome()
        {
            // ISetting is registered first because the services Register adds depend on it; all
            // three come from the static App.Container, which other test classes also replace and
            // use.
            App.Container.RegisterType<ISetting, Setting>(new ContainerControlledLifetimeManager());
            AppHomeRegistrations.Register();
            return (App.Container.Resolve<IFactory>(), App.Container.Resolve<IDbManager>(), App.Container.Resolve<ISetting>());
        }
    }
}
