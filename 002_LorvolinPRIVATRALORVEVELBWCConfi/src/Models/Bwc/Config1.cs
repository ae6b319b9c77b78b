/*
 * Models a WCAM XML document of device status: identity, SD card, last upgrade, download, upload
 * and notify times, LAN and Bluetooth addresses, paired holsters, and CPU and battery counters.
 * The XmlSerializer walks the nested element classes through public fields, while every scalar is
 * a Prism SetProperty property so bound views refresh. Binary addresses are held as byte arrays or
 * IPAddress values that the serializer ignores. Paired string properties convert those values to
 * and from colon-separated text through the Helpers extension methods. SetDefault seeds the
 * destination and two holster slots, and the holster getters look entries up by their id
 * attribute.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Prism.Mvvm;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Xml.Serialization;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    /// <summary>
    /// Uses the same WCAM root name as Config0a, so which class a file becomes depends only on the
    /// type given to the serializer.
    /// </summary>
    [XmlRoot(ElementName = "WCAM")]
    public class Config1 : BindableBase
    {
        [XmlAttribute("version")]
        public string version { get { return _version; } set { SetProperty(ref _version, value); } }
        private string _version = "4.5";

        // ==============================================================================================================================
        // Basic Information
        // ==============================================================================================================================
        [XmlElement("BasicInformation")]
        public BasicInformationElement BasicInformation = new BasicInformationElement();
        /// <summary>
        /// Nested element objects are created together with the model, so callers can reach
        /// BasicInformation.SDCard and its siblings without null checks unless code later assigns
        /// null.
        /// </summary>
        public class BasicInformationElement : BindableBase
        {
            [XmlElement("ModelName")]
            public string ModelName { get { return _ModelName; } set { SetProperty(ref _ModelName, value); } }
            /// <summary>
            /// Defaults stay in place for any element missing from the read XML, because the
            /// serializer only overwrites the members it finds.
            /// </summary>
            private string _ModelName = "WV-BWC4000";

            [XmlElement("Destination")]
            public string Destination { get { return _Destination; } set { SetProperty(ref _Destination, value); } }
            /// <summary>
            /// Default destination; SetDefault changes it only for the WV_BWC4000E model.
            /// </summary>
            private string _Destination = "J";

            [XmlElement("SerialNumber")]
            public string SerialNumber { get { return _SerialNumber; } set { SetProperty(ref _SerialNumber, value); } }
            private string _SerialNumber = "";

            [XmlElement("Version")]
            public string Version { get { return _Version; } set { SetProperty(ref _Version, value); } }
            private string _Version = "";

            [XmlElement("BatteryStatus")]
            public string BatteryStatus { get { return _BatteryStatus; } set { SetProperty(ref _BatteryStatus, value); } }
            private string _BatteryStatus = "";

            /// <summary>
            /// Read as an integer, so non-numeric text in this element makes deserialization fail
            /// rather than fall back to 0.
            /// </summary>
            [XmlElement("NumberOfItem")]
            public int NumberOfItem { get { return _NumberOfItem; } set { SetProperty(ref _NumberOfItem, value); } }
            private int _NumberOfItem = 0;


            // ----------------------------------------------------------------------------------------
            // SDCard
            // ----------------------------------------------------------------------------------------
            [XmlElement("SDCard")]
            public SDCardElement SDCard = new SDCardElement();
            /// <summary>
            /// Capacity, free space, remaining time and status are integers; the other SD entries
            /// are free text kept exactly as read.
            /// </summary>
            public class SDCardElement : BindableBase
            {
                [XmlElement("ProductName")]
                public string ProductName { get { return _ProductName; } set { SetProperty(ref _ProductName, value); } }
                private string _ProductName = "";

                [XmlElement("TotalCapacity")]
                public int TotalCapacity { get { return _TotalCapacity; } set { SetProperty(ref _TotalCapacity, value); } }
                private int _TotalCapacity = 0;

                [XmlElement("FreeSpace")]
                public int FreeSpace { get { return _FreeSpace; } set { SetProperty(ref _FreeSpace, value); } }
                private int _FreeSpace = 0;

                [XmlElement("RemainingRecordingTime")]
                public int RemainingRecordingTime { get { return _RemainingRecordingTime; } set { SetProperty(ref _RemainingRecordingTime, value); } }
                private int _RemainingRecordingTime = 0;

                [XmlElement("SDStatus")]
                public int SDStatus { get { return _SDStatus; } set { SetProperty(ref _SDStatus, value); } }
                private int _SDStatus = 1;

                [XmlElement("LastFormatDateTime")]
                public string LastFormatDateTime { get { return _LastFormatDateTime; } set { SetProperty(ref _LastFormatDateTime, value); } }
                private string _LastFormatDateTime = "";

                /// <summary>
                /// The XML name comes from the attribute, so the property spelling has no effect on
                /// the file.
                /// </summary>
                [XmlElement("LastFormatVersion")]
                public string LastFomrmatVersion { get { return _LastFomrmatVersion; } set { SetProperty(ref _LastFomrmatVersion, value); } }
                private string _LastFomrmatVersion = "";

                [XmlElement("LastFormatResult")]
                public string LastFormatResult { get { return _LastFormatResult; } set { SetProperty(ref _LastFormatResult, value); } }
                private string _LastFormatResult = "";
            }


            // ----------------------------------------------------------------------------------------
            // Config
            // ----------------------------------------------------------------------------------------
            [XmlElement("Config")]
            public ConfigElement Config = new ConfigElement();
            public class ConfigElement : BindableBase
            {
                [XmlElement("LastUpgradeDateTime")]
                public string LastUpgradeDateTime { get { return _LastUpgradeDateTime; } set { SetProperty(ref _LastUpgradeDateTime, value); } }
                private string _LastUpgradeDateTime = "";

                [XmlElement("LastDownloadDateTime")]
                public string LastDownloadDateTime { get { return _LastDownloadDateTime; } set { SetProperty(ref _LastDownloadDateTime, value); } }
                private string _LastDownloadDateTime = "";
            }


            // ----------------------------------------------------------------------------------------
            // UEMS2
            // ----------------------------------------------------------------------------------------
            [XmlElement("UEMS2")]
            public UEMS2Element UEMS2 = new UEMS2Element();
            public class UEMS2Element : BindableBase
            {
                [XmlElement("LastUploadDateTime")]
                public string LastUploadDateTime { get { return _LastUploadDateTime; } set { SetProperty(ref _LastUploadDateTime, value); } }
                private string _LastUploadDateTime = "";

                [XmlElement("LastNotifyDateTime")]
                public string LastNotifyDateTime { get { return _LastNotifyDateTime; } set { SetProperty(ref _LastNotifyDateTime, value); } }
                private string _LastNotifyDateTime = "";
            }


            // ----------------------------------------------------------------------------------------
            // Wireless-LAN and Wired-LAN
            // ----------------------------------------------------------------------------------------
            [XmlElement("Wireless-LAN")]
            public EtherElement WirelessLAN = new EtherElement();
            [XmlElement("Wired-LAN")]
            public EtherElement WiredLAN = new EtherElement();
            /// <summary>
            /// Both LAN elements share this one type, so any change to it alters Wireless-LAN and
            /// Wired-LAN alike.
            /// </summary>
            public class EtherElement : BindableBase
            {
                /// <summary>
                /// Holds the raw bytes. XmlIgnore keeps it out of the XML so only MACString is
                /// written, and it stays null when the file has no MAC element.
                /// </summary>
                [XmlIgnore()]
                public byte[] MAC { get { return _MAC; } set { SetProperty(ref _MAC, value); } }
                private byte[] _MAC = null;
                /// <summary>
                /// The getter formats the bytes with the ToHex helper using a colon separator and
                /// writes an empty element when MAC is null. The setter hands the text to
                /// ToByteArray and stores the result through MAC, so PropertyChanged fires for MAC
                /// and not for MACString.
                /// </summary>
                [XmlElement("MAC")]
                public string MACString
                {
                    get { return MAC?.ToHex(":") ?? ""; }
                    set { MAC = value.ToByteArray(":"); }
                }

                [XmlIgnore()]
                public IPAddress IP { get { return _IP; } set { SetProperty(ref _IP, value); } }
                private IPAddress _IP = null;
                /// <summary>
                /// On read, text that IPAddress.TryParse rejects is ignored and the previous IP is
                /// kept. For example, an empty element or the text abc leaves IP null on a freshly
                /// created model.
                /// </summary>
                [XmlElement("IP")]
                public string IPString
                {
                    get { return IP?.ToString() ?? ""; }
                    set { if (IPAddress.TryParse(value, out var addr)) { IP = addr; } }
                }
            }

            [XmlElement("Bluetooth")]
            public BluetoothElement Bluetooth = new BluetoothElement();
            public class BluetoothElement : BindableBase
            {
                [XmlIgnore()]
                public byte[] Address { get { return _Address; } set { SetProperty(ref _Address, value); } }
                private byte[] _Address = null;
                /// <summary>
                /// Same byte-array and colon-text pairing as the LAN MAC, including the
                /// empty-element output for a null address.
                /// </summary>
                [XmlElement("Address")]
                public string AddressString
                {
                    get { return Address?.ToHex(":") ?? ""; }
                    set { Address = value.ToByteArray(":"); }
                }

                [XmlElement("Name")]
                public string Name { get { return _Name; } set { SetProperty(ref _Name, value); } }
                private string _Name = "";

                /// <summary>
                /// Stored and serialized like Address, through its LastPairedCTBString counterpart.
                /// </summary>
                [XmlIgnore()]
                public byte[] LastPairedCTB { get { return _LastPairedCTB; } set { SetProperty(ref _LastPairedCTB, value); } }
                private byte[] _LastPairedCTB = null;
                [XmlElement("LastPairedCTB")]
                public string LastPairedCTBString
                {
                    get { return LastPairedCTB?.ToHex(":") ?? ""; }
                    set { LastPairedCTB = value.ToByteArray(":"); }
                }
            }

            /// <summary>
            /// A single string, unlike the Bluetooth addresses, so no byte conversion applies to
            /// the last paired smartphone.
            /// </summary>
            [XmlElement("Smartphone")]
            public SmartphoneElement Smartphone = new SmartphoneElement();
            public class SmartphoneElement : BindableBase
            {
                [XmlElement("LastPairedSmartphone")]
                public string LastPairedSmartphone { get { return _LastPairedSmartphone; } set { SetProperty(ref _LastPairedSmartphone, value); } }
                private string _LastPairedSmartphone = "";
            }

            /// <summary>
            /// With no wrapper element, each holster is a separate Holster element directly under
            /// BasicInformation, told apart by its id attribute. Duplicate or missing ids are
            /// accepted as read.
            /// </summary>
            [XmlElement("Holster")]
            public ObservableCollection<HolsterElement> Holster = new ObservableCollection<HolsterElement>();
            public class HolsterElement : BindableBase
            {
                [XmlAttribute("id")]
                public int id { get { return _id; } set { SetProperty(ref _id, value); } }
                private int _id = 1;

                /// <summary>
                /// Each holster keeps its address as bytes, with AddressString doing the colon-text
                /// conversion in both directions.
                /// </summary>
                [XmlIgnore()]
                public byte[] Address { get { return _Address; } set { SetProperty(ref _Address, value); } }
                private byte[] _Address = null;
                [XmlElement("Address")]
                public string AddressString
                {
                    get { return Address?.ToHex(":") ?? ""; }
                    set { Address = value.ToByteArray(":"); }
                }

                [XmlElement("Name")]
                public string Name { get { return _Name; } set { SetProperty(ref _Name, value); } }
                private string _Name = "";
            }
        }


        /// <summary>
        /// Only WV_BWC4000E switches Destination to E; any other model keeps the initial value. The
        /// two holsters are appended, not replaced, so calling this on a model that already has
        /// holsters leaves duplicate ids, and the getters below then find the first match.
        /// </summary>
        public void SetDefault(BwcModel model)
        {
            if (model == BwcModel.WV_BWC4000E)
            {
                BasicInformation.Destination = "E";
            }

            // AddressString is assigned after Address, so the final Address is whatever
            // ToByteArray returns for the empty text, not the null set just before.
            BasicInformation.Holster.Add(new BasicInformationElement.HolsterElement() { id = 1, Name = "", Address = null, AddressString = "" });
            BasicInformation.Holster.Add(new BasicInformationElement.HolsterElement() { id = 2, Name = "", Address = null, AddressString = "" });
        }

        /// <summary>
        /// Returns the id, not the list position: 1 when a holster with id 1 exists, otherwise -1.
        /// For holsters with ids 2 and 3 it gives -1.
        /// </summary>
        public int GetHolster1Index()
        {
            return BasicInformation.Holster.ToList().Find(holsternumber => holsternumber.id == 1)?.id ?? -1;
        }

        /// <summary>
        /// Same check for id 2: returns 2 when present and -1 when absent.
        /// </summary>
        public int GetHolster2Index()
        {
            return BasicInformation.Holster.ToList().Find(holsternumber => holsternumber.id == 2)?.id ?? -1;
        }

        /// <summary>
        /// Searches a copy of the list by id attribute and returns null when no holster matches,
        /// unlike GetFeAuth in Config0a, which never returns null.
        /// </summary>
        public BasicInformationElement.HolsterElement GetHolster (int idx)
        {
            return BasicInformation.Holster.ToList().Find(holsternumber => holsternumber.id == idx);
        }


        // ==============================================================================================================================
        // Operating information
        // ==============================================================================================================================
        [XmlElement("OperatingInformation")]
        public OperatingInformationElement OperatingInformation = new OperatingInformationElement();
        /// <summary>
        /// Section for running counters. Like BasicInformation it is created with the model, so an
        /// absent element in the file leaves every counter at its default.
        /// </summary>
        public class OperatingInformationElement : BindableBase
        {
            // ----------------------------------------------------------------------------------------
            // CPU
            // ----------------------------------------------------------------------------------------
            [XmlElement("CPU")]
            public COMElement CPU = new COMElement();
            /// <summary>
            /// The CPU element uses this type; its four counters are integers that start at 0 and
            /// must parse as integers when read.
            /// </summary>
            public class COMElement : BindableBase
            {
                [XmlElement("OperatingHours")]
                public int OperatingHours { get { return _OperatingHours; } set { SetProperty(ref _OperatingHours, value); } }
                private int _OperatingHours = 0;

                [XmlElement("ContinuousPowerOnHours")]
                public int ContinuousPowerOnHours { get { return _ContinuousPowerOnHours; } set { SetProperty(ref _ContinuousPowerOnHours, value); } }
                private int _ContinuousPowerOnHours = 0;

                [XmlElement("PowerOnHours")]
                public int PowerOnHours { get { return _PowerOnHours; } set { SetProperty(ref _PowerOnHours, value); } }
                private int _PowerOnHours = 0;

                [XmlElement("PowerOnCycleCount")]
                public int PowerOnCycleCount { get { return _PowerOnCycleCount; } set { SetProperty(ref _PowerOnCycleCount, value); } }
                private int _PowerOnCycleCount = 0;
            }


            // ----------------------------------------------------------------------------------------
            // Battery
            // ----------------------------------------------------------------------------------------
            [XmlElement("Battery")]
            public BatteryElement Battery = new BatteryElement();
            /// <summary>
            /// Battery values are kept as strings, so the serializer copies them without parsing
            /// and any units or formatting in the text pass through unchanged.
            /// </summary>
            public class BatteryElement : BindableBase
            {
                [XmlElement("SOH")]
                public string SOH { get { return _SOH; } set { SetProperty(ref _SOH, value); } }
                private string _SOH = "";

                [XmlElement("AverageCurrent")]
                public string AverageCurrent { get { return _AverageCurrent; } set { SetProperty(ref _AverageCurrent, value); } }
                private string _AverageCurrent = "";

                [XmlElement("CycleCount")]
                public string CycleCount { get { return _CycleCount; } set { SetProperty(ref _CycleCount, value); } }
                private string _CycleCount = "";

                [XmlElement("Temperature")]
                public string Temperature { get { return _Temperature; } set { SetProperty(ref _Temperature, value); } }
                private string _Temperature = "";

                [XmlElement("SerialNumber")]
                public string SerialNumber { get { return _SerialNumber; } set { SetProperty(ref _SerialNumber, value); } }
                private string _SerialNumber = "";
            }
        }
    }
}
