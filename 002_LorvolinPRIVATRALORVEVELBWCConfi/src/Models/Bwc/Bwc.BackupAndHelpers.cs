/*
 * Saves and blanks sensitive configuration values so they can be put back later, and holds small
 * helpers for connection flags, list data, the network adapter lookup and MD5-based file names.
 * Backup reads the camera ID, officer data and five field values from a config manager into
 * private fields, then blanks the chosen ones. Restore writes all of them back, first recreating
 * any field entries that were blanked. Backup_DMAuth and Restore_DMAuth do the same for the DM
 * user name and password. Each Restore reads only what its Backup stored, so Backup must run
 * first.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Unity;
using Windows.Storage;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.CommonExtensions;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.CommonMethods;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    #region Class Bwc

    // BWC
    internal partial class Bwc : BindableBase, IBwc
    {
        #region Method

        #region Backup-Restore

        /// <summary>
        /// Backup info setting void items
        /// </summary>
        /// <param name="config"></param>
        private void Backup(IConfigManager config = null)
        {
            if (config == null)
            {
                config = Config;
            }
            // Each export flag is inverted, so an item that is not exported gets blanked; for
            // example, ExportField2 false passes voidField2 true.
            Backup(!_setting.ExportOfficerInfo, !_setting.ExportField1, !_setting.ExportField2, !_setting.ExportField3, !_setting.ExportField4, !_setting.ExportField5, !_setting.ExportCameraID, config);
        }

        /// <summary>
        /// Backup info
        /// </summary>
        /// <param name="voidOfficerInfo"></param>
        /// <param name="voidField1"></param>
        /// <param name="voidField2"></param>
        /// <param name="voidField3"></param>
        /// <param name="voidField4"></param>
        /// <param name="voidField5"></param>
        /// <param name="voidCameraID"></param>
        /// <param name="config"></param>
        private void Backup(bool voidOfficerInfo, bool voidField1, bool voidField2, bool voidField3, bool voidField4, bool voidField5, bool voidCameraID, IConfigManager config)
        {
            // Camera ID
            _cameraIdValue = config.Config2.SystemSettings.CameraID;

            // Officer Info
            _officerIdValue = config.Config0.LoginInfo.Login.Officers.Officer.OID;
            // All values are copied before anything is blanked below, so Restore can write them
            // back whatever the void flags were.
            _officerPasswordValue = config.Config0.LoginInfo.Login.OfficerPassword;
            _officerFirstValue = config.Config0.LoginInfo.Login.Officers.Officer.First;
            _officerMiddleValue = config.Config0.LoginInfo.Login.Officers.Officer.Middle;
            _officerLastValue = config.Config0.LoginInfo.Login.Officers.Officer.Last;

            // Field(1-5)
            _field1Value = config.Config0.GetField(config.Config2.GetAgencyIndex())?.value;
            // When GetField returns null, the ?. operator stores null, and Restore then skips that
            // value.
            _field2Value = config.Config0.GetField(config.Config2.GetUnitIndex())?.value;
            _field3Value = config.Config0.GetField(config.Config2.GetShiftIndex())?.value;
            _field4Value = config.Config0.GetField(config.Config2.GetAreaIndex())?.value;
            _field5Value = config.Config0.GetField(config.Config2.GetVehicleIDIndex())?.value;

            if (voidCameraID)
            {
                config.Config2.SystemSettings.CameraID = null;
            }
            if (voidOfficerInfo)
            {
                config.Config0.LoginInfo.Login.OfficerPassword = null;
                // The whole Officers element is removed, not only its values; Restore creates a
                // new one when it finds null.
                config.Config0.LoginInfo.Login.Officers = null;
            }

            // Field(5-1)
            _field5Index = voidField5 ? config.Config0.SetFieldNull(config.Config2.GetVehicleIDIndex()) : -1;
            // SetFieldNull's result is kept so Restore can recreate the entry there. A field that
            // is not blanked stores -1, which Restore's >= 0 checks skip. Fields are blanked from
            // 5 down to 1 and recreated from 1 up to 5.
            _field4Index = voidField4 ? config.Config0.SetFieldNull(config.Config2.GetAreaIndex()) : -1;
            _field3Index = voidField3 ? config.Config0.SetFieldNull(config.Config2.GetShiftIndex()) : -1;
            _field2Index = voidField2 ? config.Config0.SetFieldNull(config.Config2.GetUnitIndex()) : -1;
            _field1Index = voidField1 ? config.Config0.SetFieldNull(config.Config2.GetAgencyIndex()) : -1;
        }

        /// <summary>
        /// Restore info
        /// </summary>
        /// <param name="config"></param>
        private void Restore(IConfigManager config = null)
        {
            // Restore should get the same config manager that Backup read from, or the saved
            // values land in a different configuration.
            if (config == null)
            {
                config = Config;
            }
            // Camera ID
            config.Config2.SystemSettings.CameraID = _cameraIdValue;

            // Officer Info
            config.Config0.LoginInfo.Login.OfficerPassword = _officerPasswordValue;
            if (config.Config0.LoginInfo.Login.Officers == null)
            {
                // A fresh element is needed here when Backup removed Officers; otherwise the
                // existing one is reused and overwritten.
                config.Config0.LoginInfo.Login.Officers = new Config0.LoginInfoElement.LoginElement.OfficersElement();
            }
            // The officer id is set to 1 on every restore, whatever it was before.
            config.Config0.LoginInfo.Login.Officers.Officer.id = 1;
            config.Config0.LoginInfo.Login.Officers.Officer.First = _officerFirstValue;
            config.Config0.LoginInfo.Login.Officers.Officer.Middle = _officerMiddleValue;
            config.Config0.LoginInfo.Login.Officers.Officer.Last = _officerLastValue;
            config.Config0.LoginInfo.Login.Officers.Officer.OID = _officerIdValue;

            // Field(1-5)
            if (_field1Index >= 0)
            {
                // Entries are recreated before any value is written, so the GetField calls below
                // find an entry to assign to.
                config.Config0.CreateField(_field1Index, config.Config2.GetAgencyIndex());
            }
            if (_field2Index >= 0)
            {
                config.Config0.CreateField(_field2Index, config.Config2.GetUnitIndex());
            }
            if (_field3Index >= 0)
            {
                config.Config0.CreateField(_field3Index, config.Config2.GetShiftIndex());
            }
            if (_field4Index >= 0)
            {
                config.Config0.CreateField(_field4Index, config.Config2.GetAreaIndex());
            }
            if (_field5Index >= 0)
            {
                config.Config0.CreateField(_field5Index, config.Config2.GetVehicleIDIndex());
            }

            // Field(1-5)
            if (_field1Value != null)
            {
                // A field whose value was null at backup keeps whatever value CreateField gave its
                // entry.
                config.Config0.GetField(config.Config2.GetAgencyIndex()).value = _field1Value;
            }
            if (_field2Value != null)
            {
                config.Config0.GetField(config.Config2.GetUnitIndex()).value = _field2Value;
            }
            if (_field3Value != null)
            {
                config.Config0.GetField(config.Config2.GetShiftIndex()).value = _field3Value;
            }
            if (_field4Value != null)
            {
                config.Config0.GetField(config.Config2.GetAreaIndex()).value = _field4Value;
            }
            if (_field5Value != null)
            {
                config.Config0.GetField(config.Config2.GetVehicleIDIndex()).value = _field5Value;
            }
        }

        /// <summary>
        /// Backup DM auth info
        /// </summary>
        /// <param name="config"></param>
        private void Backup_DMAuth(IConfigManager config = null)
        {
            if (config == null)
            {
                config = Config;
            }
            _DMUserName = config.Config2.UEMS2Settings.DMInfo.UserName;
            _DMPassword = config.Config2.UEMS2Settings.DMInfo.Password;
            // Both credentials are cleared only after they have been copied into the private
            // fields.
            config.Config2.UEMS2Settings.DMInfo.UserName = null;
            config.Config2.UEMS2Settings.DMInfo.Password = null;
        }

        /// <summary>
        /// Restore DM auth info
        /// </summary>
        private void Restore_DMAuth()
        {
            // Writes to Config even if Backup_DMAuth was given another config manager.
            Config.Config2.UEMS2Settings.DMInfo.UserName = _DMUserName;
            Config.Config2.UEMS2Settings.DMInfo.Password = _DMPassword;
        }

        #endregion

        #region Detection Control

        /// <summary>
        /// Detect action done or not
        /// </summary>
        /// <returns></returns>
        public bool CanDetection()
        {
            if (IsDisposed)
            {
                throw new ObjectDisposedException(ToString());
            }
            // This only peeks at the semaphore: a count above zero means no detection holds it,
            // and nothing is awaited or taken.
            return _detectionSemaphore.CurrentCount > 0;
        }

        #endregion

        #region Python Server

        /// <summary>
        /// IS Correct New Version
        /// </summary>
        /// <returns></returns>
        public bool IsCorrectNewVersion()
        {
            if (IsDisposed)
            {
                throw new ObjectDisposedException(ToString());
            }
            // True only when the version stored in _newVersion equals the current Version.
            return _newVersion == Version;
        }

        #endregion

        /// <summary>
        /// Bwc is connected
        /// </summary>
        private void Connected()
        {
            // A successful connection also marks the network ID as present and
            // network-authenticated.
            ConnectedDate = DateTimeNow();
            IsConnected = true;
            HasNwId = true;
            IsNwAuthenticated = true;
        }

        /// <summary>
        /// Clear flag data
        /// </summary>
        /// <param name="clearBaseData"></param>
        private void ClearFlagData(bool clearBaseData)
        {
            IsNotWaitingUpdate = true;
            IsNotWaitingReboot = true;
            IsConnected = false;
            IsAuthenticated = false;
            IsUpdatedConfig = false;

            // With clearBaseData false, the address, subnet and detection state survive, and only
            // the session flags are reset.
            if (clearBaseData)
            {
                IsTempIp = false;
                IpAddress = null;
                IsSameSubnet = false;
                IsDetected = false;
                IsNwAuthenticated = false;
            }
        }

        /// <summary>
        /// Set config info to view list
        /// </summary>
        private void SetListConfigData()
        {
            CameraId = Config.Config2.SystemSettings.CameraID;
            OfficerId = Config.Config0.LoginInfo.Login.Officers.Officer.OID;
            VehicleId = Config.Config0.GetFieldValue(Config.Config2.GetVehicleIDIndex());
            Mode = Config.Config2.SystemSettings.EvidenceServer.sw;

            // The list order is Config0, Config0a, Config1, Config2, so index 3 holds the Config2
            // version.
            ConfigVersions = new List<string> { Config.Config0.version, Config.Config0a.version, Config.Config1.version, Config.Config2.version };

            // A configuration counts as updated when Config1 carries a non-empty serial number.
            IsUpdatedConfig = !Config.Config1.BasicInformation.SerialNumber.IsNullOrEmpty();

            if (IpAddress == null)
            {
                IsTempIp = false;
            }
            else if (Config.Config2.NetworkSettings.WiredLAN.ToList().Exists(wired => wired.Static.Addr.IPString == IpAddress.ToString()))
            {
                IsTempIp = false;
            }
            else if (Config.Config2.NetworkSettings.WirelessLAN.ToList().Exists(wireless => wireless.Static.Addr.IPString == IpAddress.ToString()))
            {
                IsTempIp = false;
            }
            else
            {
                IsTempIp = true;
            }
        }

        /// <summary>
        /// Output operation error log
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="message"></param>
        /// <param name="name"></param>
        private void OutputOperationErrorLog(Exception ex, string message = "error", [CallerMemberName] string name = "")
        {
            // The name parameter is filled with the calling member's name by CallerMemberName
            // unless a caller passes one.
            AppLogger.Error($"{LogSignature} {name} {message}.", ex);
        }

        // NIC

        /// <summary>
        /// Send ARP
        /// </summary>
        /// <returns></returns>
        private void SendArp()
        {
            // iphlpapi (SendARP) exists on Windows only; elsewhere the system resolves the address on the first contact
            if (!OperatingSystem.IsWindows()) { return; }
            // Runs only on Windows because of the guard above.
            AppLogger.Debug("Getting IP address of selected NIC.");
            var sourceIp = "";
            // The adapter service is resolved again on each call, and the cached list is refilled
            // from it.
            _nic = App.Container.Resolve<INic>();
            _nicInfoList.Clear();
            _nic.GetNicList(true).ForEach(nic => _nicInfoList.Add(nic));

            // The first adapter whose MAC text matches the selected interface supplies the source
            // address. With no match, sourceIp stays empty and srcIp becomes 0 below.
            var selectedMac = _setting.NetworkInterface.ToString();
            for (int i = 0; i < _nicInfoList.Count; i++)
            {
                if (_nicInfoList[i].MacAddress.ToString() == selectedMac)
                {
                    sourceIp = _nicInfoList[i].IpAddress.ToString();
                    break;
                }
            }

            // The four address bytes are read as an Int32 in machine byte order. IpAddress must be
            // set, or GetAddressBytes throws NullReferenceException.
            var destIp = BitConverter.ToInt32(IpAddress.GetAddressBytes(), 0);
            var srcIp = string.IsNullOrEmpty(sourceIp) ? 0 : BitConverter.ToInt32(IPAddress.Parse(sourceIp).GetAddressBytes(), 0);
            // SendARP takes a 6-byte buffer and its length by reference.
            var macAddr = new byte[6];
            var macAddrLen = macAddr.Length;
            SendARP(destIp, srcIp, macAddr, ref macAddrLen);
        }

        private static string UpdateMd5(string filename, byte[] data)
        {
            // Keeps the text before the first dot, then before the first underscore; for example,
            // cfg_old.xml with some data becomes cfg_ followed by the data's hash and .xml.
            var head = filename.Split(".").First().Split("_").First();
            var md5 = Md5Hex(data);

            return $"{head}_{md5}.xml";
        }

        private static string Md5Hex(byte[] data)
        {
            using (var md5 = MD5.Create())
            {
                // The 16-byte MD5 digest is turned into text by ToHex and lowercased.
                return md5.ComputeHash(data).ToHex(string.Empty).ToLower();
            }
        }

        private void OnException(Exception exception)
        {
            // Logs any exception passed in, prefixed with this camera's log signature.
            AppLogger.Error($"{LogSignature} EXCEPTION.", exception);
        }

        #endregion
    }

    #endregion
}
