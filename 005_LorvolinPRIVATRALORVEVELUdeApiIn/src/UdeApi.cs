/*
 * Registers a camera with a remote asset server over HTTPS and tracks whether that server can be
 * reached. Connect opens and closes a raw TCP socket to the host and port taken from Address, and
 * records the outcome in IsConnected. RegistBwc posts two JSON transactions through the shared
 * Post helper: first it creates the asset, then it updates the asset's attributes. Post builds its
 * URL from the same Address. Both requests share Address and BoArea, and errors reach the
 * callbacks added by Initialize. Once Dispose runs, every property accessor throws
 * ObjectDisposedException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Newtonsoft.Json;
using Windows.Networking.Sockets;

using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;


namespace Lorvolin.PRIVATRA.LORVEVEL.UdeApiInterfaceLibrary
{
    public class UdeApi : IUdeApi, INotifyPropertyChanged
    {
        /// <summary>
        /// Set only by Dispose. It is checked at the top of each accessor, Initialize and
        /// Disconnect, so use after disposal throws instead of continuing.
        /// </summary>
        private bool _isDisposed = false;

        private string _address;
        public string Address
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(this.ToString());
                }

                return _address;
            }
            set
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(this.ToString());
                }

                // Equal values return early, so PropertyChanged fires only on an actual change.
                if (_address == value)
                {
                    return;
                }

                _address = value;
                this.RaisePropertyChanged();
            }
        }

        private string _boArea;
        /// <summary>
        /// Sent as assetArea when the asset is created, and compared together with Address in
        /// CheckSameServer.
        /// </summary>
        public string BoArea
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(this.ToString());
                }

                return _boArea;
            }
            set
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(this.ToString());
                }

                if (_boArea == value) { return; }

                _boArea = value;
                this.RaisePropertyChanged();
            }
        }

        private bool _isConnected = false;

        public bool IsConnected
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(this.ToString());
                }

                return _isConnected;
            }
            // Private, so only Connect and Disconnect change the state. The equality check stops
            // repeated Disconnect calls from raising PropertyChanged again.
            private set
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException(this.ToString());
                }

                if (value == _isConnected) { return; }

                _isConnected = value;
                this.RaisePropertyChanged();
            }
        }

        ~UdeApi()
        {
            this.Dispose();
        }

        /// <summary>
        /// Handlers are combined with +=. Calling this more than once makes every registered
        /// callback receive each error until Dispose clears them all.
        /// </summary>
        public void Initialize(Action<Exception> errorEvent)
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(this.ToString());
            }

            this._errorEvent += errorEvent;
        }

        /// <summary>
        /// Clearing the callback stops errors from being reported after disposal. Nothing else is
        /// released, because no socket or client is kept between calls.
        /// </summary>
        public void Dispose()
        {
            this._errorEvent = null;
            this._isDisposed = true;
        }

        /// <summary>
        /// Works as a reachability probe. The using block closes the socket right after the connect
        /// succeeds, so only the flag remains and Post opens its own connection.
        /// </summary>
        public async Task<bool> Connect(bool reconnect, CancellationToken token)
        {
            using (var socket = new StreamSocket())
            {
                try
                {
                    var server = this.Address.Split('/').FirstOrDefault().Split(':');
                    // Without a colon the port defaults to 443, which matches the https scheme
                    // used by Post.
                    var port = server.Length > 1 ? server[1] : "443";

                    // AsTask(token) lets cancellation abort the connect, and the cancellation then
                    // lands in the catch below like any other failure.
                    await socket.ConnectAsync(new Windows.Networking.HostName(server[0]), port).AsTask(token);
                    this.IsConnected = true;
                }
                catch
                {
                    // Any failure clears IsConnected rather than throwing. This covers a null
                    // Address, a bad host name, a refused connection and cancellation.
                    this.Disconnect();          // 모든 LAN 연결 실패
                }
            }

            // Reports the flag. A failed attempt after an earlier success returns false because
            // the catch cleared it.
            return this.IsConnected;
        }

        public void Disconnect()
        {
            if (this._isDisposed)
            {
                throw new ObjectDisposedException(this.ToString());
            }

            this.IsConnected = false;
        }

        /// <summary>
        /// Both transactions are awaited in turn, create first. The update is sent whatever the
        /// create returned.
        /// </summary>
        public async Task<bool> RegistBwc(BwcInfo bwc, CancellationToken token)
        {
            try
            {
                var ret1 = await this.CreateMinorAsset(bwc, token);
                var ret2 = await this.UpdateAttribute(bwc, token);
                // The OR yields true when either request got a success status, so the error
                // callback fires only when both failed.
                var ret = ret1 | ret2;
                if (!ret)
                {
                    this._errorEvent?.Invoke(new Exception($"<UDE> Regist error. [{bwc.SerialNumber}]"));
                }
                return ret;
            }
            catch (TaskCanceledException) { }
            catch (Exception ex)
            {
                // A cancelled token or the two-minute HttpClient timeout ends as
                // TaskCanceledException, which returns false with no report. Any other exception
                // is reported and marks the server disconnected, such as a FormatException from
                // parsing the camera fields.
                this._errorEvent?.Invoke(ex);
                this.Disconnect();
            }

            return false;
        }

        /// <summary>
        /// Two instances count as the same server when the other is an IUdeApi with equal Address
        /// and BoArea. A null server or another server type gives false.
        /// </summary>
        public bool CheckSameServer(IServerInterface server)
        {
            if (this._isDisposed)
            {
                throw new ObjectDisposedException(this.ToString());
            }

            var target = server as IUdeApi;
            return (target != null) && (target.Address == this.Address) && (target.BoArea == this.BoArea);
        }

        /// <summary>
        /// Multicast delegate built by Initialize and cleared by Dispose. It is invoked with ?., so
        /// errors are dropped when no handler is set.
        /// </summary>
        private Action<Exception> _errorEvent;


        /// <summary>
        /// Builds the CreateMinorAsset transaction. assetName joins CameraID, the model label and
        /// SerialNumber with colons; for example, camera 7 with serial A123 gives 7:BWC4000:A123.
        /// </summary>
        private async Task<bool> CreateMinorAsset(BwcInfo bwc, CancellationToken token)
        {
            var requestBody = new Request
            {
                entityType = 2,
                transaction = "CreateMinorAsset",
                parameters = new List<Request.ParameterNode>
                {
                    new Request.ParameterNode{ name = "entityType",                   value = Define.EntityType.EquipmentProfile },
                    new Request.ParameterNode{ name = "assetName",                    value = $"{bwc.CameraID}:BWC4000:{bwc.SerialNumber}" },
                    new Request.ParameterNode{ name = "assetSerialNumber",            value = bwc.SerialNumber },
                    new Request.ParameterNode{ name = "assetModelNumber",             value = bwc.Model },
                    new Request.ParameterNode{ name = "assetSubType",                 value = "BWC" },
                    new Request.ParameterNode{ name = "reasonCodeNewMaintenanceOrder", value = "BWCReasons" },       // 미연결 점검 원인코드
                    new Request.ParameterNode{ name = "reasonCodeNewRepairRequest",    value = "BWCReasons" },       // 미연결 수리 원인코드
                    new Request.ParameterNode{ name = "reasonCodeCancellingMaintenanceOrder", value = "BWCReasons" },       // 이상상태 복구시 점검 원인코드
                    new Request.ParameterNode{ name = "reasonCodeCancellingRepairRequest",    value = "BWCReasons" },       // 이상상태 복구시 수리 원인코드
                    new Request.ParameterNode{ name = "assetArea",                    value = this.BoArea },
                    new Request.ParameterNode{ name = "operator",                     value = "System" },
                },
            };

            return await this.Post(requestBody, token);
        }

        /// <summary>
        /// Builds the UpdateAttribute transaction with a nested attributes list. It throws before
        /// any request is sent if FreeSpace, NumberOfItem or VideoBitrate does not parse as a
        /// number, or if Fields has fewer than five entries.
        /// </summary>
        private async Task<bool> UpdateAttribute(BwcInfo bwc, CancellationToken token)
        {
            var requestBody = new Request
            {
                entityType = 2,
                transaction = "UpdateAttribute",
                parameters = new List<Request.ParameterNode>
                {
                    new Request.ParameterNode{ name = "assetName",                    value = $"BWC4000:{bwc.SerialNumber}" },
                    new Request.ParameterNode{ name = "assetSerialNumber",            value = bwc.SerialNumber },
                    new Request.ParameterNode
                    {
                          name = "attributes",
                          value = new List<Request.ParameterNode>
                          {
                              new Request.ParameterNode{ name = "Serial",                                     value = bwc.SerialNumber },
                              new Request.ParameterNode{ name = "Date and time of latest status notification",value = bwc.LastNotifyDate },
                              new Request.ParameterNode{ name = "Owner information",                          value = "Arbitrator" },
                              new Request.ParameterNode{ name = "Device status",                              value = 0 },
                              new Request.ParameterNode{ name = "Remaining recording capacity",               value = long.Parse(bwc.FreeSpace) },
                              new Request.ParameterNode{ name = "Accumalated number of event",                value = int.Parse(bwc.NumberOfItem) },
                              new Request.ParameterNode{ name = "SD card writing lifetime",                   value = "" },
                              new Request.ParameterNode{ name = "Remaining battery capacity",                 value = bwc.BatteryStatus },
                              new Request.ParameterNode{ name = "Devicestatus",                               value = "IMPORTFINISHED" },
                              new Request.ParameterNode{ name = "OfficerId",                                  value = bwc.OID },
                              new Request.ParameterNode{ name = "Software version",                          value = bwc.RecVersion },
                              new Request.ParameterNode{ name = "Firmware version",                          value = bwc.RecVersion },
                              new Request.ParameterNode{ name = "Battery status",                             value = bwc.BatteryStatus },
                              new Request.ParameterNode{ name = "Free space of SD card",                      value = long.Parse(bwc.FreeSpace) },
                              new Request.ParameterNode{ name = "MAC address",                                value = bwc.MACAddress },
                              new Request.ParameterNode{ name = "Audio bitrate (Recording)",                  value = 128 },
                              new Request.ParameterNode{ name = "Video bitrate (Recording)",                  value = int.Parse(bwc.VideoBitrate) },
                              new Request.ParameterNode{ name = "ipv4 address",                               value = bwc.IpAddress },
                              new Request.ParameterNode{ name = "Last upload date and time",                  value = bwc.LastUploadDate },
                              new Request.ParameterNode{ name = "Last state notification date and time",      value = bwc.LastNotifyDate },
                              new Request.ParameterNode{ name = "Latest update date and time",                value = bwc.LastUpgradeDate },
                              new Request.ParameterNode{ name = "FiveFieldNo1",                               value = bwc.Fields[0] },            // 이용자 하이어라키
                              new Request.ParameterNode{ name = "FiveFieldNo2",                               value = bwc.Fields[1] },            // 이용자 부서
                              new Request.ParameterNode{ name = "FiveFieldNo3",                               value = bwc.Fields[2] },            // 이용자 사번
                              new Request.ParameterNode{ name = "FiveFieldNo4",                               value = bwc.Fields[3] },            // 부가정보1
                              new Request.ParameterNode{ name = "FiveFieldNo5",                               value = bwc.Fields[4] },            // 부가정보2
                          }
                    },
                    new Request.ParameterNode
                    {
                        name = "operator",
                        value = "System"
                    },
                }
            };

            return await this.Post(requestBody, token);
        }

        /// <summary>
        /// Sends one transaction and reports only whether the HTTP status was in the 2xx range.
        /// Non-success statuses return false rather than throwing, while network errors and
        /// timeouts propagate to RegistBwc.
        /// </summary>
        private async Task<bool> Post(Request requestBody, CancellationToken token)
        {
            using (var client = new HttpClient())
            {
                // This timeout also bounds the whole send, and expiry surfaces as
                // TaskCanceledException.
                client.Timeout = TimeSpan.FromMilliseconds(120 * 1000);     // 2 min

                var url = $"https://{this.Address}/Service/ExecuteTransaction";
                // The body is the serialized Request, sent as UTF-8 JSON with a matching content
                // type.
                var body = new StringContent(JsonConvert.SerializeObject(requestBody), Encoding.UTF8, "application/json");
                var request = new HttpRequestMessage(HttpMethod.Post, url);
                // The user name, user id and password travel as custom headers on every request,
                // not as an Authorization header.
                request.Headers.Add("X-UserName", "System");
                request.Headers.Add("X-UserId", "System");
                request.Headers.Add("X-Password", "PASSWORD_PLACEHOLDER");
                request.Content = body;

                // The token is passed through, so cancellation aborts the send and surfaces as
                // TaskCanceledException.
                var response = await client.SendAsync(request, token);
                await response.Content.ReadAsStringAsync();

                return response.IsSuccessStatusCode;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setters raise the event
        /// without passing an argument.
        /// </summary>
        private void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
