// Stand-in for a camera (BWC) on the network: on one loopback address it speaks the PI control protocol over UDP and
// TCP (wire format: 001 Impl/PiProtocol) and the camera's HTTPS API (Camera.Https.cs), keeping a CameraState.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary.Impl;

namespace CameraStandIn
{
    public sealed partial class Camera : IDisposable
    {
        private readonly UdpClient _udp;
        private readonly TcpListener _listener;
        private readonly ConcurrentDictionary<TcpClient, bool> _clients = new ConcurrentDictionary<TcpClient, bool>();
        private readonly ConcurrentDictionary<string, bool> _mios = new ConcurrentDictionary<string, bool>();
        private bool _registrationOpen;
        private bool _stopped;

        private Camera(IPAddress address, CameraState state)
        {
            Address = address;
            State = state ?? new CameraState();
            _udp = new UdpClient(new IPEndPoint(address, PiProtocol.UdpPort));
            _listener = new TcpListener(address, PiProtocol.TcpPort);
            _listener.Start();
            StartHttps();
            _ = Task.Run(UdpLoop);
            _ = Task.Run(AcceptLoop);
        }

        public IPAddress Address { get; }
        public CameraState State { get; }

        /// <summary>Starts a camera on a loopback address (127.0.0.2, 127.0.0.3, …): PI on PiProtocol's ports, HTTPS on 444 and 443.</summary>
        public static Camera Start(string address, CameraState state = null) => new Camera(IPAddress.Parse(address), state);

        /// <summary>Closes the PI connections and stops listening.</summary>
        public void Stop()
        {
            if (_stopped) return;
            _stopped = true;
            _udp.Dispose();
            _listener.Stop();
            foreach (var client in _clients.Keys)
            {
                client.Dispose();
            }
            StopHttps();
        }

        public void Dispose() => Stop();

        private async Task UdpLoop()
        {
            while (true)
            {
                UdpReceiveResult received;
                try
                {
                    received = await _udp.ReceiveAsync();
                }
                catch (Exception)
                {
                    if (_stopped) return;
                    continue;
                }
                if (State.Unresponsive) continue;
                var reply = OnUdp(PiProtocol.Parse(Encoding.UTF8.GetString(received.Buffer)));
                if (reply != null)
                {
                    var data = Encoding.UTF8.GetBytes(reply);
                    await _udp.SendAsync(data, data.Length, received.RemoteEndPoint);
                }
            }
        }

        private string OnUdp(string[] m)
        {
            var versionOk = m.Length > 1 && m[1] == CommLibDefine.EV_VERSION;
            switch (m[0])
            {
                case PiProtocol.PIScan:
                    if (!versionOk || m.Length < 3) return PiProtocol.Reply(m[0], AuthenticationResult.Error);
                    if (State.NwId == null) return PiProtocol.Reply(m[0], AuthenticationResult.InvalidParameters);
                    if (State.NwId != m[2]) return PiProtocol.Reply(m[0], AuthenticationResult.ErrorNwNg);
                    var mio = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
                    _mios[mio] = true;
                    return PiProtocol.Reply(m[0], AuthenticationResult.Ok, mio);
                case PiProtocol.PIScanReg:
                    _registrationOpen = versionOk && State.NwId == null;
                    return PiProtocol.Reply(m[0], _registrationOpen ? AuthenticationResult.Ok : AuthenticationResult.Error);
                default:
                    return null;
            }
        }

        private async Task AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await _listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _clients[client] = true;
                _ = Task.Run(() => Serve(client));
            }
        }

        private async Task Serve(TcpClient client)
        {
            var session = new Session();
            try
            {
                using (client)
                using (var reader = new StreamReader(client.GetStream(), Encoding.UTF8))
                using (var writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { AutoFlush = true })
                {
                    string line;
                    while ((line = await reader.ReadLineAsync()) != null)
                    {
                        var m = PiProtocol.Parse(line);
                        if (m[0] == PiProtocol.PIClose) break;
                        if (State.Unresponsive) continue;
                        await writer.WriteAsync(OnTcp(session, m));
                    }
                }
            }
            catch (Exception)
            {
                // 接続断
            }
            finally
            {
                _clients.TryRemove(client, out _);
            }
        }

        private sealed class Session
        {
            public bool Opened;
            public bool Authenticated;
        }

        private string OnTcp(Session session, string[] m)
        {
            string Field(int i) => i < m.Length ? m[i] : null;
            var name = m[0];
            AuthenticationResult Ok(bool condition) => condition ? AuthenticationResult.Ok : AuthenticationResult.Error;
            switch (name)
            {
                case PiProtocol.PIOpen:
                    if (!_mios.TryRemove(Field(1) ?? "", out _)) return PiProtocol.Reply(name, AuthenticationResult.Error);
                    session.Opened = State.NwPassword != null && PiProtocol.Digest(Field(1), State.NwPassword) == Field(2);
                    return PiProtocol.Reply(name, session.Opened ? AuthenticationResult.Ok : AuthenticationResult.ErrorNwNg);
                case PiProtocol.PIOpenReg:
                    var register = _registrationOpen && State.NwId == null && Field(3) == CommLibDefine.EV_HASH && !string.IsNullOrEmpty(Field(1));
                    if (register)
                    {
                        State.NwId = Field(1);
                        State.NwPassword = Field(2);
                        _registrationOpen = false;
                    }
                    return PiProtocol.Reply(name, Ok(register));
            }
            if (!session.Opened)
            {
                return PiProtocol.Reply(name, AuthenticationResult.Error);
            }
            switch (name)
            {
                case PiProtocol.PIAlive:
                    return PiProtocol.Reply(name, AuthenticationResult.Ok);
                case PiProtocol.PIAuth:
                    session.Authenticated = State.Password != null && State.Id == Field(1) && State.Password == Field(2);
                    if (session.Authenticated) State.LastUuid = Field(3);
                    return PiProtocol.Reply(name, Ok(session.Authenticated));
                case PiProtocol.PIGetDate:
                    return PiProtocol.Reply(name, AuthenticationResult.Ok, PiProtocol.FormatDate(State.Date));
                case PiProtocol.PISetPassword:
                    var allowed = (State.Password == null || session.Authenticated) && !string.IsNullOrEmpty(Field(2));
                    if (allowed)
                    {
                        State.Id = Field(1);
                        State.Password = Field(2);
                    }
                    return PiProtocol.Reply(name, Ok(allowed));
            }
            if (!session.Authenticated)
            {
                return PiProtocol.Reply(name, AuthenticationResult.Error);
            }
            switch (name)
            {
                case PiProtocol.PISdInit:
                    State.Events.Clear();
                    State.SdInitCount++;
                    break;
                case PiProtocol.PIFactoryReset:
                    State.FactoryReset();
                    break;
                case PiProtocol.PIRestart:
                    State.RebootCount++;
                    break;
                case PiProtocol.PIConfigUpdate:
                    foreach (var name2 in State.ImportedConfigs.Keys)
                    {
                        if (State.ImportedConfigs.TryRemove(name2, out var data))
                        {
                            State.ConfigFiles[name2.Split('_')[0] + ".xml"] = data;
                        }
                    }
                    State.ConfigUpdateCount++;
                    break;
                case PiProtocol.PISetDate:
                    State.Date = PiProtocol.ParseDate(Field(1));
                    break;
                default:
                    return PiProtocol.Reply(name, AuthenticationResult.Error);
            }
            return PiProtocol.Reply(name, AuthenticationResult.Ok);
        }
    }
}
