/*
 * Wraps one server interface at a time, forwards connect and disconnect to it, and registers
 * cameras by turning each camera's configuration into a BwcInfo record and sending it. Replacing
 * the interface always disposes the previous one first. Both registration paths return false
 * without contacting the server while it is not connected. File registration reuses a single dummy
 * camera from the factory: it is reset to defaults once, then each entry's model, serial and MAC
 * overwrite it before it is sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Prism.Mvvm;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server
{
    internal class Server : BindableBase, IServer
    {
        #region Property

        /// <summary>
        /// Used only to create the dummy camera that file registration fills in for each entry.
        /// </summary>
        private IFactory _factory = null;
        private IServerInterface _interface = null;
        private bool _isSelected = false;

        public IServerInterface Interface
        {
            get => _interface;
            private set => SetProperty(ref _interface, value);
        }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        #endregion
        #region Method

        /// <summary>
        /// Forwards to Dispose, so the current interface is released when the object is collected.
        /// </summary>
        ~Server()
        {
            Dispose();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Server(IFactory factory, IServerInterface serverInterface)
        {
            _factory = factory;

            SetInterface(serverInterface);
        }

        /// <summary>
        /// 解放
        /// </summary>
        public void Dispose()
        {
            Interface?.Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A null argument leaves Interface null and skips Initialize. The error callback reads
        /// Interface when it fires, so it logs the type of whichever interface is current at that
        /// moment.
        /// </summary>
        public void SetInterface(IServerInterface serverInterface)
        {
            Interface?.Dispose();
            Interface = serverInterface;
            Interface?.Initialize(exception =>
            {
                AppLogger.Error($"Server interface error. [{Interface.GetType()}]", exception);
            });
        }

        /// <summary>
        /// サーバー接続
        /// </summary>
        public async Task<bool> Connect(CancellationToken token, bool reconnect = false)
        {
            var result = await Interface.Connect(reconnect, token);
            return result;
        }

        /// <summary>
        /// サーバー切断
        /// </summary>
        public void Disconnect()
        {
            Interface?.Disconnect();
        }

        /// <summary>
        /// BWC登録(IPアドレス)
        /// </summary>
        public async Task<bool> RegistBwc(IBwc bwc, CancellationToken token)
        {
            // Not being connected gives the same false result as a failed registration.
            if (!Interface.IsConnected)
                return false;

            var result = await Interface.RegistBwc(ConvertToBwcInfo(bwc), token);
            return result;
        }

        /// <summary>
        /// BWC登録(ファイル)
        /// </summary>
        public async Task<bool> RegistBwcFile(List<Tuple<string, string, string>> bwcListInfo, ISetting setting, CancellationToken token)
        {
            // Each tuple holds the model name, the serial number and a hyphen-separated MAC
            // address, in that order.
            if (!Interface.IsConnected)
                return false;

            try
            {
                var result = true;
                // One camera object serves every entry and is disposed when the try block ends.
                using var bwc = _factory.CreateBwcDummy();

                // Runs once, so fields that no entry sets keep their defaults, while the fields
                // set below are overwritten by each new entry.
                await bwc.Config.SetDefault();

                foreach (var x in bwcListInfo)
                {
                    bwc.Config.Config1.BasicInformation.ModelName = x.Item1;
                    bwc.Config.Config1.BasicInformation.SerialNumber = x.Item2;
                    // For example, 00-11-22-33-44-55 becomes 00:11:22:33:44:55; ConvertToBwcInfo
                    // then strips the colons to give the hardware name 001122334455.
                    bwc.Config.Config1.BasicInformation.WirelessLAN.MACString = x.Item3.Replace("-", ":");
                    bwc.Config.Config2.SystemSettings.CameraID = setting.OverwriteCameraIDWithSerial ? x.Item2 : "";

                    // The call comes before the && so that every entry is still sent after an
                    // earlier failure; result ends false if any one registration returned false.
                    // An empty list returns true.
                    result = await Interface.RegistBwc(ConvertToBwcInfo(bwc), token) && result;
                }

                return result;
            }
            catch (Exception e)
            {
                // An exception drops the remaining entries, closes the connection and yields
                // false.
                AppLogger.Error("Server regist(file) error.", e);
                Disconnect();
            }

            return false;
        }

        /// <summary>
        /// Reads every value from the camera's configuration tree. Numbers and dates are turned
        /// into strings with ToString. Officer joins OID, last, first and middle names with commas.
        /// VPUField5 takes the fifth field definition, so at least five definitions must exist.
        /// VideoBitrate uses Recording[0] when Aspect[0] is "0" and Recording_Aspect_Std[0]
        /// otherwise.
        /// </summary>
        private BwcInfo ConvertToBwcInfo(IBwc bwc)
        {
            return new BwcInfo
            {
                HardwareName = bwc.Config.Config1.BasicInformation.WirelessLAN.MACString.Replace(":", ""),
                MACAddress = bwc.Config.Config1.BasicInformation.WirelessLAN.MACString,
                Officer = $"{bwc.Config.Config0.LoginInfo.Login.Officers.Officer.OID}," +
                $"{bwc.Config.Config0.LoginInfo.Login.Officers.Officer.Last}," +
                $"{bwc.Config.Config0.LoginInfo.Login.Officers.Officer.First}," +
                $"{bwc.Config.Config0.LoginInfo.Login.Officers.Officer.Middle}",
                OID = bwc.Config.Config0.LoginInfo.Login.Officers.Officer.OID,
                Fields = bwc.Config.Config0.LoginInfo.Login.Fields.Select(f => f.value).ToList(),
                FieldNames = bwc.Config.Config2.SystemSettings.FieldDefinitions.Select(x => x.FieldName).ToList(),
                RecVersion = bwc.Config.Config1.BasicInformation.Version,
                SerialNumber = bwc.Config.Config1.BasicInformation.SerialNumber,
                Model = bwc.Config.Config1.BasicInformation.ModelName,
                VPUField5 = bwc.Config.Config2.SystemSettings.FieldDefinitions[4].FieldDefault,
                CameraID = bwc.Config.Config2.SystemSettings.CameraID,
                BatteryStatus = bwc.Config.Config1.BasicInformation.BatteryStatus,
                FreeSpace = bwc.Config.Config1.BasicInformation.SDCard.FreeSpace.ToString(),
                NumberOfItem = bwc.Config.Config1.BasicInformation.NumberOfItem.ToString(),
                TimeAdjustMethod = bwc.Config.Config2.SystemSettings.TimeAdjustMethod,
                TotalCapacity = bwc.Config.Config1.BasicInformation.SDCard.TotalCapacity.ToString(),
                LastNotifyDate = bwc.Config.Config1.BasicInformation.UEMS2.LastNotifyDateTime.ToString(),
                LastUploadDate = bwc.Config.Config1.BasicInformation.UEMS2.LastUploadDateTime.ToString(),
                LastUpgradeDate = bwc.Config.Config1.BasicInformation.Config.LastUpgradeDateTime.ToString(),
                VideoBitrate = (bwc.Config.Config2.StreamSettings.Aspect[0].value == "0" ?
                bwc.Config.Config2.StreamSettings.Recording[0].bps : bwc.Config.Config2.StreamSettings.Recording_Aspect_Std[0].bps).ToString(),
                IpAddress = bwc.Config.Config1.BasicInformation.WiredLAN.IPString
            };
        }
        #endregion

    }
}
