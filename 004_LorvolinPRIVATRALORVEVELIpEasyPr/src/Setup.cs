/*
 * Wraps a pair of UDP sockets to run a discover-and-configure exchange with devices on the local
 * network. Open binds a receive socket on a fixed local port and a broadcast send socket bound to
 * the IPv4 address of the local adapter with the given MAC. It then starts one background receive
 * loop that decodes each datagram and raises an internal packet event. Start broadcasts lookup
 * commands while a filter on that event turns matching replies into DetectData callbacks; SetupIp
 * sends configuration commands and waits on the same event for a reply from the target MAC. Open
 * must be called before Start or SetupIp, since both send through the socket it creates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary
{
    /// <summary>
    ///     ご希望のMACアドレスに設定するためのAPI
    /// </summary>
    public class Setup : ISetup
    {
        #region Private Field
        /// <summary>
        ///     破棄フラグ
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        ///     受信Udp
        /// </summary>
        private UdpClient _recvUdp;

        /// <summary>
        ///     送信Udp
        /// </summary>
        private UdpClient _sendUdp;

        /// <summary>
        ///     非同期キャンセル発生ルータ
        /// </summary>
        private CancellationTokenSource _taskCancelTokenSource = new CancellationTokenSource();

        /// <summary>
        ///     パケットID
        /// </summary>
        private ushort _packetId;

        /// <summary>
        ///     GW-CM CamIDからIPアドレスを取得するために使用
        /// </summary>
        private byte[] _localMac;

        /// <summary>
        ///     受信用セマフォ
        /// </summary>
        private SemaphoreSlim _receiveSemaphore = new SemaphoreSlim(1, 1);

        /// <summary>
        ///     受信イベントデリゲート
        /// </summary>
        private event Action<Command.CommandPacket> _receiveEvent;

        /// <summary>
        ///     MACセットアップ中扉用MACアドレス受信イベント
        /// </summary>
        private event Action<DetectData> _detectionEvent;

        /// <summary>
        ///     受信エラーイベントデリゲート
        /// </summary>
        private event Action<Exception> _errorEvent;

        /// <summary>
        ///     Openを呼んだオブジェクトのリスト
        /// </summary>
        private List<IDisposable> _openObject = new List<IDisposable>();
        #endregion

        #region Constructor & Destructor
        /// <summary>
        ///     デストラクタ
        /// </summary>
        ~Setup()
        {
            Dispose();
        }

        /// <summary>
        ///     IDisposableメソッド
        /// </summary>
        public void Dispose()
        {
            // Stop is skipped once disposed because it throws ObjectDisposedException then, so a
            // second Dispose, or the finalizer after Dispose, still gets through to the cleanup
            // below.
            if (!_isDisposed)
            {
                Stop();
            }

            // Cancelling the token makes the receive loop exit at its next check; closing the
            // sockets below also faults a pending ReceiveAsync, which ends the loop through its
            // general catch.
            _taskCancelTokenSource.Cancel();
            _recvUdp?.Close();
            _sendUdp?.Close();
            _recvUdp = null;
            _sendUdp = null;
            _receiveEvent = null;
            _isDisposed = true;
        }
        #endregion

        #region Interface Method
        /// <summary>
        ///     外部制御
        /// </summary>
        /// <param name="macAddress">ローカルのMACアドレス</param>
        /// <returns>外部制御用オブジェクト(Disposeするとリソース解放されます)</returns>
        public async Task<IDisposable> Open(byte[] macAddress)
        {
            // Sockets are created only by an Open call made while none exist; later calls just
            // hand out another handle sharing the same sockets.
            if (_recvUdp == null)
            {
                // Cancels any earlier receive loop and waits for it to release the semaphore, so
                // the loop started below is the only one reading the socket; the semaphore is
                // released straight away so StartReceiver can take it.
                _taskCancelTokenSource.Cancel();
                await _receiveSemaphore.WaitAsync();
                _receiveSemaphore.Release();
                _taskCancelTokenSource = new CancellationTokenSource();
                _localMac = macAddress;
                _recvUdp  = new UdpClient(Define.UDP_LOCAL_PORT);
                // The send socket is bound to the local adapter's IPv4 address found by MAC, so
                // broadcasts leave through that adapter; Connect fixes the broadcast destination
                // so SendCommandAsync needs no endpoint. When the MAC has no adapter or no IPv4
                // address, the receive socket is closed again, so a later Open starts afresh.
                try
                {
                    _sendUdp = new UdpClient(new IPEndPoint(GetIpAddress(macAddress), Define.UDP_REMOTE_PORT))
                    {
                        EnableBroadcast = true,
                    };
                }
                catch
                {
                    _recvUdp.Dispose();
                    _recvUdp = null;
                    throw;
                }
                _sendUdp.Connect(new IPEndPoint(Define.UDP_REMOTE_SEND_ADDRESS, Define.UDP_REMOTE_SEND_PORT));
                StartReceiver(_taskCancelTokenSource.Token);
            }

            // Each caller gets its own handle, while the sockets are shared and counted through
            // _openObject. For example, after two Open calls, disposing one handle leaves a count
            // of 1 and keeps the sockets; disposing the second reaches 0 and closes both, which
            // also ends the receive loop.
            DisposeObserver observer = new DisposeObserver();
            _openObject.Add(observer);
            observer.Disposed += x =>
            {
                _openObject.Remove(x);
                if (_openObject.Count != 0) return;
                
                _recvUdp?.Dispose();
                _recvUdp = null;
                _sendUdp?.Dispose();
                _sendUdp = null;
                _receiveEvent = null;
            };
            return observer;
        }

        /// <summary>
        ///     扉検出通信
        /// </summary>
        /// <param name="detectionEvent">MACセットアップ中扉用MACアドレス受信イベント</param>
        /// <param name="token">処理を中止するにはtokenのCancelを呼び出す</param>
        /// <param name="errorEvent">エラー発生時呼び出し</param>
        /// <returns>エラーコード</returns>
        public async Task<ErrorCode> Start(
            Action<DetectData> detectionEvent, CancellationToken token, Action<Exception> errorEvent = null)
        {
            // Stop first clears any handlers from an earlier Start, so only the handlers passed
            // here receive results; they stay subscribed after this method returns, so detections
            // keep arriving until the next Start or Stop.
            Stop();
            _errorEvent += errorEvent;
            _detectionEvent += detectionEvent;
            try
            {
                // Broadcasts the lookup command LOOKUP_SEND_COUNT times, advancing the packet ID
                // after each send and pausing between sends; replies are not awaited here but
                // arrive through the receive loop's filter.
                for (int i = 1; i <= Define.LOOKUP_SEND_COUNT; i++)
                {
                    if (token.IsCancellationRequested)
                    {
                        break;
                    }

                    await Command.SendCommandAsync(
                        _sendUdp, 13, new byte[6], _localMac, _packetId, token);
                    IncrementPacketId();
                    await Task.Delay(Define.LOOKUP_SEND_INTERVAL_MS, token);
                }
            }
            catch (TaskCanceledException)
            {
                // キャンセル時はCatchせず正常終了させる
            }
            catch (Exception e)
            {
                // Only the caller's own handler is told of the failure here, and the method also
                // reports it by returning ErrorCode.Error; cancellation instead ends with
                // ErrorCode.None.
                errorEvent?.Invoke(e);
                return ErrorCode.Error;
            }

            return ErrorCode.None;
        }

        /// <summary>
        ///     検出通信ストップ
        /// </summary>
        public void Stop()
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(ToString());
            }

            _errorEvent = null;
            _detectionEvent = null;
        }

        /// <summary>
        ///     ご希望のMACアドレスに設定する
        /// </summary>
        /// <param name="macAddress">設定するMACアドレス</param>
        /// <param name="ipAddress">ルーターへ接続するPC側のIPアドレス</param>
        /// <param name="subnet">subnet</param>
        /// <param name="token">外部から中止処理を呼ぶための変数</param>
        /// <returns>終了時にTrueを返す。外部から中止しても結果を判定する必要はないため例外はThrowしない</returns>
        public async Task<bool> SetupIp(byte[] macAddress, IPAddress ipAddress, IPAddress subnet, CancellationToken token)
        {
            // 指定時刻まで受信機器を探す
            try
            {
                // Each round sends the configuration request carrying the new IP and subnet, then
                // waits up to SETUPIP_RECV_TIMEOUT_MS for any packet whose ClientMac equals the
                // target; a null result from a timeout falls through to the delay and the next
                // round.
                for (int i = 1; i <= Define.SETUPIP_SEND_COUNT; i++)
                {
                    if (token.IsCancellationRequested)
                    {
                        break;
                    }

                    // MACセットアップ要求送信
                    await Command.SendCommandAsync(
                        _sendUdp, 2, macAddress, _localMac, _packetId, token, ipAddress, subnet);
                    IncrementPacketId();

                    // 受信応答を待つ
                    var recvPacket = await WaitReceiveAsync(macAddress, token);

                    // 取得成功
                    if (recvPacket != null)
                    {
                        // MAC取得成功(EZマルチキャストが有効な状態)
                        if (recvPacket.Operation == 3)
                        {
                            // An operation 3 reply is answered with the operation 4 command
                            // SETUPIP_ACKSEND_COUNT times, and success is then reported even if
                            // cancellation cut the acknowledgements short.
                            for (int j = 1; j <= Define.SETUPIP_ACKSEND_COUNT; j++)
                            {
                                if (token.IsCancellationRequested)
                                {
                                    break;
                                }

                                // MAC設定応答送信
                                await Command.SendCommandAsync(_sendUdp, 4, macAddress, _localMac, _packetId, token);
                                IncrementPacketId();
                                await Task.Delay(Define.SETUPIP_ACKSEND_INTERVAL_MS, token);
                            }

                            return true;
                        }

                        // 設定失敗
                        if (recvPacket.RecvIpAddress.ToString() == ipAddress.ToString())
                        {
                            // Reached when the reply is not operation 3 but reports the requested
                            // address, compared as strings; this is also treated as success.
                            return true;
                        }
                    }

                    // Any other reply, or none, leads to the next round; after SETUPIP_SEND_COUNT
                    // rounds the method returns false.
                    await Task.Delay(Define.SETUPIP_SEND_INTERVAL_MS, token);
                }
            }
            catch (TaskCanceledException)
            {
                // キャンセル時はCatchせず正常終了させる
            }
            catch (Exception e)
            {
                // _errorEvent is set only by Start, so outside a detection run this failure goes
                // to no handler and only the false result remains.
                _errorEvent?.Invoke(e);
            }

            return false;
        }
        #endregion
        
        #region PrivateMethod
        /// <summary>
        ///     受信udpをStartAsyncでwhile Trueで動かし受信処理を分ける
        /// </summary>
        /// <param name="token">受信待ち中断を知らせるトークン</param>
        private async void StartReceiver(CancellationToken token)
        {
            // Each call adds this filter to _receiveEvent. Only operation 14 packets whose model
            // name matches and whose ServerMac equals the local MAC, compared element by element,
            // become DetectData for the current detection handler.
            _receiveEvent += packet =>
            {
                if (packet?.Operation == 14 &&
                    packet.ModelName == Define.BWCMK4_MODELNAME &&
                    StructuralComparisons.StructuralEqualityComparer.Equals(packet.ServerMac, _localMac))
                {
                    _detectionEvent?.Invoke(new DetectData
                    {
                        MacAddress = packet.ClientMac,
                        SerialNumber = packet.SerialNumber,
                        Version = packet.Version,
                        IpAddress = packet.IpAddress,
                        IsDhcp = packet.IsDhcp,
                    });
                }
            };

            try
            {
                // If another loop still holds the semaphore, this call returns without reading, so
                // only one loop reads the socket at a time.
                if (_receiveSemaphore.CurrentCount > 0)
                {
                    await _receiveSemaphore.WaitAsync(token);
                    try
                    {
                        while (!token.IsCancellationRequested)
                        {
                            try
                            {
                                // ReceiveAsync takes no token, so a cancel is noticed only after
                                // the next datagram arrives or when the socket is closed.
                                UdpReceiveResult recvResult = await _recvUdp.ReceiveAsync();
                                if (recvResult.Buffer.Length == 0)
                                {
                                    continue;
                                }

                                // A malformed packet raises ProtocolViolationException, which is
                                // reported and skipped so the loop keeps running; any other
                                // failure, including the socket being closed, is reported and ends
                                // the loop.
                                try
                                {
                                    Command.CommandPacket packet = await Command.AnalyzePacketAsync(
                                        recvResult.Buffer.ToList(), recvResult.RemoteEndPoint.Address, token);
                                    
                                    // Raising _receiveEvent feeds both the detection filter and
                                    // any SetupIp waiter.
                                    _receiveEvent?.Invoke(packet);
                                }
                                catch (ProtocolViolationException e)
                                {
                                    _errorEvent?.Invoke(e);
                                }
                            }
                            catch (Exception e)
                            {
                                _errorEvent?.Invoke(e);
                                break;
                            }
                        }
                    }
                    finally
                    {
                        // Releasing in finally lets a later Open, which waits on this semaphore,
                        // go on after the loop ends by any path.
                        _receiveSemaphore.Release();
                    }
                }
            }
            catch (TaskCanceledException)
            {
                // キャンセル時はCatchせず正常終了させる
            }
        }

        /// <summary>
        ///     パケットIDの加算
        /// </summary>
        private void IncrementPacketId()
        {
            // Increments under a lock on the send socket; with the default unchecked arithmetic
            // the ID wraps from 65535 to 0.
            lock (_sendUdp)
            {
                _packetId++;
            }
        }

        /// <summary>
        ///     MACアドレスからIPアドレスを取得する
        /// </summary>
        /// <param name="macAddress">MACアドレス</param>
        /// <returns>IPアドレス、取得できない場合はnull</returns>
        private IPAddress GetIpAddress(byte[] macAddress)
        {
            // SingleOrDefault yields null when no adapter has this MAC and throws when more than
            // one does; for the match, the first IPv4 unicast address is returned, or null when it
            // has none.
            NetworkInterface info =
                NetworkInterface.GetAllNetworkInterfaces()
                    .SingleOrDefault(i => i.GetPhysicalAddress().GetAddressBytes().SequenceEqual(macAddress));

            return info?.GetIPProperties().UnicastAddresses
                        .Where(address => address.Address.AddressFamily == AddressFamily.InterNetwork)
                        .FirstOrDefault()?.Address;
        }

        /// <summary>
        ///     MACに対する受信コマンドが届くまで待つ
        /// </summary>
        /// <param name="macAddress">送信先のMACアドレス</param>
        /// <param name="token">MACアドレス受信後処理終了させる</param>
        /// <returns>受信したコマンドパケット</returns>
        private Task<Command.CommandPacket> WaitReceiveAsync(byte[] macAddress, CancellationToken token)
        {
            // Runs on a worker thread because CountdownEvent.Wait blocks. The local handler
            // records a packet from the target MAC and signals once; later matches only overwrite
            // recvPacket. Wait returns on the signal or after SETUPIP_RECV_TIMEOUT_MS, leaving
            // null on timeout, and after either, or a cancel, the handler is unsubscribed.
            return Task.Run(
                () =>
                {
                    Command.CommandPacket recvPacket = null;
                    using CountdownEvent countdown = new CountdownEvent(1);
                    void Receive(Command.CommandPacket packet)
                    {
                        if (packet != null && packet.ClientMac.SequenceEqual(macAddress))
                        {
                            recvPacket = packet;
                            if (!countdown.IsSet)
                            {
                                countdown.Signal();
                            }
                        }
                    }

                    _receiveEvent += Receive;
                    try
                    {
                        countdown.Wait(Define.SETUPIP_RECV_TIMEOUT_MS, token);
                    }
                    finally
                    {
                        _receiveEvent -= Receive;
                    }
                    return recvPacket;
                },
                token);
        }

        /// <summary>
        ///     Disposed通知用
        /// </summary>
        private class DisposeObserver : IDisposable
        {
            /// <summary>
            ///     破棄時に呼び出されるイベント
            /// </summary>
            public event Action<IDisposable> Disposed;
    
            /// <summary>
            ///     デストラクタ
            /// </summary>
            ~DisposeObserver()
            {
                Dispose();
            }

            /// <summary>
            ///     IDisposableインターフェースメソッド
            /// </summary>
            public void Dispose()
            {
                // Raises Disposed once and then clears it, so a repeated Dispose does nothing;
                // suppressing finalization stops the finalizer from firing it again.
                Disposed?.Invoke(this);
                Disposed = null;
                GC.SuppressFinalize(this);
            }
        }
        #endregion
    }
}
