/*
 * BwcManager members that no piece has, written from their callers: the default camera credentials
 * (MainIdPassSettingViewModel sets them, ISetting keeps them encoded), cancelling the running operation, the
 * check that rebooted cameras come back, and the NIC helpers the detection uses (the NIC chosen in ISetting).
 */
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using ErrorCode = Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define.ErrorCode;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    internal partial class BwcManager
    {
        /// <summary>
        /// These are backing fields for the default camera credentials. Each is set through
        /// SetProperty, so bound views see the changes.
        /// </summary>
        private string _nwAuthId;
        private string _nwAuthPass;
        private string _nwAuthConfirm;
        private bool _nwAuthAutoSet;
        private string _authId;
        private string _authPass;
        private string _authConfirm;
        private bool _authAutoSet;

        /// <summary>
        /// NW認証の既定ID/パスワード（未設定のBWCへ登録する値）
        /// </summary>
        public string NwAuthId { get => _nwAuthId; set => SetProperty(ref _nwAuthId, value); }
        /// <summary>
        /// The Confirm value is the confirmation entry for the password. LoadAuthFromSetting starts
        /// it equal to the stored password.
        /// </summary>
        public string NwAuthPass { get => _nwAuthPass; set => SetProperty(ref _nwAuthPass, value); }
        public string NwAuthConfirm { get => _nwAuthConfirm; set => SetProperty(ref _nwAuthConfirm, value); }
        /// <summary>
        /// This is the stored flag for automatically setting the NW authentication values.
        /// </summary>
        public bool NwAuthAutoSet { get => _nwAuthAutoSet; set => SetProperty(ref _nwAuthAutoSet, value); }

        /// <summary>
        /// 認証の既定ID/パスワード（パスワード未設定のBWCへ設定する値）
        /// </summary>
        public string AuthId { get => _authId; set => SetProperty(ref _authId, value); }
        /// <summary>
        /// This pair mirrors the NW pair for the administrator login that is set on cameras without
        /// a password.
        /// </summary>
        public string AuthPass { get => _authPass; set => SetProperty(ref _authPass, value); }
        public string AuthConfirm { get => _authConfirm; set => SetProperty(ref _authConfirm, value); }
        public bool AuthAutoSet { get => _authAutoSet; set => SetProperty(ref _authAutoSet, value); }

        /// <summary>
        /// 既定の認証情報が未設定（検出後の接続・認証に使う4項目のいずれかが空）
        /// </summary>
        public bool NotSetAuth => NwAuthId.IsNullOrEmpty() || NwAuthPass.IsNullOrEmpty() || AuthId.IsNullOrEmpty() || AuthPass.IsNullOrEmpty();

        /// <summary>
        /// 設定に保存された既定の認証情報を読み込む（MainIdPassSettingViewModel が DataHelper で符号化して保存した値）
        /// </summary>
        public void LoadAuthFromSetting()
        {
            // One DataHelper, keyed with SettingPassKey, decodes every stored value. Each Value
            // read has to follow its own EncodingValue assignment, or the previous field's value
            // would be read.
            var dataHelper = new DataHelper(_setting.SettingPassKey);
            dataHelper.EncodingValue = _setting.IoTUser;
            NwAuthId = dataHelper.Value;
            dataHelper.EncodingValue = _setting.IoTPassword;
            NwAuthPass = dataHelper.Value;
            // The confirmation is copied from the decoded password, so the loaded pair starts out
            // matching.
            NwAuthConfirm = NwAuthPass;
            NwAuthAutoSet = _setting.IoTAutoSet;
            dataHelper.EncodingValue = _setting.AdminUser;
            AuthId = dataHelper.Value;
            dataHelper.EncodingValue = _setting.AdminPassword;
            AuthPass = dataHelper.Value;
            AuthConfirm = AuthPass;
            AuthAutoSet = _setting.AdminAutoSet;
        }

        /// <summary>
        /// 実行中の操作を中止する（以降の操作は新しいトークンで動く）
        /// </summary>
        public void BwcOperationCancel()
        {
            // The new source is installed before the old one is cancelled. Operations read
            // _operationCancelTokenSource.Token when they start, so running ones see the
            // cancellation and any started after this call get a fresh, uncancelled token.
            var cancelTokenSource = _operationCancelTokenSource;
            _operationCancelTokenSource = new CancellationTokenSource();
            cancelTokenSource.Cancel();
            // This loops over a copy, so it is unaffected if BwcList changes while CanceledTask
            // runs.
            foreach (var bwc in BwcList.ToList())
            {
                bwc.CanceledTask();
            }
        }

        /// <summary>
        /// 再起動完了確認: 再起動待ちの後、status のBWCを検出し直して接続・認証し、finishEvent で終える。
        /// 見つからなかったBWCは切断する。
        /// </summary>
        private async Task<ErrorCode> CheckRebootBwc(BwcStatusDetail status, Action<IBwc> finishEvent, IProgress<float> progress, CancellationToken token)
        {
            try
            {
                // If no BWC has the given status, there is no wait and no detection. The finally
                // block still disconnects and reports 1, and None is returned.
                if (BwcList.Any(x => x.StatusDetail == status))
                {
                    // The reboot wait fills the first half of progress: half of the wait done
                    // reports 0.25.
                    await CommonExtensions.TaskWait(REBOOT_WAITTIME_MS, new Progress<float>(value => progress?.Report(value / 2)), token);
                    // The chosen NIC stays opened through _ipSetup until BwcUpdate finishes, and
                    // the using block releases it on exit or on an exception.
                    using (await _ipSetup.Open(_setting.NetworkInterface))
                    {
                        // Redetection fills the second half: a value of 0.5 reports 0.5 + 0.25 =
                        // 0.75.
                        await BwcUpdate(status, new Progress<float>(value => progress?.Report(0.5f + value / 2)), token, finishEvent);
                    }
                }
            }
            catch (Exception e)
            {
                AppLogger.Error("Reboot check error.", e);
                // A port already in use and a cancellation each get their own code. Any other
                // exception becomes Error.
                return e is SocketException { SocketErrorCode: SocketError.AddressAlreadyInUse }
                    ? ErrorCode.ErrorPortAlreadyUse
                    : e is OperationCanceledException ? ErrorCode.ErrorCanceled : ErrorCode.Error;
            }
            finally
            {
                // CancellationToken.None lets the disconnect run even after the operation token
                // was cancelled. This happens on success, on error and on cancellation.
                await DisconnectBwc(status, CancellationToken.None);
                progress?.Report(1);
            }
            return ErrorCode.None;
        }

        /// <summary>
        /// 選択したNIC（ISetting.NetworkInterface のMACアドレス）のIPv4アドレスとサブネットマスク
        /// </summary>
        private Tuple<IPAddress, IPAddress> GetIpAddress()
        {
            // NICs are matched on their MAC bytes. A null setting is compared as an empty array,
            // which matches only interfaces whose physical address is empty. The first IPv4
            // unicast address of the matching interfaces is taken.
            var address = NetworkInterface.GetAllNetworkInterfaces()
                .Where(nic => nic.GetPhysicalAddress().GetAddressBytes().SequenceEqual(_setting.NetworkInterface ?? new byte[0]))
                .SelectMany(nic => nic.GetIPProperties().UnicastAddresses)
                .FirstOrDefault(unicast => unicast.Address.AddressFamily == AddressFamily.InterNetwork);
            // If no IPv4 address is found, both items are null, and IsSameSubnet then returns
            // false.
            return new Tuple<IPAddress, IPAddress>(address?.Address, address?.IPv4Mask);
        }

        /// <summary>
        /// address が自分（ownIp: アドレスとサブネットマスク）と同じサブネットにあるか
        /// </summary>
        private static bool IsSameSubnet(IPAddress address, Tuple<IPAddress, IPAddress> ownIp)
        {
            // A missing address, own address or mask always gives false.
            if (address == null || ownIp?.Item1 == null || ownIp.Item2 == null)
            {
                return false;
            }
            var bytes = address.GetAddressBytes();
            var own = ownIp.Item1.GetAddressBytes();
            var mask = ownIp.Item2.GetAddressBytes();
            return bytes.Length == mask.Length && own.Length == mask.Length
                && Enumerable.Range(0, mask.Length).All(i => (bytes[i] & mask[i]) == (own[i] & mask[i]));
        }

        /// <summary>
        /// 他のBWCと同じIPアドレスを持つか（DetectionBwc の defaultIpBwcCount と同じ判定）
        /// </summary>
        private bool IsDuplication(IBwc bwc)
        {
            // Addresses are compared in string form. The count must be above 1 because bwc counts
            // itself when it is in BwcList. A BWC without an address never counts as a duplicate.
            return bwc.IpAddress != null && BwcList.Count(x => x.IpAddress != null && x.IpAddress.ToString() == bwc.IpAddress.ToString()) > 1;
        }
    }
}
