/*
 * Checks UdeApi against an in-process UdeServer that records each transaction it receives, with
 * its name, user name and attributes. RegistBwc sends CreateMinorAsset and then UpdateAttribute,
 * and the tests read those recorded transactions back. Failures reach the test through the
 * callback given to Initialize, together with the boolean result. The tests also cover Connect on
 * an open and a closed port, and cover CheckSameServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.UdeApiInterfaceLibrary;
using UdeServerStandIn;
using Xunit;

namespace BWCConfigurationTool.Tests
{
    // The UDE stand-in serves HTTPS on 127.0.0.1 with the certificate that .ci/ude-cert makes and the machine trusts.
    public class Library005Tests
    {
        /// <summary>
        /// A fully filled camera record, so the attribute mapping can be checked field by field;
        /// tests change one field when they need a failure.
        /// </summary>
        private static BwcInfo Camera() => new BwcInfo
        {
            SerialNumber = "SN0001", Model = "BWC4000", CameraID = "7", MACAddress = "02:00:00:00:00:01",
            IpAddress = "192.168.0.10", FreeSpace = "1024", NumberOfItem = "3", VideoBitrate = "4000", RecVersion = "1.00",
            BatteryStatus = "80", OID = "OFFICER1", LastUploadDate = "2026/01/02 03:04:05",
            Fields = new List<string> { "f1", "f2", "f3", "f4", "f5" },
        };

        [Fact]
        public async Task RegistBwcSendsCreateThenUpdateWithTheCamerasFields()
        {
            // await using stops the server even when an assertion fails; its port is chosen at
            // start.
            await using var server = await UdeServer.StartAsync(IPAddress.Loopback);
            // Address is "host:port"; BoArea becomes the asset area.
            using var ude = new UdeApi { Address = $"127.0.0.1:{server.Port}", BoArea = "Area1" };

            // RegistBwc is called here without a prior Connect.
            Assert.True(await ude.RegistBwc(Camera(), CancellationToken.None));

            Assert.Equal(new[] { "CreateMinorAsset", "UpdateAttribute" }, server.Transactions.Select(t => t.Name));
            var (create, update) = (server.Transactions[0], server.Transactions[1]);
            // The asset name joins CameraID, Model and SerialNumber with colons, giving
            // "7:BWC4000:SN0001".
            Assert.Equal("7:BWC4000:SN0001", create["assetName"]);
            Assert.Equal("Area1", create["assetArea"]);
            Assert.Equal("System", update.UserName);
            Assert.Equal("02:00:00:00:00:01", update["MAC address"]);
            Assert.Equal("1024", update["Free space of SD card"]);
            // The fifth entry of Fields, "f5", is sent as "FiveFieldNo5".
            Assert.Equal("f5", update["FiveFieldNo5"]);
            // The last upload date must be sent exactly once.
            Assert.Single(update.Attributes, a => a.Key == "Last upload date and time");
        }

        [Fact]
        public async Task RegistBwcGivesFalseOnANon2xxAnswer()
        {
            await using var server = await UdeServer.StartAsync(IPAddress.Loopback);
            // Every answer from the server is now a 500.
            server.StatusCode = 500;
            using var ude = new UdeApi { Address = $"127.0.0.1:{server.Port}" };
            Exception error = null;
            ude.Initialize(e => error = e);

            Assert.False(await ude.RegistBwc(Camera(), CancellationToken.None));
            // Both requests still reach the server even though the first one is answered with a
            // 500.
            Assert.Equal(2, server.Transactions.Count);
            // The reported error names the camera's serial number.
            Assert.Contains("SN0001", error.Message);
        }

        [Fact]
        public async Task ConnectReachesTheServersPortAndFailsOnAClosedOne()
        {
            await using var server = await UdeServer.StartAsync(IPAddress.Loopback);
            using var ude = new UdeApi { Address = $"127.0.0.1:{server.Port}" };
            Assert.True(await ude.Connect(false, CancellationToken.None));

            // Binding port 0 gets a free port from the system. Stopping the listener leaves that
            // port closed, so Connect is refused.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            ude.Address = $"127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}";
            listener.Stop();
            Assert.False(await ude.Connect(false, CancellationToken.None));
            Assert.False(ude.IsConnected);
        }

        [Fact]
        public async Task RegistBwcWithAnUnreadableNumberReportsItAndDisconnects()
        {
            await using var server = await UdeServer.StartAsync(IPAddress.Loopback);
            using var ude = new UdeApi { Address = $"127.0.0.1:{server.Port}" };
            Exception error = null;
            ude.Initialize(e => error = e);
            Assert.True(await ude.Connect(false, CancellationToken.None));
            var bwc = Camera();
            // A FreeSpace value that is not a number makes the attribute step fail to parse.
            bwc.FreeSpace = "unknown";

            Assert.False(await ude.RegistBwc(bwc, CancellationToken.None));
            // The parse failure is reported as a FormatException and the connection is dropped.
            Assert.IsType<FormatException>(error);
            Assert.False(ude.IsConnected);
            // Only CreateMinorAsset was sent, so parsing fails before UpdateAttribute goes out.
            Assert.Equal("CreateMinorAsset", Assert.Single(server.Transactions).Name);
        }

        [Fact]
        public void CheckSameServerComparesAddressAndArea()
        {
            using var ude = new UdeApi { Address = "127.0.0.1:8443", BoArea = "A" };
            using var same = new UdeApi { Address = "127.0.0.1:8443", BoArea = "A" };
            using var otherArea = new UdeApi { Address = "127.0.0.1:8443", BoArea = "B" };

            // Matches on both Address and BoArea; a null argument gives false rather than
            // throwing.
            Assert.True(ude.CheckSameServer(same));
            Assert.False(ude.CheckSameServer(otherArea));
            Assert.False(ude.CheckSameServer(null));
        }
    }
}
