using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary.Impl
{
    // INTERIM: signatures only; the PI protocol is being written.
    internal class TcpCommunicator : IDisposable
    {
        public TcpCommunicator(Action<string> onError) { }
        public IPAddress BwcIpAddress { get; private set; }
        public Task Connect(IPAddress ipAddress) => throw new NotImplementedException();
        public void StartReceiver(Action<Exception, bool> onReceiveError) => throw new NotImplementedException();
        public Task<AuthenticationResult> SendPIOpen(CancellationToken token, string mio, string password) => throw new NotImplementedException();
        public void StartPiAliveSender(Action<Exception> onError) => throw new NotImplementedException();
        public Task Disconnect(CancellationToken token, bool sendPiClose) => throw new NotImplementedException();
        public Task<AuthenticationResult> Authenticate(string id, string pass, string uuid, CancellationToken token) => throw new NotImplementedException();
        public Task<bool> ConfigUpdate(CancellationToken token) => throw new NotImplementedException();
        public Task<bool> SdCardInitialize(CancellationToken token) => throw new NotImplementedException();
        public Task<bool> FactoryReset(CancellationToken token) => throw new NotImplementedException();
        public Task<bool> SetDate(DateTime date, CancellationToken token) => throw new NotImplementedException();
        public Task<bool> Restart(CancellationToken token) => throw new NotImplementedException();
        public Task<Tuple<bool, DateTime>> GetDate(CancellationToken token) => throw new NotImplementedException();
        public Task<bool> SetPassword(string id, string pass, CancellationToken token) => throw new NotImplementedException();
        public Task<bool> SendPIOpenReg(IPAddress ipAddress, string id, string password, CancellationToken token) => throw new NotImplementedException();
        public void Dispose() { }
    }
}
