/*
 * Carries the TCP half of the PI control protocol. Connect opens the socket and wraps it in a
 * UTF-8 writer and reader, and StartReceiver runs a background loop that reads lines. Each request
 * method goes through Request, which sends one line and waits for the reply that the loop hands
 * back. The pending slot (_pendingName, _pending) is the state they share, and _requestLock keeps
 * one request outstanding at a time. Connect must come before StartReceiver and any request.
 * StartPiAliveSender polls until Disconnect or Dispose set _closing and cancel _cts.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary.Impl
{
    /// <summary>
    /// PI制御プロトコルのTCP部分（PIOpen以降のコマンド、PIAlive、受信ループ）。電文形式はPiProtocol。
    /// 要求は1つずつ送り、受信ループが同名の応答を待ち手に渡す。
    /// </summary>
    internal class TcpCommunicator : IDisposable
    {
        private readonly Action<string> _onError;
        /// <summary>
        /// With a count of one, only one request owns the pending slot; a second caller waits in
        /// Request until the first gets its reply, times out or is cancelled.
        /// </summary>
        private readonly SemaphoreSlim _requestLock = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Cancelled by Disconnect and Dispose, which stops the PIAlive loop's delay and its
        /// request in progress.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        private TcpClient _client;
        private StreamWriter _writer;
        private StreamReader _reader;
        /// <summary>
        /// Name of the request awaiting a reply; the receiver matches incoming lines against it.
        /// </summary>
        private string _pendingName;
        private TaskCompletionSource<string[]> _pending;
        /// <summary>
        /// Set before a deliberate close so the receive and alive loops do not report the socket
        /// error it causes as a lost connection.
        /// </summary>
        private bool _closing;

        /// <param name="onError">受信した不明な電文の通知</param>
        public TcpCommunicator(Action<string> onError)
        {
            _onError = onError;
        }

        public IPAddress BwcIpAddress { get; private set; }

        public async Task Connect(IPAddress ipAddress)
        {
            // The client takes the address's own family, so both IPv4 and IPv6 addresses can
            // connect.
            _client = new TcpClient(ipAddress.AddressFamily);
            await _client.ConnectAsync(ipAddress, PiProtocol.TcpPort);
            var stream = _client.GetStream();
            // No byte-order mark, so the first line sent starts with the message name; AutoFlush
            // puts each WriteAsync on the wire at once.
            _writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true };
            _reader = new StreamReader(stream, Encoding.UTF8);
            BwcIpAddress = ipAddress;
        }

        /// <summary>
        /// 受信ループ開始。接続が切れたら onReceiveError(例外, true)。
        /// </summary>
        public void StartReceiver(Action<Exception, bool> onReceiveError)
        {
            Task.Run(async () =>
            {
                Exception error;
                try
                {
                    string line;
                    // ReadLineAsync returns null when the camera closes the stream, which ends the
                    // loop without an exception.
                    while ((line = await _reader.ReadLineAsync()) != null)
                    {
                        var message = PiProtocol.Parse(line);
                        // A local copy, so the check and TrySetResult act on the same object even
                        // if Request's finally clears the field in between.
                        var pending = _pending;
                        // Only a reply with the pending name completes it; for example, a late
                        // PIAlive reply arriving while PIAuth waits goes to _onError.
                        if (pending != null && message[0] == _pendingName)
                        {
                            _pending = null;
                            pending.TrySetResult(message);
                        }
                        else
                        {
                            _onError?.Invoke($"Unexpected PI message: {line}");
                        }
                    }
                    error = new IOException("PI connection closed by the camera.");
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // Fails any request still waiting, so it ends now instead of at its timeout.
                _pending?.TrySetException(error);
                if (!_closing)
                {
                    onReceiveError?.Invoke(error, true);
                }
            });
        }

        public async Task<AuthenticationResult> SendPIOpen(CancellationToken token, string mio, string password)
        {
            return PiProtocol.Result(await Request(token, PiProtocol.PIOpen, mio, PiProtocol.Digest(mio, password)));
        }

        /// <summary>
        /// PIAliveの定期送信開始。送信失敗・応答なしで onError（接続断）を呼び、止まる。
        /// </summary>
        public void StartPiAliveSender(Action<Exception> onError)
        {
            Task.Run(async () =>
            {
                try
                {
                    while (true)
                    {
                        await Task.Delay(PiProtocol.AliveIntervalMs, _cts.Token);
                        // A non-Ok reply, a TimeoutException or a broken connection all reach the
                        // catch; cancellation does too, but _closing is then already true.
                        if (PiProtocol.Result(await Request(_cts.Token, PiProtocol.PIAlive)) != AuthenticationResult.Ok)
                        {
                            throw new IOException("PIAlive refused by the camera.");
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (!_closing)
                    {
                        onError?.Invoke(ex);
                    }
                }
            });
        }

        public async Task Disconnect(CancellationToken token, bool sendPiClose)
        {
            // Set before Cancel so the loops woken by the cancellation see it and stay silent.
            _closing = true;
            _cts.Cancel();
            try
            {
                if (sendPiClose && _writer != null)
                {
                    // PIClose gets no reply, so it is written directly instead of through Request.
                    await _writer.WriteAsync(PiProtocol.Format(PiProtocol.PIClose));
                }
            }
            finally
            {
                // Closing the client also makes the receiver's pending read end.
                _client?.Close();
            }
        }

        public async Task<AuthenticationResult> Authenticate(string id, string pass, string uuid, CancellationToken token)
        {
            return PiProtocol.Result(await Request(token, PiProtocol.PIAuth, id, pass, uuid));
        }

        public Task<bool> ConfigUpdate(CancellationToken token) => Command(token, PiProtocol.PIConfigUpdate);

        public Task<bool> SdCardInitialize(CancellationToken token) => Command(token, PiProtocol.PISdInit);

        public Task<bool> FactoryReset(CancellationToken token) => Command(token, PiProtocol.PIFactoryReset);

        public Task<bool> SetDate(DateTime date, CancellationToken token) => Command(token, PiProtocol.PISetDate, PiProtocol.FormatDate(date));

        public Task<bool> Restart(CancellationToken token) => Command(token, PiProtocol.PIRestart);

        public async Task<Tuple<bool, DateTime>> GetDate(CancellationToken token)
        {
            var reply = await Request(token, PiProtocol.PIGetDate);
            // Reports false with MinValue unless the result is Ok and a third field holds the
            // date.
            return PiProtocol.Result(reply) == AuthenticationResult.Ok && reply.Length > 2
                ? new Tuple<bool, DateTime>(true, PiProtocol.ParseDate(reply[2]))
                : new Tuple<bool, DateTime>(false, DateTime.MinValue);
        }

        public Task<bool> SetPassword(string id, string pass, CancellationToken token) => Command(token, PiProtocol.PISetPassword, id, pass);

        /// <summary>
        /// 新規カメラへのNW-ID/パスワード登録。自前のTCP接続を開き、終われば閉じる。
        /// </summary>
        public async Task<bool> SendPIOpenReg(IPAddress ipAddress, string id, string password, CancellationToken token)
        {
            await Connect(ipAddress);
            StartReceiver((ex, isClosed) => _onError?.Invoke(ex.Message));
            try
            {
                return PiProtocol.Result(await Request(token, PiProtocol.PIOpenReg, id, password, CommLibDefine.EV_HASH)) == AuthenticationResult.Ok;
            }
            finally
            {
                // Closes without PIClose whether the request succeeded, failed or timed out.
                await Disconnect(token, false);
            }
        }

        private async Task<bool> Command(CancellationToken token, string name, params string[] fields)
        {
            // Any code other than Ok gives false, including the Error that Result returns for a
            // missing or non-numeric field.
            return PiProtocol.Result(await Request(token, name, fields)) == AuthenticationResult.Ok;
        }

        /// <summary>
        /// 要求を送り、同名の応答を待つ。応答がReplyTimeoutMs内に来なければTimeoutException。
        /// </summary>
        private async Task<string[]> Request(CancellationToken token, string name, params string[] fields)
        {
            // Checked before taking the lock, so a call made before Connect fails at once.
            if (_writer == null)
            {
                throw new InvalidOperationException("PI connection is not open.");
            }
            await _requestLock.WaitAsync(token);
            try
            {
                // Asynchronous continuations keep the caller's code off the receive loop's thread,
                // so reading is not stalled by it.
                var pending = new TaskCompletionSource<string[]>(TaskCreationOptions.RunContinuationsAsynchronously);
                // The slot is filled before writing, so even a very quick reply finds it.
                _pendingName = name;
                _pending = pending;
                await _writer.WriteAsync(PiProtocol.Format(name, fields));
                // Throws TimeoutException after ReplyTimeoutMs (10000 by default), or
                // OperationCanceledException when the token fires.
                return await pending.Task.WaitAsync(TimeSpan.FromMilliseconds(PiProtocol.ReplyTimeoutMs), token);
            }
            finally
            {
                // Clearing the slot makes a reply that arrives after a timeout count as
                // unexpected, so it cannot complete the next request.
                _pending = null;
                _requestLock.Release();
            }
        }

        public void Dispose()
        {
            // Same flags as Disconnect, but no PIClose is sent.
            _closing = true;
            _cts.Cancel();
            _client?.Dispose();
        }
    }
}
