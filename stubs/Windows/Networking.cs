// Stand-in for Windows.Networking.HostName and Windows.Networking.Sockets.StreamSocket over System.Net.Sockets.
using System;
using System.Net.Sockets;
using Windows.Foundation;

namespace Windows.Networking
{
    /// <summary>
    /// Wraps a TcpClient; only numeric ports connect, while Windows also takes service names.
    /// </summary>
    public sealed class HostName
    {
        public HostName(string hostName) { CanonicalName = hostName; }
        public string CanonicalName { get; }
        public override string ToString() => CanonicalName;
    }
}

namespace Windows.Networking.Sockets
{
    public sealed class StreamSocket : IDisposable
    {
        private readonly TcpClient _client = new TcpClient();

        public IAsyncAction ConnectAsync(HostName remoteHostName, string remoteServiceName)
            => Async.Run(() => _client.ConnectAsync(remoteHostName.CanonicalName, int.Parse(remoteServiceName)));

        public void Dispose() => _client.Dispose();
    }
}
