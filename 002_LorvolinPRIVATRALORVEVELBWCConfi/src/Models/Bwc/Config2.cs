/*
 * Models a camera configuration that is read and written as XML under the root element "WCAM",
 * with a version attribute and one field per settings section. Every section object is created
 * when a Config2 is constructed. SetDefault then adds the default list entries, sets a
 * model-specific country and turns null strings into empty strings. The lookup methods search
 * those lists and return an id, or -1 when nothing matches. GetApConfString and GetBesIpString
 * serialize list entries one at a time into a single marked-up string.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Prism.Mvvm;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    [XmlRoot(ElementName = "WCAM", Namespace = "")]
    public partial class Config2:BindableBase
    {
        /// <summary>
        /// These names are stored as FieldName values by SetDefault and are also the keys that the
        /// Get*Index methods search for, so changing one changes both sides.
        /// </summary>
        private const string AGENCY = "Agency";
        private const string UNIT = "Unit";
        private const string SHIFT = "Shift";
        private const string AREA = "Area";
        private const string VEHICLEID = "VehicleID";



        /// <summary>
        /// Written as the "version" attribute and defaults to "4.5"; SetProperty from BindableBase
        /// raises change notification only when the value actually differs.
        /// </summary>
        private string _version = "4.5";
        [XmlAttribute("version")]
        public string version
        { 
            get => _version;
            set => SetProperty(ref _version, value);
        }

        /// <summary>
        /// The sections are public fields rather than properties, so XmlSerializer still handles
        /// them but they raise no change notification. When an element is missing from the input,
        /// the serializer leaves the pre-created object in place.
        /// </summary>
        [XmlElement(ElementName = "SystemSettings")]
        public SystemSettingsElement SystemSettings = new SystemSettingsElement();

        [XmlElement("DeviceSettings")]
        public DeviceSettingsElement DeviceSettings = new DeviceSettingsElement();

        [XmlElement("DeviceInformation")]
        public DeviceInformationElement DeviceInformation = new DeviceInformationElement();

        [XmlElement("StreamSettings")]
        public StreamSettingsElement StreamSettings = new StreamSettingsElement();

        [XmlElement("RecordingSettings")]
        public RecordingSettingsElement RecordingSettings = new RecordingSettingsElement();

        [XmlElement("TimeSettings")]
        public TimeSettingsElement TimeSettings = new TimeSettingsElement();

        [XmlElement("NetworkSettings")]
        public NetworkSettingsElement NetworkSettings = new NetworkSettingsElement();

        [XmlElement("WirelessSettings")]
        public WirelessSettingsElement WirelessSettings = new WirelessSettingsElement();

        [XmlElement("ServerSettings")]
        public ServerSettingsElement ServerSettings = new ServerSettingsElement();

        [XmlElement("ProtocolSettings")]
        public ProtocolSettingsElement ProtocolSettings = new ProtocolSettingsElement();

        [XmlElement("CameraSettings")]
        public CameraSettingsElement CameraSettings = new CameraSettingsElement();


        [XmlElement("UEMS2Settings")]
        public UEMS2SettingsElement UEMS2Settings = new UEMS2SettingsElement();


        public void SetDefault(Helpers.Define.BwcModel model )
        {
            // Ids 1 to 5 follow this fixed order, so after SetDefault GetAgencyIndex returns 1 and
            // GetVehicleIDIndex returns 5.
            SystemSettings.FieldDefinitions.Add( new SystemSettingsElement.FieldDefinitionElement(){ id =1, FieldName = AGENCY });
            SystemSettings.FieldDefinitions.Add( new SystemSettingsElement.FieldDefinitionElement(){ id =2, FieldName = UNIT });
            SystemSettings.FieldDefinitions.Add( new SystemSettingsElement.FieldDefinitionElement(){ id =3, FieldName = SHIFT });
            SystemSettings.FieldDefinitions.Add( new SystemSettingsElement.FieldDefinitionElement(){ id =4, FieldName = AREA });
            SystemSettings.FieldDefinitions.Add( new SystemSettingsElement.FieldDefinitionElement(){ id =5, FieldName = VEHICLEID });            
            
            // Two holster sensors are added, ids 1 and 2, and both start with sw set to "OFF";
            // GetHolster1Index and GetHolster2Index look them up by these ids.
            DeviceSettings.Bluetooth.HolsterSensor.Add( new DeviceSettingsElement.BluetoothElement.HolsterSensorElement(){ id =1 , sw= "OFF" });
            DeviceSettings.Bluetooth.HolsterSensor.Add( new DeviceSettingsElement.BluetoothElement.HolsterSensorElement(){ id =2 , sw= "OFF" });

            // Each stream list gets exactly one default-constructed entry.
            StreamSettings.CameraIn.Add(new StreamSettingsElement.CameraInElement());
            StreamSettings.Aspect.Add(new StreamSettingsElement.AspectElement());
            StreamSettings.Recording.Add(new StreamSettingsElement.RecordingElement());
            StreamSettings.Proxy.Add(new StreamSettingsElement.ProxyElement());
            StreamSettings.Streaming.Add(new StreamSettingsElement.StreamingElement());
            StreamSettings.Recording_Aspect_Std.Add(new StreamSettingsElement.RecordingStdElement());
            StreamSettings.Proxy_Aspect_Std.Add(new StreamSettingsElement.ProxyStdElement());
            StreamSettings.Streaming_Aspect_Std.Add(new StreamSettingsElement.StreamingStdElement());

            StreamSettings.OSD.Add(new StreamSettingsElement.OSDElement());
            // OSD[0] is safe to index here only because the line above has just added it; the two
            // overlay items get lengths 5 and 4.
            StreamSettings.OSD[0].OptionOSDs.Add(new StreamSettingsElement.OSDElement.OptionOSDElement(){ id =1 , item = "cameraid",   len = 5});
            StreamSettings.OSD[0].OptionOSDs.Add(new StreamSettingsElement.OSDElement.OptionOSDElement(){ id =2 , item = "officerid", len = 4});

            // Classify switches get ids 1 through 10, so the loop adds ten entries.
            for (int i = 1; i <= 10; i++)
            {
                RecordingSettings.Classify.ClassifySwitch.Add(new RecordingSettingsElement.ClassifyElement.ClassifyValueElement() { id = i});
            }

            for (int i = 1; i <= 2; i++)
            {
                // Wired and wireless LAN lists use the same ids, 1 and 2, but they hold separate
                // objects.
                NetworkSettings.WiredLAN.Add(new NetworkSettingsElement.EtherLANElement() { id = i});
                NetworkSettings.WirelessLAN.Add(new NetworkSettingsElement.EtherLANElement() { id = i});
            }
            // Only one DHCP address entry is added, with id 1.
            NetworkSettings.APLAN.DHCP.Addr.Add(new NetworkSettingsElement.APLANElement.DHCPElement.DHCPAddrElement(){ id =1 , IPString = "192.168.12.10", MaskString = "255.255.255.0" });

            // Entry 1 keeps whatever Start and End values its constructor gives, while entries 2
            // to 10 get explicit empty strings.
            ServerSettings.BES.BESIP.Add( new ServerSettingsElement.BESElement.BESIPElement(){ id =1 });
            for (int i = 2; i <= 10; i++)
            {
                ServerSettings.BES.BESIP.Add( new ServerSettingsElement.BESElement.BESIPElement(){ id = i,Start ="", End = "" });
            }

            CameraSettings.CH.Add(new CameraSettingsElement.CHElement());

            for (int i = 1; i <= 10; i++)
            {
                WirelessSettings.Station.APConf.Add(new WirelessSettingsElement.APConfElement() { id = i});
            }

            // Only WV_BWC4000E has its access point country set to "DE"; every other model keeps
            // the default country from WirelessSettingsElement.
            if(model == Helpers.Define.BwcModel.WV_BWC4000E )
            {
                WirelessSettings.AP.Country = "DE";
            }

            // Only null values are replaced; any string already set, including one loaded earlier,
            // is kept.
            if(SystemSettings.CameraID == null )
            {
                SystemSettings.CameraID = "";
            }

            if(UEMS2Settings.DMInfo.UserName == null)
            {
                UEMS2Settings.DMInfo.UserName = "";
            }
            if(UEMS2Settings.DMInfo.Password == null)
            {
                UEMS2Settings.DMInfo.Password = "";
            }
        }


        public int GetAgencyIndex()
        {
            // Find runs on a ToList copy and returns the id of the first matching entry, not its
            // position in the list; a missing name gives -1, for example if "Area" was never
            // added.
            return SystemSettings.FieldDefinitions.ToList().Find(field => field.FieldName == AGENCY)?.id ?? -1;
        }

        public int GetUnitIndex()
        {
            return SystemSettings.FieldDefinitions.ToList().Find(field => field.FieldName == UNIT)?.id ?? -1;
        }

        public int GetShiftIndex()
        {
            return SystemSettings.FieldDefinitions.ToList().Find(field => field.FieldName == SHIFT)?.id ?? -1;
        }

        public int GetAreaIndex()
        {
            return SystemSettings.FieldDefinitions.ToList().Find(field => field.FieldName == AREA)?.id ?? -1;
        }

        public int GetVehicleIDIndex()
        {
            return SystemSettings.FieldDefinitions.ToList().Find(field => field.FieldName == VEHICLEID)?.id ?? -1;
        }

        public string GetApConfString()
        {
            // Each entry is serialized on its own and prefixed with the marker, so ten entries
            // give "apconf<xml>apconf<xml>…". Every chunk is a complete XML document with its own
            // declaration.
            var sb = new StringBuilder();

            var serializer = new XmlSerializer(typeof(WirelessSettingsElement.APConfElement));
            foreach (var apconf in WirelessSettings.Station.APConf)
            {
                sb.Append("apconf");
                // The using declaration disposes the writer at the end of each loop pass, so every
                // entry gets a fresh writer.
                using var writer = new StringWriter();
                serializer.Serialize(writer, apconf);
                sb.Append(writer.ToString());
            }
            return sb.ToString();
        }

        public string GetBesIpString()
        {
            var sb = new StringBuilder();

            // This uses the same pattern as GetApConfString, with the marker "besip" before each
            // entry.
            var serializer = new XmlSerializer(typeof(ServerSettingsElement.BESElement.BESIPElement));
            foreach(ServerSettingsElement.BESElement.BESIPElement besip in ServerSettings.BES.BESIP)
            {
                sb.Append("besip");
                using var writer = new StringWriter();
                serializer.Serialize(writer, besip);
                sb.Append(writer.ToString());
            }
            return sb.ToString();
        }

        public int GetHolster1Index()
        {
            // This returns 1 when a sensor with id 1 exists and -1 otherwise; the result is the id
            // itself, not a list position.
            return DeviceSettings.Bluetooth.HolsterSensor.ToList().Find(holsternumber => holsternumber.id == 1)?.id ?? -1;
        }

        public int GetHolster2Index()
        {
            return DeviceSettings.Bluetooth.HolsterSensor.ToList().Find( holsternumber => holsternumber.id == 2 )?.id ?? -1;
        }

        /// <summary>
        /// This returns the first sensor whose id equals idx, or null when none matches, so callers
        /// must check for null.
        /// </summary>
        public DeviceSettingsElement.BluetoothElement.HolsterSensorElement GetHolster(int idx)
        {
            return DeviceSettings.Bluetooth.HolsterSensor.ToList().Find(holsternumber => holsternumber.id == idx );
        }
    }
}
