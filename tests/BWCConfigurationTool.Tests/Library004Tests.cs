/*
 * Checks camera detection and remote IP setup through Setup, using IpEasyResponder instances that
 * answer on loopback addresses. A module initializer points every Setup's broadcasts at loopback
 * before any test runs. Each test opens the Setup on the loopback adapter, then either runs Start
 * and Stop to collect DetectData through a callback, or calls SetupIp with a camera's MAC. Tests
 * that shorten the static SetupIp timings restore them in a finally block.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using CameraStandIn;
using Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary;
using Xunit;

namespace BWCConfigurationTool.Tests
{
    // Every Setup in the tests sends to the loopback broadcast, never to the network's.
    internal static class IpEasyLoopback
    {
        /// <summary>
        /// Runs once when the test assembly loads, before any Setup is created, so no test can
        /// broadcast onto a real network.
        /// </summary>
        [ModuleInitializer]
        internal static void SendToLoopback() => Define.UDP_REMOTE_SEND_ADDRESS = IpEasyResponder.LoopbackBroadcast;
    }

    // A Setup binds 0.0.0.0:10669 and every stand-in camera hears the loopback broadcast: tests that open a Setup or
    // start an IpEasyResponder belong to this collection, which runs alone.
    [CollectionDefinition("IpEasy", DisableParallelization = true)]
    public class IpEasyCollection { }

    // The tool opens on the loopback adapter (all-zero MAC, 127.0.0.1); stand-in cameras answer from 127.0.0.2 and up.
    [Collection("IpEasy")]
    public class Library004Tests
    {
        private static readonly byte[] LoopbackMac = new byte[6];

        /// <summary>
        /// Builds a distinct MAC per camera; for example, Mac(3) gives 02-00-00-00-00-03.
        /// </summary>
        private static byte[] Mac(byte last) => new byte[] { 0x02, 0, 0, 0, 0, last };

        [Fact]
        public async Task StartDetectsTheCamerasOfItsModel()
        {
            using var cam2 = new IpEasyResponder(IPAddress.Parse("127.0.0.2"), Mac(2), "SN0002", "1.02");
            using var cam3 = new IpEasyResponder(IPAddress.Parse("127.0.0.3"), Mac(3), "SN0003", "1.03");
            // A different Model, so this camera answers but must not be reported as detected.
            using var other = new IpEasyResponder(IPAddress.Parse("127.0.0.4"), Mac(4), "SN0004", "1.04") { Model = "BWC3000" };
            using var setup = new Setup();
            var found = new ConcurrentDictionary<string, DetectData>();
            // An adapter that is not on this machine (one taken out since it was chosen) fails; choosing again works.
            await Assert.ThrowsAnyAsync<ArgumentException>(() => setup.Open(Mac(9)));
            using (await setup.Open(LoopbackMac))
            {
                // Keys results by serial number, so repeated answers from one camera overwrite
                // each other instead of adding entries.
                Assert.Equal(ErrorCode.None, await setup.Start(d => found[d.SerialNumber] = d, CancellationToken.None));
                setup.Stop();
            }

            // Only the two cameras of the default model are listed; the BWC3000 is filtered out.
            Assert.Equal(new[] { "SN0002", "SN0003" }, found.Keys.OrderBy(k => k));
            Assert.Equal(Mac(3), found["SN0003"].MacAddress);
            Assert.Equal("1.03", found["SN0003"].Version);
            Assert.Equal(IPAddress.Parse("127.0.0.3"), found["SN0003"].IpAddress);
            // The camera was created with a static address, so DHCP is reported as off.
            Assert.False(found["SN0003"].IsDhcp);
        }

        [Fact]
        public async Task SetupIpGivesTheCameraItsNewAddress()
        {
            using var cam = new IpEasyResponder(IPAddress.Parse("127.0.0.5"), Mac(5), "SN0005", "1.05");
            using var setup = new Setup();
            using (await setup.Open(LoopbackMac))
            {
                // SetupIp finds the camera by MAC, not by its current address.
                Assert.True(await setup.SetupIp(Mac(5), IPAddress.Parse("127.0.0.6"), IPAddress.Parse("255.255.0.0"), CancellationToken.None));
            }

            Assert.Equal(IPAddress.Parse("127.0.0.6"), cam.IpAddress);
            Assert.Equal(IPAddress.Parse("255.255.0.0"), cam.Subnet);
        }

        [Fact]
        public async Task SetupIpGivesFalseWhenNoCameraAnswers()
        {
            // Saves the static SetupIp timings, then shortens them to a 300 ms wait with a send
            // every 50 ms, so the unanswered request fails quickly.
            var (wait, interval) = (Define.SETUPIP_RECV_TIMEOUT_MS, Define.SETUPIP_SEND_INTERVAL_MS);
            (Define.SETUPIP_RECV_TIMEOUT_MS, Define.SETUPIP_SEND_INTERVAL_MS) = (300, 50);
            try
            {
                using var cam = new IpEasyResponder(IPAddress.Parse("127.0.0.7"), Mac(7), "SN0007", "1.07");
                using var setup = new Setup();
                using (await setup.Open(LoopbackMac))
                {
                    // No camera has Mac(8), so SetupIp gives false once the wait runs out.
                    Assert.False(await setup.SetupIp(Mac(8), IPAddress.Parse("127.0.0.9"), IPAddress.Parse("255.0.0.0"), CancellationToken.None));
                }
                // The camera that does exist keeps its address, because the request named a
                // different MAC.
                Assert.Equal(IPAddress.Parse("127.0.0.7"), cam.IpAddress);
            }
            finally
            {
                (Define.SETUPIP_RECV_TIMEOUT_MS, Define.SETUPIP_SEND_INTERVAL_MS) = (wait, interval);
            }
        }

        [Fact]
        public async Task SetupIpCancelledWhileWaitingLeavesDetectionWorking()
        {
            using var setup = new Setup();
            using (await setup.Open(LoopbackMac))
            {
                // Cancels after 200 ms, while SetupIp is still waiting for a reply from a camera
                // that does not exist yet.
                using (var cancel = new CancellationTokenSource(200))
                {
                    // Cancellation shows up as false, not as an exception.
                    Assert.False(await setup.SetupIp(Mac(10), IPAddress.Parse("127.0.0.11"), IPAddress.Parse("255.0.0.0"), cancel.Token));
                }
                // The camera only starts after the cancelled request, so detection below shows
                // that the Setup still works after the cancel.
                using var cam = new IpEasyResponder(IPAddress.Parse("127.0.0.10"), Mac(10), "SN0010", "1.10");
                var found = new ConcurrentDictionary<string, DetectData>();
                Exception error = null;
                // The third argument receives detection errors; it must stay null.
                Assert.Equal(ErrorCode.None, await setup.Start(d => found[d.SerialNumber] = d, CancellationToken.None, e => error = e));
                setup.Stop();
                Assert.Contains("SN0010", found.Keys);
                Assert.Null(error);
            }
        }

        [Fact]
        public async Task StartBeforeOpenReportsAnError()
        {
            using var setup = new Setup();
            Exception error = null;
            // Without Open, Start returns ErrorCode.Error and also passes the exception to the
            // error callback.
            Assert.Equal(ErrorCode.Error, await setup.Start(_ => { }, CancellationToken.None, e => error = e));
            Assert.NotNull(error);
        }
    }
}
