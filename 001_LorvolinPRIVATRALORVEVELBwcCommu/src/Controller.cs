/*
 * Runs a device session over three channels: a UDP scan that yields a value for the TCP open, a
 * TCP communicator that carries commands, keep-alives and asynchronous errors, and HTTP transfers
 * addressed to the TCP peer's IP address. Connect must succeed before Authenticate or any command
 * can work, because they all go through _tcp. Connect and SetNwid both call Disconnect first, so
 * each new session replaces the previous one. Failures are passed to an error callback, and most
 * methods turn exceptions into a false, Error or null result instead of throwing.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary.Impl;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Windows.Storage;
namespace Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary
{
    /// <summary>
    /// コントローラークラス
    /// コマンド送信、イベント受信を行う
    /// </summary>
    public class Controller : IController
    {
        /// <summary>
        /// Set only at the end of Dispose. Methods that check it throw ObjectDisposedException once
        /// it is true.
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// Holds the UDP client for a scan. After the using block ends, the field still refers to
        /// that client until Disconnect closes it or CanceledTask clears it.
        /// </summary>
        private UdpClient _udp;

        private TcpCommunicator _tcp;
        /// <summary>
        /// Becomes true only after PIOpen returns Ok and the 2000 ms wait has passed. Disconnect
        /// resets it.
        /// </summary>
        private bool _isConnected;
        /// <summary>
        /// Reset to false by each successful Connect, so every new session must authenticate again.
        /// </summary>
        private bool _isAuthenticated;
        /// <summary>
        /// Set by Connect and cleared by Disconnect. The TCP callbacks read this field when they
        /// fire, so errors raised after Disconnect reach no handler.
        /// </summary>
        private event Action<Exception, bool> _errorEvent;
        /// <summary>
        /// Created anew by each GetEvent call so that Disconnect can cancel a download that is
        /// still running.
        /// </summary>
        private CancellationTokenSource _getEventCancelTokenSource;

        /// <summary>
        /// Shared by every HttpCommunicator call. The validation callback returns true for every
        /// certificate, so https requests to the device proceed whatever the certificate errors,
        /// and no proxy is used.
        /// </summary>
        private HttpClientHandler _httpClientHandler = new HttpClientHandler
        {
            // https通信の証明書の無効化
            ServerCertificateCustomValidationCallback = (message, cert, chain, errors) => true
            , UseProxy = false
        };

        /// <inheritdoc />
        ~Controller()
        {
            // The finalizer only releases resources. It does not call Disconnect, so no PIClose is
            // sent.
            _udp?.Dispose();
            _tcp?.Dispose();
            _httpClientHandler?.Dispose();
        }
        /// <inheritdoc />
        public void Dispose()
        {
            void Exec()
            {
                // Disconnect(true) sends PIClose. The token comes from a fresh source that is
                // never cancelled.
                Disconnect(true, new CancellationTokenSource().Token).Wait();
            }
            // Runs the async disconnect on the thread pool and blocks until it ends, so the
            // synchronous Dispose returns only after teardown.
            Task.Run(Exec).Wait();
            _udp?.Dispose();
            _udp = null;
            _tcp?.Dispose();
            _tcp = null;
            // Set last because Disconnect, called above, throws once this flag is true.
            _isDisposed = true;
        }

        /// <summary>
        /// CancelとなったTaskで終了されるtaskに対して置かれる。使用したリソースをリリースできる。
        /// </summary>
        public void CanceledTask()
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(ToString());
            }
            // Releases only the UDP client left by a cancelled scan; the TCP session is not
            // touched.
            _udp?.Close();
            _udp?.Dispose();
            _udp = null;
        }

        public async Task<Tuple<AuthenticationResult, string>> Connect(IPAddress ipAddress, Action<Exception, bool> errorEvent, string id, string password, CancellationToken token)
        {
            var returnLog = "";
            try
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(ToString());
                }

                // Tears down any earlier session without PIClose. This also clears _errorEvent,
                // which is why the new callback is stored afterwards.
                await Disconnect(false, token);
                _errorEvent = errorEvent;
                string sentMio;
                using (_udp = UdpCommunicator.CreateUdp())
                {
                    // Item1 is the status, Item2 the value PIOpen needs, and Item3 log text. Ok
                    // keeps Item2, Error throws into the catch below, and any other status returns
                    // at once without opening TCP.
                    var result = await UdpCommunicator.SendPiScan(_udp, ipAddress, id);
                    returnLog += result.Item3;
                    if (result.Item1 == AuthenticationResult.Ok)
                    {
                        // ここでsentMioを取得しておく。
                        sentMio = result.Item2;
                    }
                    else if (result.Item1 == AuthenticationResult.Error)
                    {
                        throw new Exception($"PIScan send error. {result.Item3}");
                    }
                    else
                    {
                        return new Tuple<AuthenticationResult, string>(result.Item1, returnLog);
                    }
                }

                // Plain error strings from the communicator are reported as non-fatal (false).
                _tcp = new TcpCommunicator(errorMessage =>
                {
                    _errorEvent?.Invoke(new Exception(errorMessage), false);
                });
                await _tcp.Connect(ipAddress);
                _tcp.StartReceiver((ex, isClosed) =>
                {
                    _errorEvent?.Invoke(ex, isClosed);
                });
                var openResult = await _tcp.SendPIOpen(token, sentMio, password);
                if (openResult == AuthenticationResult.Ok)
                {
                    // Keep-alive failures are reported with true, marking the session as lost.
                    _tcp.StartPiAliveSender(ex =>
                    {
                        _errorEvent?.Invoke(ex, true);
                    });
                    await Task.Delay(2000);
                    _isConnected = true;
                    _isAuthenticated = false;
                    sentMio = null;
                }
                else
                {
                    // ErrorNwNg is returned without throwing, which leaves the TCP session open.
                    // Every other failure throws.
                    if (openResult != AuthenticationResult.ErrorNwNg)
                    {
                        throw new Exception($"PIOpen send error. {returnLog}");
                    }

                    // Nw中のNGは通信を止めない。
                    return new Tuple<AuthenticationResult, string>(openResult, returnLog);
                }
            }
            catch (Exception ex)
            {
                // Wraps the collected log as the message and calls the errorEvent parameter with
                // true. Execution then falls through to the return below; _isConnected is still
                // false there, so the result is Error.
                var newException = new Exception(returnLog, ex);
                errorEvent(newException, true);
            }

            // The success path reaches here with _isConnected true and returns Ok with the log.
            return new Tuple<AuthenticationResult, string>(_isConnected ? AuthenticationResult.Ok : AuthenticationResult.Error, returnLog);
        }

        public async Task Disconnect(bool sendPiClose, CancellationToken token)
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(ToString());
            }

            // Cancels any running GetEvent before the session state is cleared.
            _getEventCancelTokenSource?.Cancel();
            _errorEvent = null;
            _isConnected = false;
            // Exceptions while closing are swallowed, so callers such as Connect can always
            // continue.
            try
            {
                _udp?.Close();
                if (_tcp != null)
                {
                    await _tcp.Disconnect(token, sendPiClose);
                    _tcp.Dispose();
                    _tcp = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 認証
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="pass">パスワード</param>
        /// <param name="uuid">UUID</param>
        public async Task<AuthenticationResult> Authenticate(string id, string pass, string uuid, CancellationToken token)
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(ToString());
            }

            // Requires a connected session. Once authenticated, repeat calls return Ok without
            // contacting the device.
            if (!_isConnected)
            {
                return AuthenticationResult.Error;
            }

            if (_isAuthenticated)
            {
                return AuthenticationResult.Ok;
            }

            try
            {
                var authResult = await _tcp.Authenticate(id, pass, uuid, token);
                // Only Ok marks the session as authenticated, so a failed attempt can be retried.
                _isAuthenticated = authResult == AuthenticationResult.Ok;
                return authResult;
            }
            catch (Exception ex)
            {
                _errorEvent?.Invoke(ex, false);
                return AuthenticationResult.Error;
            }
        }

        /// <summary>
        /// Shared wrapper for simple TCP commands: the delegate receives the token, and any
        /// exception goes to _errorEvent as non-fatal and yields false.
        /// </summary>
        private async Task<bool> CommonCommand(Func<CancellationToken, Task<bool>> commandMethod, CancellationToken token)
        {
            try
            {
                var result = await commandMethod(token);
                return result;
            }
            catch (Exception ex)
            {
                _errorEvent?.Invoke(ex, false);
                return false;
            }
        }

        public async Task<bool> ConfigUpdate(CancellationToken token)
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(ToString());
            }

            var result = await CommonCommand(x => _tcp.ConfigUpdate(x), token);
            return result;
        }

        public async Task<bool> SdCardInitialize(CancellationToken token)
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(ToString());
            }

            return await CommonCommand(x => _tcp.SdCardInitialize(x), token);
        }

        public async Task<bool> FactoryReset(CancellationToken token)
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(ToString());
            }

            return await CommonCommand(x => _tcp.FactoryReset(x), token);
        }

        public async Task<bool> SetDate(DateTime date, CancellationToken token)
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(ToString());
            }

            var result = await CommonCommand(x => _tcp.SetDate(date, x), token);
            return result;
        }

        public async Task<bool> Reboot(CancellationToken token)
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(ToString());
            }

            var result = await CommonCommand(async x => await _tcp.Restart(x), token);
            return result;
        }

        public async Task<Tuple<bool, DateTime>> GetDate(CancellationToken token)
        {
            try
            {
                // On exception the result is (false, DateTime.MinValue).
                var response = await _tcp.GetDate(token);
                return response;
            }
            catch (Exception ex)
            {
                _errorEvent?.Invoke(ex, false);
                return new Tuple<bool, DateTime>(false, DateTime.MinValue);
            }
        }

        /// <summary>
        /// 新規Wifi接続用登録
        /// </summary>
        public async Task<bool> SetNwid(IPAddress ipAddress, Action<Exception> errorEvent, string id, string password, CancellationToken token)
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(ToString());
            }

            // Registration flow: disconnect, send PIScanReg over UDP, then send PIOpenReg on a
            // fresh TCP communicator. _errorEvent was cleared by Disconnect, so the communicator's
            // string errors reach no handler here.
            var ret = false;
            Exception exception = null;
            try
            {
                await Disconnect(false, token);

                using (_udp = UdpCommunicator.CreateUdp())
                {
                    var response = await UdpCommunicator.SendPiScanReg(_udp, ipAddress);
                    if (!response)
                    {
                        throw new Exception($"PIScanReg send error.");
                    }
                }

                _tcp = new TcpCommunicator(errorMessage =>
                {
                    _errorEvent?.Invoke(new Exception(errorMessage), false);
                });

                var openResult = await _tcp.SendPIOpenReg(ipAddress, id, password, token);
                ret = openResult;
            }
            catch (Exception ex)
            {
                errorEvent.Invoke(ex);
                ret = false;
            }
            // The final Disconnect always runs after the attempt. Its exception is held until ret
            // has been computed.
            try
            {
                // 念のため
                await Disconnect(false, token);
            }
            catch (Exception e)
            {
                exception = e;
            }

            if (exception != null)
            {
                // Rethrows with the original stack trace rather than returning ret.
                ExceptionDispatchInfo.Capture(exception).Throw();
            }

            return ret;
        }

        /// <summary>
        /// パスワードの登録
        /// </summary>
        public async Task<bool> SetPassword(string id, string pass, CancellationToken token)
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(ToString());
            }

            return await CommonCommand(x => _tcp.SetPassword(id, pass, x), token);
        }

        public async Task<Tuple<bool, string>> GetConfigAndLog(List<Tuple<string, byte[]>> configs,
            List<Tuple<string, byte[]>> logs, CancellationToken token)
        {
            try
            {
                // Clears both lists first so they hold only this call's results. The HTTP target
                // is _tcp.BwcIpAddress, so a connected session is needed.
                configs?.Clear();
                logs?.Clear();
                return await HttpCommunicator.GetConfigAndLog(_tcp.BwcIpAddress, configs, logs, token, _httpClientHandler);
            }
            catch (Exception ex)
            {
                _errorEvent?.Invoke(ex, false);
                return new Tuple<bool, string>(false, $"Exception. {ex}");
            }
        }

        public async Task<Tuple<bool, string>> GetEvent(IStorageFolder outputDir
            , List<Tuple<string, long, string>> events, CancellationToken token
            , IProgress<float> progress, string[] selectedEvent)
        {
            try
            {
                // The linked token fires when either the caller's token or Disconnect's cancel
                // does.
                _getEventCancelTokenSource = new CancellationTokenSource();
                var cts = CancellationTokenSource.CreateLinkedTokenSource(token, _getEventCancelTokenSource.Token);

                events.Clear();
                return await HttpCommunicator.GetEvent(_tcp.BwcIpAddress, outputDir, events, cts.Token, progress, _httpClientHandler, selectedEvent);
            }
            catch (OperationCanceledException)
            {
                // Cancellation returns (false, "Operation Canceled") without calling the error
                // callback. Other exceptions do call it.
                return new Tuple<bool, string>(false, "Operation Canceled");
            }
            catch (Exception ex)
            {
                _errorEvent?.Invoke(ex, false);
                return new Tuple<bool, string>(false, $"Exception. {ex}");
            }
        }

        public async Task<bool> SetFile(List<Tuple<string, byte[]>> files, bool isConfig, CancellationToken token)
        {
            try
            {
                // Uploads the named byte arrays as config or log files. Any exception is reported
                // and gives false.
                return await HttpCommunicator.SetFile(_tcp.BwcIpAddress, files, isConfig, token, _httpClientHandler);
            }
            catch (Exception ex)
            {
                _errorEvent?.Invoke(ex, false);
                return false;
            }
        }

        public async Task<string> GetLicense(CancellationToken token)
        {
            try
            {
                // Any exception is reported and the result is null instead of license text.
                return await HttpCommunicator.GetLicense(_tcp.BwcIpAddress, token, _httpClientHandler);
            }
            catch (Exception ex)
            {
                _errorEvent?.Invoke(ex, false);
                return null;
            }
        }
    }
}
