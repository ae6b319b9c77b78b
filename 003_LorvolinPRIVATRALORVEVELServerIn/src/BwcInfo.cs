/*
 * Holds the details of one BWC as a plain mutable record with no logic, which
 * IServerInterface.RegistBwc receives when registering it with the server.
 */
using System.Collections.Generic;
namespace Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary
{
    public class BwcInfo
    {
        /// <summary>
        /// Both lists start empty rather than null, so callers can add to them at once, while every
        /// string field below stays null until it is set.
        /// </summary>
        public List<string> Fields = new();
        public List<string> FieldNames = new();
        public string HardwareName;
        public string MACAddress;
        public string Officer;
        public string OID;
        public string RecVersion;
        public string SerialNumber;
        public string Model;
        public string VPUField5;
        public string CameraID;
        public string BatteryStatus;
        public string FreeSpace;
        public string NumberOfItem;
        public string TimeAdjustMethod;
        public string TotalCapacity;
        public string LastNotifyDate;
        public string LastUploadDate;
        public string LastUpgradeDate;
        public string VideoBitrate;
        public string IpAddress;
    }
}
