/*
 * Drives a Controller against an in-process Camera on its own loopback address and checks both
 * what the controller returns and what the camera records in its CameraState. Most tests build the
 * camera with StartCamera and sign in through Connect, which already asserts the network sign-in
 * result. Some tests then call Authenticate with the account stored in CameraState before sending
 * commands. The keep-alive test changes the static PiProtocol timings and restores them in a
 * finally block, because every other test reads the same values.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CameraStandIn;
using Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary.Impl;
using Windows.Storage;
using Xunit;

namespace BWCConfigurationTool.Tests
{
    /// <summary>Library 001: Controller against the camera stand-in (one loopback address per test, 127.0.3.x).</summary>
    public class Library001Tests
    {
        /// <summary>
        /// Short alias so each call can pass a token that is never cancelled.
        /// </summary>
        private static readonly CancellationToken None = CancellationToken.None;

        /// <summary>
        /// Seeds the camera with a network ID, a network password and an admin account. Each test
        /// passes a different n, so no two tests bind the same 127.0.3.n endpoint.
        /// </summary>
        private static Camera StartCamera(int n, string password = "pass") => Camera.Start($"127.0.3.{n}",
            new CameraState { NwId = "nw-id", NwPassword = "nw-pass", Id = "admin", Password = password });

        /// <summary>
        /// Connects with the network ID "nw-id" and asserts the expected outcome, so the test fails
        /// here if sign-in goes wrong. A wrong nwPassword is still returned as a controller, which
        /// lets tests exercise a refused session.
        /// </summary>
        private static async Task<Controller> Connect(Camera camera, string nwPassword = "nw-pass", Action<Exception, bool> errorEvent = null)
        {
            var controller = new Controller();
            // A null errorEvent becomes a handler that ignores every error, because Connect is
            // always given a callback.
            var result = await controller.Connect(camera.Address, errorEvent ?? ((ex, closed) => { }), "nw-id", nwPassword, None);
            // Only "nw-pass" matches the camera's network password. Any other value must give
            // ErrorNwNg; for example, "wrong" gives ErrorNwNg.
            Assert.Equal(nwPassword == "nw-pass" ? AuthenticationResult.Ok : AuthenticationResult.ErrorNwNg, result.Item1);
            return controller;
        }

        [Fact]
        public async Task Connect_SignsInAndDisconnects_WrongPasswordGivesNoSession()
        {
            using var camera = StartCamera(1);
            using (var controller = await Connect(camera))
            {
                // GetDate returns a tuple whose Item1 reports success, so it serves as a cheap
                // check that the session is live.
                Assert.True((await controller.GetDate(None)).Item1);
                await controller.Disconnect(true, None);
                // After Disconnect the same controller must fail commands instead of reconnecting
                // on its own.
                Assert.False((await controller.GetDate(None)).Item1);
            }

            using var refused = await Connect(camera, "wrong");
            // A controller whose network sign-in was refused cannot authenticate, even with the
            // correct admin account.
            Assert.Equal(AuthenticationResult.Error, await refused.Authenticate("admin", "pass", "uuid", None));
            Assert.False((await refused.GetDate(None)).Item1);
        }

        [Fact]
        public async Task SetNwid_RegistersNwIdOnNewCamera()
        {
            // Started without a CameraState, so the camera has no network ID yet.
            using var camera = Camera.Start("127.0.3.2");
            using var controller = new Controller();
            var scan = await controller.Connect(camera.Address, (ex, closed) => { }, "nw-id", "nw-pass", None);
            // A camera with no network ID answers Connect with InvalidParameters rather than
            // ErrorNwNg.
            Assert.Equal(AuthenticationResult.InvalidParameters, scan.Item1);

            // SetNwid goes by address and does not need the failed session; the handler rethrows,
            // so any reported error fails the test.
            Assert.True(await controller.SetNwid(camera.Address, ex => throw ex, "nw-id", "nw-pass", None));
            // The camera must now hold exactly the ID and password that were sent.
            Assert.Equal(("nw-id", "nw-pass"), (camera.State.NwId, camera.State.NwPassword));
        }

        [Fact]
        public async Task SetPassword_NewPasswordAuthenticatesAndOldDoesNot()
        {
            using var camera = StartCamera(3, "old-pass");
            using (var controller = await Connect(camera))
            {
                Assert.Equal(AuthenticationResult.Ok, await controller.Authenticate("admin", "old-pass", "uuid-1", None));
                Assert.True(await controller.SetPassword("admin", "new-pass", None));
            }

            // A fresh connection shows that the password change persisted on the camera, not just
            // in the first session.
            using var again = await Connect(camera);
            Assert.Equal(AuthenticationResult.Error, await again.Authenticate("admin", "old-pass", "uuid-1", None));
            Assert.Equal(AuthenticationResult.Ok, await again.Authenticate("admin", "new-pass", "uuid-1", None));
            // The camera keeps the UUID passed to the last successful Authenticate.
            Assert.Equal("uuid-1", camera.State.LastUuid);
        }

        [Fact]
        public async Task MaintenanceCommands_ChangeTheCamera_AndSetDateIsReadBack()
        {
            using var camera = StartCamera(4);
            // The event and the hashed config name let the test see what SdCardInitialize and
            // ConfigUpdate change.
            camera.State.Events["EV1/movie.mp4"] = new byte[] { 1 };
            camera.State.ImportedConfigs["config0_0123.xml"] = new byte[] { 2 };
            using var controller = await Connect(camera);
            Assert.Equal(AuthenticationResult.Ok, await controller.Authenticate("admin", "pass", "uuid", None));

            var date = new DateTime(2030, 1, 2, 3, 4, 5, DateTimeKind.Utc);
            Assert.True(await controller.SetDate(date, None));
            var read = await controller.GetDate(None);
            Assert.True(read.Item1);
            // The camera's clock keeps running after SetDate, so the value read back may be up to
            // 5 seconds later than the value set, but never earlier.
            Assert.InRange(read.Item2 - date, TimeSpan.Zero, TimeSpan.FromSeconds(5));

            Assert.True(await controller.SdCardInitialize(None));
            Assert.True(await controller.ConfigUpdate(None));
            Assert.True(await controller.Reboot(None));
            Assert.True(await controller.FactoryReset(None));
            Assert.Empty(camera.State.Events);
            // ConfigUpdate moved the imported file "config0_0123.xml" into ConfigFiles as
            // "config0.xml", dropping the suffix after the underscore.
            Assert.Equal(new byte[] { 2 }, camera.State.ConfigFiles["config0.xml"]);
            Assert.Equal((1, 1, 1), (camera.State.SdInitCount, camera.State.ConfigUpdateCount, camera.State.RebootCount));
            // FactoryReset clears the admin password and the network ID on the camera.
            Assert.Equal((1, (string)null, (string)null), (camera.State.FactoryResetCount, camera.State.Password, camera.State.NwId));
        }

        [Fact]
        public async Task GetConfigAndLog_ReturnsConfigsApartFromLogs()
        {
            using var camera = StartCamera(6);
            camera.State.ConfigFiles["config0.xml"] = Encoding.UTF8.GetBytes("<config0/>");
            camera.State.Logs["system.log"] = Encoding.UTF8.GetBytes("log line");
            using var controller = await Connect(camera);
            var configs = new List<Tuple<string, byte[]>>();
            var logs = new List<Tuple<string, byte[]>>();

            // Item1 of the result reports success; the two lists are filled in place.
            Assert.True((await controller.GetConfigAndLog(configs, logs, None)).Item1);
            // Joining name=text pairs checks both the file names and the contents in a single
            // comparison, and proves that the log was not put into configs.
            Assert.Equal("config0.xml=<config0/>", string.Join(",", configs.Select(x => x.Item1 + "=" + Encoding.UTF8.GetString(x.Item2))));
            Assert.Equal("system.log=log line", string.Join(",", logs.Select(x => x.Item1 + "=" + Encoding.UTF8.GetString(x.Item2))));
        }

        [Fact]
        public async Task SetFile_UploadsConfigAndFirmware()
        {
            using var camera = StartCamera(7);
            using var controller = await Connect(camera);
            var config = Encoding.UTF8.GetBytes("<config1/>");
            var firmware = new byte[] { 9, 8, 7 };

            // The boolean marks a config upload (true) versus a firmware upload (false).
            Assert.True(await controller.SetFile(new List<Tuple<string, byte[]>> { Tuple.Create("config1.xml", config) }, true, None));
            Assert.True(await controller.SetFile(new List<Tuple<string, byte[]>> { Tuple.Create("fw.bin", firmware) }, false, None));
            // Imported configs are keyed as name_md5.xml, using the lowercase hex MD5 of the
            // uploaded bytes; for example, config1.xml becomes config1_<hash>.xml.
            var md5 = Convert.ToHexString(MD5.HashData(config)).ToLower();
            Assert.Equal(config, camera.State.ImportedConfigs[$"config1_{md5}.xml"]);
            Assert.Equal(firmware, camera.State.Firmware["fw.bin"]);
        }

        [Fact]
        public async Task GetEvent_WritesSelectedEventsIntoFolder_ReplacingAnEarlierExport_AndReportsProgress()
        {
            using var camera = StartCamera(8);
            camera.State.Events["EV1/movie.mp4"] = new byte[] { 1, 2, 3 };
            camera.State.Events["EV1/info.xml"] = Encoding.UTF8.GetBytes("<info/>");
            camera.State.Events["EV2/movie.mp4"] = new byte[] { 4 };
            camera.State.Events["EV3/movie.mp4"] = new byte[] { 5 };
            var dir = Directory.CreateTempSubdirectory().FullName;
            // Writes an old EV3/movie.mp4 of {9, 9} so the test can show that the export replaces
            // it.
            File.WriteAllBytes(Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "EV3")).FullName, "movie.mp4"), new byte[] { 9, 9 });
            using var controller = await Connect(camera);
            var events = new List<Tuple<string, long, string>>();
            var progress = new Progress();

            var folder = await StorageFolder.GetFolderFromPathAsync(dir);
            // Only EV1 and EV3 are requested; progress receives fractions of the work done.
            var result = await controller.GetEvent(folder, events, None, progress, new[] { "EV1", "EV3" });

            Assert.True(result.Item1);
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(dir, "EV1", "movie.mp4")));
            Assert.Equal(new byte[] { 5 }, File.ReadAllBytes(Path.Combine(dir, "EV3", "movie.mp4")));
            // Item3 holds the text of the event's info.xml.
            Assert.Equal("<info/>", events.Single(x => x.Item1 == "EV1/info.xml").Item3);
            // EV2 was not requested, so no folder is created for it.
            Assert.False(Directory.Exists(Path.Combine(dir, "EV2")));
            // Item2 is each file's size in bytes, listed for all four camera files including EV2:
            // info.xml is 7 bytes ("<info/>"), EV1's movie is 3, and EV2's and EV3's movies are 1
            // each.
            Assert.Equal(new long[] { 7, 3, 1, 1 }, events.Select(x => x.Item2));
            // The last progress report must be 1, meaning the export finished.
            Assert.Equal(1f, progress.Values.Last());
        }

        [Fact]
        public async Task GetLicense_ReturnsLicenceText()
        {
            using var camera = StartCamera(9);
            camera.State.License = "licence terms";
            using var controller = await Connect(camera);
            Assert.Equal("licence terms", await controller.GetLicense(None));
        }

        [Fact]
        public async Task Commands_WhileNotConnected_Fail()
        {
            using var controller = new Controller();
            // A controller that never connected returns false, Error or null instead of throwing.
            Assert.False(await controller.ConfigUpdate(None));
            Assert.False(await controller.SdCardInitialize(None));
            Assert.False(await controller.FactoryReset(None));
            Assert.Equal(AuthenticationResult.Error, await controller.Authenticate("admin", "pass", "uuid", None));
            Assert.Null(await controller.GetLicense(None));
        }

        [Fact]
        public async Task LostKeepAlive_IsReportedAsClosed()
        {
            // Saves the static keep-alive and reply timings, because they are shared by every
            // Controller in the run.
            var (interval, timeout) = (PiProtocol.AliveIntervalMs, PiProtocol.ReplyTimeoutMs);
            (PiProtocol.AliveIntervalMs, PiProtocol.ReplyTimeoutMs) = (200, 1000);
            try
            {
                using var camera = StartCamera(10);
                var closed = new TaskCompletionSource<Exception>();
                // Only reports with isClosed set complete the task; other errors are ignored.
                using var controller = await Connect(camera, errorEvent: (ex, isClosed) => { if (isClosed) closed.TrySetResult(ex); });
                // From now on the camera stops answering, so a keep-alive reply times out.
                camera.State.Unresponsive = true;
                // The closing error must be a TimeoutException; waiting at most 10 seconds keeps a
                // missing report from hanging the test.
                Assert.IsType<TimeoutException>(await closed.Task.WaitAsync(TimeSpan.FromSeconds(10)));
            }
            finally
            {
                (PiProtocol.AliveIntervalMs, PiProtocol.ReplyTimeoutMs) = (interval, timeout);
            }
        }

        /// <summary>
        /// Records every reported value. The queue is concurrent because Report may be called from
        /// threads other than the test's.
        /// </summary>
        private sealed class Progress : IProgress<float>
        {
            public ConcurrentQueue<float> Values { get; } = new ConcurrentQueue<float>();
            public void Report(float value) => Values.Enqueue(value);
        }
    }
}
