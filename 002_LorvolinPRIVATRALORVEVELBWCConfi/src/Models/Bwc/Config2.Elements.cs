/*
 * Maps the sections of one configuration XML document onto nested bindable classes for
 * XmlSerializer. Public properties and fields become XML elements, attributes or element text as
 * marked. The initializer of each private backing field supplies the value that remains when the
 * XML omits that item. Most setters go through Prism's SetProperty, which raises PropertyChanged
 * only when the value actually changes. Static arrays and dictionaries placed next to a property
 * list the values offered for it, and being static they are never serialized. Every collection
 * starts empty and gains one item per matching repeated element when a document is read.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    public partial class Config2
    {
        /// <summary>
        /// System-wide settings. Camera ID, time adjustment and upload mode are text elements; MDC
        /// interface, indicators, covert mode, field definitions, VPU integration and the evidence
        /// server are nested objects. The nested objects are plain public fields, so assigning a
        /// new one raises no PropertyChanged; only changes to their own properties notify.
        /// </summary>
        public class SystemSettingsElement : BindableBase
        {
            #region 設定値
            /// <summary>
            /// Unlike most settings in this file, the camera ID has no default string and starts as
            /// null.
            /// </summary>
            [XmlElement("CameraID", IsNullable = true)]
            private string _CameraID;
            public string CameraID
            {
                get => _CameraID;
                set => SetProperty(ref _CameraID, value);
            }
            /// <summary>
            /// XmlSerializer calls ShouldSerializeCameraID before writing CameraID. While the value
            /// is null, the element is left out instead of being written empty.
            /// </summary>
            public bool ShouldSerializeCameraID() => _CameraID != null;

            /// <summary>
            /// The default GPS is one of the entries in TimeAdjustMethodList. The setter itself
            /// accepts any string, so values outside the list are stored and written unchanged.
            /// </summary>
            private string _TimeAdjustMethod = "GPS";
            [XmlElement("TimeAdjustMethod")]
            public string TimeAdjustMethod
            {
                get => _TimeAdjustMethod;
                set => SetProperty(ref _TimeAdjustMethod, value);
            }

            /// <summary>
            /// Default AUTO. No list of allowed upload modes exists in this class, so nothing here
            /// limits the value.
            /// </summary>
            private string _UploadMode = "AUTO";
            [XmlElement("UploadMode")]
            public string UploadMode
            {
                get => _UploadMode;
                set => SetProperty(ref _UploadMode, value);
            }

            /// <summary>
            /// Created with its own defaults. Reading XML that contains MdcInterface builds a fresh
            /// object from the XML; reading XML without it keeps this instance and its defaults.
            /// </summary>
            [XmlElement("MdcInterface")]
            public MdcInterfaceElement MdcInterface = new MdcInterfaceElement();

            [XmlElement("Indicator")]
            public IndicatorElement Indicator = new IndicatorElement();

            [XmlElement("Covert")]
            public CovertElement Covert = new CovertElement();

            /// <summary>
            /// Starts empty. Each FieldDefinition element read from the XML is added as one item,
            /// and the items are written back as repeated FieldDefinition elements with no wrapper
            /// element around them.
            /// </summary>
            [XmlElement("FieldDefinition")]
            public ObservableCollection<FieldDefinitionElement> FieldDefinitions = new ObservableCollection<FieldDefinitionElement>();
            #endregion
            [XmlElement("VPUIntegration")]
            public VPUIntegrationElement VPUIntegration = new VPUIntegrationElement();

            [XmlElement("EvidenceServer")]
            public EvidenceServerElement EvidenceServer = new EvidenceServerElement();


            /// <summary>
            /// Choices offered for TimeAdjustMethod. Because the member is static, it is never
            /// written to or read from the XML.
            /// </summary>
            public static readonly string[] TimeAdjustMethodList = new string[]
            {
                "OFF", "NTP", "GPS"
            };

            #region Element Class
            /// <summary>
            /// Holds one attribute, sw, whose default LAN is the first entry of swList.
            /// </summary>
            public class MdcInterfaceElement : BindableBase
            {
                private string _sw = "LAN";
                [XmlAttribute("sw")]
                public string sw
                {
                    get => _sw;
                    set => SetProperty(ref _sw, value);
                }

                public static readonly string[] swList = new string[]
                {
                    "LAN", "WLAN"
                };
            }

            /// <summary>
            /// The three switches are attributes of the Indicator element, while the vibrator
            /// interval is a child element.
            /// </summary>
            public class IndicatorElement : BindableBase
            {
                private string _recled = "ON";
                [XmlAttribute("recled")]
                public string recled
                {
                    get => _recled;
                    set => SetProperty(ref _recled, value);
                }

                private string _muteled = "ON";
                [XmlAttribute("muteled")]
                public string muteled
                {
                    get => _muteled;
                    set => SetProperty(ref _muteled, value);
                }

                private string _vibrator = "ON";
                [XmlAttribute("vibrator")]
                public string vibrator
                {
                    get => _vibrator;
                    set => SetProperty(ref _vibrator, value);
                }

                /// <summary>
                /// The default 10 is the second entry of VibratorIntervalWhileRecordingList. The
                /// property takes any int, so values outside the list survive a round trip.
                /// </summary>
                private int _VibratorIntervalWhileRecording = 10;
                [XmlElement("VibratorIntervalWhileRecording")]
                public int VibratorIntervalWhileRecording
                {
                    get => _VibratorIntervalWhileRecording;
                    set => SetProperty(ref _VibratorIntervalWhileRecording, value);
                }


                /// <summary>
                /// Five interval choices starting at 0. Static, so not part of the XML.
                /// </summary>
                public static readonly int[] VibratorIntervalWhileRecordingList = new int[] {
                    0, 10, 30, 60, 120
                };
            }

            /// <summary>
            /// Both values are attributes. The property def is written under the XML name default,
            /// which is a C# keyword and cannot be used as a property name.
            /// </summary>
            public class CovertElement : BindableBase
            {
                private string _sw = "OFF";
                [XmlAttribute("sw")]
                public string sw
                {
                    get => _sw;
                    set => SetProperty(ref _sw, value);
                }

                private string _def = "LAST";
                [XmlAttribute("default")]
                public string def
                {
                    get => _def;
                    set => SetProperty(ref _def, value);
                }
            }

            /// <summary>
            /// One field definition, told apart from the others in FieldDefinitions by its id
            /// attribute. Every new item starts with id 1, and nothing here keeps the ids unique.
            /// </summary>
            public class FieldDefinitionElement : BindableBase
            {
                private int _id = 1;
                [XmlAttribute("id")]
                public int id
                {
                    get => _id;
                    set => SetProperty(ref _id, value);
                }

                private string _FieldName = "";
                [XmlElement("FieldName")]
                public string FieldName
                {
                    get => _FieldName;
                    set => SetProperty(ref _FieldName, value);
                }

                /// <summary>
                /// The default UNSPECIFIED is the first entry of FieldStateList.
                /// </summary>
                private string _FieldState = "UNSPECIFIED";
                [XmlElement("FieldState")]
                public string FieldState
                {
                    get => _FieldState;
                    set => SetProperty(ref _FieldState, value);
                }

                /// <summary>
                /// Five field states. Static, so never serialized.
                /// </summary>
                public static readonly string[] FieldStateList = new string[]
                {
                    "UNSPECIFIED","MANDATORY","PROTECTED","INVISIBLE","VALIDATED"
                };
                /// <summary>
                /// Defaults to an empty string rather than null, so the FieldDefault element is
                /// written even when nothing was entered. XmlSerializer omits null strings.
                /// </summary>
                private string _FieldDefault = "";
                [XmlElement("FieldDefault")]
                public string FieldDefault
                {
                    get => _FieldDefault;
                    set => SetProperty(ref _FieldDefault, value);
                }

            }

            /// <summary>
            /// Route is an int with no initializer, so it starts at 0.
            /// </summary>
            public class VPUIntegrationElement : BindableBase
            {
                private int _Route;
                [XmlElement("Route")]
                public int Route
                {
                    get => _Route;
                    set => SetProperty(ref _Route, value);
                }
            }

            /// <summary>
            /// The default CloUDE is the third swList entry exactly, mixed case included, so
            /// ordinal comparisons against the list match it only with that casing.
            /// </summary>
            public class EvidenceServerElement : BindableBase
            {
                private string _sw = "CloUDE";
                [XmlAttribute("sw")]
                public string sw
                {
                    get => _sw;
                    set
                    {
                        SetProperty(ref _sw, value);
                    }
                }

                public static readonly string[] swList = new string[] {
                    "UEMS1", "UEMS2", "CloUDE"
                };
            }
            #endregion
        }

        /// <summary>
        /// Button, Bluetooth, LCD and GPS settings, held as four nested objects that are created
        /// with their own defaults.
        /// </summary>
        public class DeviceSettingsElement : BindableBase
        {

            [XmlElement("ConfigurableButton")]
            public ConfigurableButtonElement ConfigurableButton = new ConfigurableButtonElement();

            [XmlElement("Bluetooth")]
            public BluetoothElement Bluetooth = new BluetoothElement();

            [XmlElement("LCD")]
            public LCDElement LCD = new LCDElement();

            [XmlElement("GPS")]
            public GPSElement GPS = new GPSElement();

            #region Element Class
            /// <summary>
            /// The default Classify is the second of the four entries in MultifunctionList.
            /// </summary>
            public class ConfigurableButtonElement : BindableBase
            {
                private string _Multifunction = "Classify";
                [XmlElement("Multifunction")]
                public string Multifunction
                {
                    get => _Multifunction;
                    set => SetProperty(ref _Multifunction, value);
                }

                public static readonly string[] MultifunctionList = new string[] {
                    "OFF", "Classify", "Back", "Snapshot"
                };

            }

            /// <summary>
            /// sw is an attribute of Bluetooth, while DeviceName and the holster sensors are child
            /// elements.
            /// </summary>
            public class BluetoothElement : BindableBase
            {
                private string _sw = "OFF";
                [XmlAttribute("sw")]
                public string sw
                {
                    get => _sw;
                    set => SetProperty(ref _sw, value);
                }

                /// <summary>
                /// The default name contains a bracketed token. This class stores and writes it as
                /// plain text and replaces nothing in it.
                /// </summary>
                private string _DeviceName = "BWC4000_[#SERIAL]";
                [XmlElement("DeviceName")]
                public string DeviceName
                {
                    get => _DeviceName;
                    set => SetProperty(ref _DeviceName, value);
                }

                /// <summary>
                /// Each HolsterSensor element becomes one item. Because the collection starts
                /// empty, a new object writes no sensors at all.
                /// </summary>
                [XmlElement("HolsterSensor")]
                public ObservableCollection<HolsterSensorElement> HolsterSensor = new ObservableCollection<HolsterSensorElement>();

                /// <summary>
                /// One sensor entry with id and sw attributes. New entries start with id 1 and OFF.
                /// </summary>
                public class HolsterSensorElement : BindableBase
                {
                    private int _id = 1;
                    [XmlAttribute("id")]
                    public int id
                    {
                        get => _id;
                        set => SetProperty(ref _id, value);
                    }

                    private string _sw = "OFF";
                    [XmlAttribute("sw")]
                    public string sw
                    {
                        get => _sw;
                        set => SetProperty(ref _sw, value);
                    }
                }
            }

            /// <summary>
            /// The default LEVEL2 is the last entry of BrightnessList, and the default DisplayTime
            /// of 3 is the first entry of DisplayTimeList.
            /// </summary>
            public class LCDElement : BindableBase
            {
                private string _Brightness = "LEVEL2";
                [XmlElement("Brightness")]
                public string Brightness
                {
                    get => _Brightness;
                    set => SetProperty(ref _Brightness, value);
                }

                public static readonly string[] BrightnessList = new string[]
                {
                    "LEVEL0", "LEVEL1", "LEVEL2"
                };

                private int _DisplayTime = 3;
                [XmlElement("DisplayTime")]
                public int DisplayTime
                {
                    get => _DisplayTime;
                    set => SetProperty(ref _DisplayTime, value);
                }

                public static readonly int[] DisplayTimeList = new int[] {
                    3, 5, 10
                };

            }

            public class GPSElement : BindableBase
            {
                private string _sw = "ON";
                [XmlAttribute("sw")]
                public string sw
                {
                    get => _sw;
                    set => SetProperty(ref _sw, value);
                }

                /// <summary>
                /// Takes the fourth entry of GPeriodList, which is 10. This works although the list
                /// is declared further down, because static fields are initialized before any
                /// instance field initializer runs.
                /// </summary>
                private int _GPeriod = GPeriodList[3];
                /// <summary>
                /// G-Period contains a hyphen and so cannot be a C# identifier; the XML name comes
                /// from this attribute, and the property is called GPeriod.
                /// </summary>
                [XmlElement("G-Period")]
                public int GPeriod
                {
                    get => _GPeriod;
                    set => SetProperty(ref _GPeriod, value);
                }

                /// <summary>
                /// Four period choices. Changing their order changes the default, since _GPeriod
                /// takes the value at index 3.
                /// </summary>
                public static readonly int[] GPeriodList = new int[] {
                    1, 2, 5, 10
                };
            }
            #endregion
        }

        /// <summary>
        /// The default KPH is the second entry of SUnitList and is written as the S-Unit element.
        /// </summary>
        public class DeviceInformationElement : BindableBase
        {

            private string _SUnit = "KPH";
            [XmlElement("S-Unit")]
            public string SUnit
            {
                get => _SUnit;
                set => SetProperty(ref _SUnit, value);
            }

            public static readonly string[] SUnitList = new string[] {
                "MPH", "KPH"
            };
        }

        /// <summary>
        /// Stream settings: a digital signature switch, a single Scramble object, and repeated
        /// elements for camera input, aspect, recording, proxy, streaming and OSD. Recording, proxy
        /// and streaming come in two families. The _Aspect_Std classes list 4:3 sizes such as
        /// 1600x1200, while the others list 16:9 sizes such as 1920x1080.
        /// </summary>
        public class StreamSettingsElement : BindableBase
        {
            #region 設定値
            private string _DigitalSignature = "ON";
            [XmlElement("DigitalSignature")]
            public string DigitalSignature
            {
                get => _DigitalSignature;
                set => SetProperty(ref _DigitalSignature, value);
            }

            /// <summary>
            /// Each CameraIn element becomes one CameraInElement. Order in the XML is kept as order
            /// in the collection.
            /// </summary>
            [XmlElement("CameraIn")]
            public ObservableCollection<CameraInElement> CameraIn = new ObservableCollection<CameraInElement>();

            [XmlElement("Aspect")]
            public ObservableCollection<AspectElement> Aspect = new ObservableCollection<AspectElement>();

            [XmlElement("Recording")]
            public ObservableCollection<RecordingElement> Recording = new ObservableCollection<RecordingElement>();

            [XmlElement("Proxy")]
            public ObservableCollection<ProxyElement> Proxy = new ObservableCollection<ProxyElement>();

            [XmlElement("Streaming")]
            public ObservableCollection<StreamingElement> Streaming = new ObservableCollection<StreamingElement>();

            [XmlElement("Recording_Aspect_Std")]
            public ObservableCollection<RecordingStdElement> Recording_Aspect_Std = new ObservableCollection<RecordingStdElement>();

            [XmlElement("Proxy_Aspect_Std")]
            public ObservableCollection<ProxyStdElement> Proxy_Aspect_Std = new ObservableCollection<ProxyStdElement>();

            [XmlElement("Streaming_Aspect_Std")]
            public ObservableCollection<StreamingStdElement> Streaming_Aspect_Std = new ObservableCollection<StreamingStdElement>();

            /// <summary>
            /// Unlike its neighbours, Scramble is a single object rather than a collection.
            /// </summary>
            [XmlElement("Scramble")]
            public ScrambleElement Scramble = new ScrambleElement();

            [XmlElement("OSD")]
            public ObservableCollection<OSDElement> OSD = new ObservableCollection<OSDElement>();
            #endregion
            #region Element Class
            /// <summary>
            /// Only wraps the Cam-AudioIn child, whose Record and Stream attributes both default to
            /// ON.
            /// </summary>
            public class CameraInElement : BindableBase
            {
                [XmlElement("Cam-AudioIn")]
                public CamAudioInElement CamAudioIn = new CamAudioInElement();

                public class CamAudioInElement : BindableBase
                {
                    private string _Record = "ON";
                    [XmlAttribute("Record")]
                    public string Record
                    {
                        get => _Record;
                        set => SetProperty(ref _Record, value);
                    }
                    private string _Stream = "ON";
                    [XmlAttribute("Stream")]
                    public string Stream
                    {

                        get => _Stream;
                        set => SetProperty(ref _Stream, value);
                    }
                }
            }

            /// <summary>
            /// value is written as the element's text content rather than as an attribute, so a new
            /// Aspect element holds just the text 0.
            /// </summary>
            public class AspectElement : BindableBase
            {

                private string _value = "0";
                [XmlText()]
                public string value
                {
                    get => _value;
                    set => SetProperty(ref _value, value);
                }
            }

            /// <summary>
            /// Recording profile with resolution, bps, fps and VideoEncoding as attributes. The
            /// static tables beside them list the offered choices and are not serialized.
            /// </summary>
            public class RecordingElement : BindableBase
            {

                /// <summary>
                /// Three 16:9 sizes, largest first.
                /// </summary>
                public static readonly string[] resolutionList = new string[] {
                    "1920x1080", "1280x720", "640x360"
                };

                /// <summary>
                /// Outer key 0 or 1, inner key a resolution string from resolutionList, value three
                /// bps choices in ascending order. Example: key 0 with 1280x720 gives 2048, 4096
                /// and 6144, while key 1 with the same size gives 1536, 3072 and 4096. Indexing
                /// with any other key throws KeyNotFoundException.
                /// </summary>
                public static readonly Dictionary<int, Dictionary<string, List<int>>> 
                    bpsSelectList = new Dictionary<int, Dictionary<string, List<int>>>(){ 
                        { 0, new Dictionary<string, List<int>>() { {"640x360", new List<int>{ 1024, 2048, 4096 } }, {"1280x720", new List<int>{ 2048, 4096, 6144 } }, { "1920x1080", new List<int>{ 4096, 6144, 8192 }} } }, 
                        { 1, new Dictionary<string, List<int>>() { {"640x360", new List<int>{ 768, 1536, 3072 } }, {"1280x720", new List<int>{ 1536, 3072, 4096 } }, { "1920x1080", new List<int>{ 3072, 4096, 6144 }} } } 
                    };

                /// <summary>
                /// Every bps value used in either key of bpsSelectList, sorted from 8192 down to
                /// 768.
                /// </summary>
                public static readonly int[] bpsList = new int[] {
                    8192, 6144, 4096, 3072, 2048, 1536, 1024, 768
                };

                /// <summary>
                /// Default 1280x720, the second entry of resolutionList.
                /// </summary>
                private string _resolution = resolutionList[1];
                [XmlAttribute("resolution")]
                public string resolution
                {
                    get => _resolution;
                    set => SetProperty(ref _resolution, value);
                }

                /// <summary>
                /// bpsList[2] is 4096, which appears in both the key-0 and key-1 lists for
                /// 1280x720, so the default resolution and bitrate form a pair found in the table.
                /// </summary>
                private int _bps = bpsList[2];
                [XmlAttribute("bps")]
                public int bps
                {
                    get => _bps;
                    set => SetProperty(ref _bps, value);
                }

                /// <summary>
                /// fps defaults to 30. This class keeps no list of frame-rate choices.
                /// </summary>
                private int _fps = 30;
                [XmlAttribute("fps")]
                public int fps
                {
                    get => _fps;
                    set => SetProperty(ref _fps, value);
                }

                /// <summary>
                /// No initializer, so VideoEncoding starts at 0.
                /// </summary>
                private int _VideoEncoding;
                [XmlAttribute("VideoEncoding")]
                public int VideoEncoding
                {
                    get => _VideoEncoding;
                    set => SetProperty(ref _VideoEncoding, value);
                }
            }

            /// <summary>
            /// Proxy profile, off by default, with smaller sizes than Recording and a list of frame
            /// rates.
            /// </summary>
            public class ProxyElement : BindableBase
            {

                private string _sw = "OFF";
                [XmlAttribute("sw")]
                public string sw
                {
                    get => _sw;
                    set => SetProperty(ref _sw, value);
                }

                public static readonly string[] resolutionList = new string[] {
                    "1280x720", "640x360", "320x180"
                };

                /// <summary>
                /// Only key 0 exists here, unlike Recording and Streaming. Key 0 with 640x360 gives
                /// 768, 1024 and 1536, and indexing with key 1 throws KeyNotFoundException.
                /// </summary>
                public static readonly Dictionary<int, Dictionary<string, List<int>>> bpsSelectList 
                    = new Dictionary<int, Dictionary<string, List<int>>>(){ 
                        { 0, new Dictionary<string, List<int>>() { {"320x180", new List<int>{ 512, 768, 1024 } }, {"640x360", new List<int>{ 768, 1024, 1536 } }, { "1280x720", new List<int>{ 1536, 2048, 3072 } } } } 
                    };
                /// <summary>
                /// Sorted from 3072 down. It holds every key-0 value plus 384, which no key-0 entry
                /// uses.
                /// </summary>
                public static readonly int[] bpsList = new int[] {
                    3072, 2048, 1536, 1024, 768, 512, 384
                };
                /// <summary>
                /// Frame rates from 15 down to 5.
                /// </summary>
                public static readonly int[] fpsList = new int[] {
                    15, 10, 5
                };

                /// <summary>
                /// Default 640x360, the middle of the three sizes.
                /// </summary>
                private string _resolution = resolutionList[1];
                [XmlAttribute("resolution")]
                public string resolution
                {
                    get => _resolution;
                    set => SetProperty(ref _resolution, value);
                }

                /// <summary>
                /// bpsList[3] is 1024, which is in the key-0 list for 640x360.
                /// </summary>
                private int _bps = bpsList[3];
                [XmlAttribute("bps")]
                public int bps
                {
                    get => _bps;
                    set => SetProperty(ref _bps, value);
                }

                /// <summary>
                /// fpsList[2] is 5, the lowest rate.
                /// </summary>
                private int _fps = fpsList[2];
                [XmlAttribute("fps")]
                public int fps
                {
                    get => _fps;
                    set => SetProperty(ref _fps, value);
                }

                private int _VideoEncoding;
                [XmlAttribute("VideoEncoding")]
                public int VideoEncoding
                {
                    get => _VideoEncoding;
                    set => SetProperty(ref _VideoEncoding, value);
                }
            }

            /// <summary>
            /// Same shape and defaults as ProxyElement (off, 640x360, 1024 bps, 5 fps), but its bps
            /// table also has key 1.
            /// </summary>
            public class StreamingElement : BindableBase
            {

                private string _sw = "OFF";
                [XmlAttribute("sw")]
                public string sw
                {
                    get => _sw;
                    set => SetProperty(ref _sw, value);
                }

                public static readonly string[] resolutionList = new string[] {
                    "1280x720", "640x360", "320x180"
                };

                /// <summary>
                /// For each size, key 1 offers lower choices than key 0. For 640x360 they are 512,
                /// 768 and 1024 against 768, 1024 and 1536, so the default 1024 is in both lists.
                /// </summary>
                public static readonly Dictionary<int, Dictionary<string, List<int>>> bpsSelectList 
                    = new Dictionary<int, Dictionary<string, List<int>>>(){ 
                        { 0, new Dictionary<string, List<int>>() { {"320x180", new List<int>{ 512, 768, 1024 } }, {"640x360", new List<int>{ 768, 1024, 1536 } }, { "1280x720", new List<int>{ 1536, 2048, 3072 } } } }, 
                        { 1, new Dictionary<string, List<int>>() { {"320x180", new List<int>{ 384, 512, 768 } }, {"640x360", new List<int>{ 512, 768, 1024 } }, { "1280x720", new List<int>{ 1024, 1536, 2048 } } } } 
                    };
                /// <summary>
                /// Covers every value in both keys. 384 is used by key 1 for 320x180.
                /// </summary>
                public static readonly int[] bpsList = new int[] {
                    3072, 2048, 1536, 1024, 768, 512, 384
                };
                public static readonly int[] fpsList = new int[] {
                    15, 10, 5
                };

                /// <summary>
                /// Default 640x360, the middle size.
                /// </summary>
                private string _resolution = resolutionList[1];
                [XmlAttribute("resolution")]
                public string resolution
                {
                    get => _resolution;
                    set => SetProperty(ref _resolution, value);
                }

                /// <summary>
                /// bpsList[3] is 1024.
                /// </summary>
                private int _bps = bpsList[3];
                [XmlAttribute("bps")]
                public int bps
                {
                    get => _bps;
                    set => SetProperty(ref _bps, value);
                }

                /// <summary>
                /// fpsList[2] is 5.
                /// </summary>
                private int _fps = fpsList[2];
                [XmlAttribute("fps")]
                public int fps
                {
                    get => _fps;
                    set => SetProperty(ref _fps, value);
                }

                private int _VideoEncoding;
                [XmlAttribute("VideoEncoding")]
                public int VideoEncoding
                {
                    get => _VideoEncoding;
                    set => SetProperty(ref _VideoEncoding, value);
                }
            }

            /// <summary>
            /// 4:3 counterpart of RecordingElement. Its bps tables carry the same numbers, keyed by
            /// 640x480, 1280x960 and 1600x1200 instead of the 16:9 sizes.
            /// </summary>
            public class RecordingStdElement : BindableBase
            {

                public static readonly string[] resolutionList = new string[] {
                    "1600x1200", "1280x960", "640x480"
                };

                /// <summary>
                /// Example: key 0 with 1600x1200 gives 4096, 6144 and 8192, and key 1 with the same
                /// size gives 3072, 4096 and 6144.
                /// </summary>
                public static readonly Dictionary<int, Dictionary<string, List<int>>> 
                    bpsSelectList = new Dictionary<int, Dictionary<string, List<int>>>(){ 
                        { 0, new Dictionary<string, List<int>>() { {"640x480", new List<int>{ 1024, 2048, 4096 } }, {"1280x960", new List<int>{ 2048, 4096, 6144 } }, { "1600x1200", new List<int>{ 4096, 6144, 8192 }} } }, 
                        { 1, new Dictionary<string, List<int>>() { {"640x480", new List<int>{ 768, 1536, 3072 } }, {"1280x960", new List<int>{ 1536, 3072, 4096 } }, { "1600x1200", new List<int>{ 3072, 4096, 6144 }} } } 
                    };
                public static readonly int[] bpsList = new int[] {
                    8192, 6144, 4096, 3072, 2048, 1536, 1024, 768
                };

                /// <summary>
                /// Default 1280x960, the middle size.
                /// </summary>
                private string _resolution = resolutionList[1];
                [XmlAttribute("resolution")]
                public string resolution
                {
                    get => _resolution;
                    set => SetProperty(ref _resolution, value);
                }

                /// <summary>
                /// bpsList[1] is 6144, while RecordingElement takes bpsList[2]. 6144 appears in the
                /// key-0 list for 1280x960.
                /// </summary>
                private int _bps = bpsList[1];
                [XmlAttribute("bps")]
                public int bps
                {
                    get => _bps;
                    set => SetProperty(ref _bps, value);
                }

                /// <summary>
                /// fps defaults to 30, as in RecordingElement.
                /// </summary>
                private int _fps = 30;
                [XmlAttribute("fps")]
                public int fps
                {
                    get => _fps;
                    set => SetProperty(ref _fps, value);
                }

                private int _VideoEncoding;
                [XmlAttribute("VideoEncoding")]
                public int VideoEncoding
                {
                    get => _VideoEncoding;
                    set => SetProperty(ref _VideoEncoding, value);
                }
            }

            /// <summary>
            /// 4:3 counterpart of ProxyElement. Its table has only key 0.
            /// </summary>
            public class ProxyStdElement : BindableBase
            {

                private string _sw = "OFF";
                [XmlAttribute("sw")]
                public string sw
                {
                    get => _sw;
                    set => SetProperty(ref _sw, value);
                }

                public static readonly string[] resolutionList = new string[] {
                    "1280x960", "640x480", "320x240"
                };

                public static readonly Dictionary<int, Dictionary<string, List<int>>> bpsSelectList 
                    = new Dictionary<int, Dictionary<string, List<int>>>(){ 
                        { 0, new Dictionary<string, List<int>>() { {"320x240", new List<int>{ 512, 768, 1024 } }, {"640x480", new List<int>{ 768, 1024, 1536 } }, { "1280x960", new List<int>{ 1536, 2048, 3072 } } } } 
                    };
                public static readonly int[] bpsList = new int[] {
                     3072, 2048, 1536, 1024, 768, 512, 384
                };
                public static readonly int[] fpsList = new int[] {
                    15, 10, 5
                };

                /// <summary>
                /// Default 640x480, the middle size.
                /// </summary>
                private string _resolution = resolutionList[1];
                [XmlAttribute("resolution")]
                public string resolution
                {
                    get => _resolution;
                    set => SetProperty(ref _resolution, value);
                }

                /// <summary>
                /// bpsList[3] is 1024, which is in the key-0 list for 640x480.
                /// </summary>
                private int _bps = bpsList[3];
                [XmlAttribute("bps")]
                public int bps
                {
                    get => _bps;
                    set => SetProperty(ref _bps, value);
                }

                /// <summary>
                /// fpsList[2] is 5.
                /// </summary>
                private int _fps = fpsList[2];
                [XmlAttribute("fps")]
                public int fps
                {
                    get => _fps;
                    set => SetProperty(ref _fps, value);
                }

                private int _VideoEncoding;
                [XmlAttribute("VideoEncoding")]
                public int VideoEncoding
                {
                    get => _VideoEncoding;
                    set => SetProperty(ref _VideoEncoding, value);
                }
            }

            /// <summary>
            /// 4:3 counterpart of StreamingElement, with tables for keys 0 and 1.
            /// </summary>
            public class StreamingStdElement : BindableBase
            {

                private string _sw = "OFF";
                [XmlAttribute("sw")]
                public string sw
                {
                    get => _sw;
                    set => SetProperty(ref _sw, value);
                }

                public static readonly string[] resolutionList = new string[] {
                    "1280x960", "640x480", "320x240"
                };

                /// <summary>
                /// Example: key 1 with 320x240 gives 384, 512 and 768, and key 0 with the same size
                /// gives 512, 768 and 1024.
                /// </summary>
                public static readonly Dictionary<int, Dictionary<string, List<int>>> bpsSelectList 
                    = new Dictionary<int, Dictionary<string, List<int>>>(){ 
                        { 0, new Dictionary<string, List<int>>() { {"320x240", new List<int>{ 512, 768, 1024 } }, {"640x480", new List<int>{ 768, 1024, 1536 } }, { "1280x960", new List<int>{ 1536, 2048, 3072 } } } }, 
                        { 1, new Dictionary<string, List<int>>() { {"320x240", new List<int>{ 384, 512, 768 } }, {"640x480", new List<int>{ 512, 768, 1024 } }, { "1280x960", new List<int>{ 1024, 1536, 2048 } } } } 
                    };
                public static readonly int[] bpsList = new int[] {
                    3072, 2048, 1536, 1024, 768, 512, 384
                };
                public static readonly int[] fpsList = new int[] {
                    15, 10, 5
                };

                /// <summary>
                /// Default 640x480, the middle size.
                /// </summary>
                private string _resolution = resolutionList[1];
                [XmlAttribute("resolution")]
                public string resolution
                {
                    get => _resolution;
                    set => SetProperty(ref _resolution, value);
                }

                /// <summary>
                /// bpsList[3] is 1024, which is in both key lists for 640x480.
                /// </summary>
                private int _bps = bpsList[3];
                [XmlAttribute("bps")]
                public int bps
                {
                    get => _bps;
                    set => SetProperty(ref _bps, value);
                }

                /// <summary>
                /// fpsList[2] is 5.
                /// </summary>
                private int _fps = fpsList[2];
                [XmlAttribute("fps")]
                public int fps
                {
                    get => _fps;
                    set => SetProperty(ref _fps, value);
                }

                private int _VideoEncoding;
                [XmlAttribute("VideoEncoding")]
                public int VideoEncoding
                {
                    get => _VideoEncoding;
                    set => SetProperty(ref _VideoEncoding, value);
                }
            }

            /// <summary>
            /// One OSD entry. date, OptionOSD and pos are attributes, while the OptionOSD items and
            /// the separator are child elements.
            /// </summary>
            public class OSDElement : BindableBase
            {
                #region 設定項目
                /// <summary>
                /// Items are written as repeated OptionOSD child elements. This is separate from
                /// the OptionOSD attribute below, which shares the name but holds a single string.
                /// </summary>
                [XmlElement("OptionOSD")]
                public ObservableCollection<OptionOSDElement> OptionOSDs = new ObservableCollection<OptionOSDElement>();

                private string _date = "OFF";
                [XmlAttribute("date")]
                public string date
                {
                    get => _date;
                    set => SetProperty(ref _date, value);
                }

                /// <summary>
                /// Choices for the OptionOSD attribute, starting with OFF. Static, so never
                /// serialized.
                /// </summary>
                public static readonly string[] OptionOSDsList = new string[]
                {
                    "OFF","cameraid","officerid","cameraid@officerid","officerid@cameraid"
                };


                /// <summary>
                /// The default OFF is the first entry of OptionOSDsList.
                /// </summary>
                private string _OptionOSD = "OFF";
                [XmlAttribute("OptionOSD")]
                public string OptionOSD
                {
                    get => _OptionOSD;
                    set => SetProperty(ref _OptionOSD, value);
                }

                [XmlElement("Separator")]
                public SeparatorElement Separator = new SeparatorElement();

                /// <summary>
                /// Default position string. This class keeps no list of allowed positions.
                /// </summary>
                private string _pos = "2linesL-upper";
                [XmlAttribute("pos")]
                public string pos
                {
                    get => _pos;
                    set => SetProperty(ref _pos, value);
                }
                #endregion

                #region Element Class
                /// <summary>
                /// One optional OSD item with id, item and len attributes. len has no initializer
                /// and starts at 0, and item starts at OFF.
                /// </summary>
                public class OptionOSDElement : BindableBase
                {
                    private int _id = 1;
                    [XmlAttribute("id")]
                    public int id
                    {
                        get => _id;
                        set => SetProperty(ref _id, value);
                    }

                    private string _item = "OFF";
                    [XmlAttribute("item")]
                    public string item
                    {
                        get => _item;
                        set => SetProperty(ref _item, value);
                    }

                    private int _len;
                    [XmlAttribute("len")]
                    public int len
                    {
                        get => _len;
                        set => SetProperty(ref _len, value);
                    }
                }

                /// <summary>
                /// Holds only the mark attribute, which defaults to @.
                /// </summary>
                public class SeparatorElement : BindableBase
                {
                    private string _mark = "@";
                    [XmlAttribute("mark")]
                    public string mark
                    {
                        get => _mark;
                        set => SetProperty(ref _mark, value);
                    }
                }
                #endregion
            }

            /// <summary>
            /// Three attributes for recording, live and audio, each OFF by default.
            /// </summary>
            public class ScrambleElement : BindableBase
            {
                private string _rec = "OFF";
                [XmlAttribute("rec")]
                public string rec
                {
                    get => _rec;
                    set => SetProperty(ref _rec, value);
                }

                private string _live = "OFF";
                [XmlAttribute("live")]
                public string live
                {
                    get => _live;
                    set => SetProperty(ref _live, value);
                }

                private string _audio = "OFF";
                [XmlAttribute("audio")]
                public string audio
                {
                    get => _audio;
                    set => SetProperty(ref _audio, value);
                }
            }
            #endregion
        }

        /// <summary>
        /// Recording behaviour. Mode, continue time, voice recognition and audio gain are text
        /// elements; pre-recording, button timing, classification, mute, start triggers and the
        /// noise filter are nested objects.
        /// </summary>
        public class RecordingSettingsElement : BindableBase
        {

            /// <summary>
            /// Two recording modes, and the default Event is the first.
            /// </summary>
            public static readonly string[] RecordingModeList = new string[] {
                "Event", "ContStop"
            };

            private string _RecordingMode = "Event";
            [XmlElement("RecordingMode")]
            public string RecordingMode
            {
                get => _RecordingMode;
                set => SetProperty(ref _RecordingMode, value);
            }

            /// <summary>
            /// All entries are strings, including the word CONTINUE, which matches RecContinueTime
            /// being typed as string rather than int.
            /// </summary>
            public static readonly string[] RecContinueTimeList = new string[]
            {
                "CONTINUE", "10","15","30","60"
            };

            /// <summary>
            /// The default CONTINUE is the first entry of RecContinueTimeList.
            /// </summary>
            private string _RecContinueTime = "CONTINUE";
            [XmlElement("RecContinueTime")]
            public string RecContinueTime
            {
                get => _RecContinueTime;
                set => SetProperty(ref _RecContinueTime, value);
            }

            [XmlElement("PreRec")]
            public PreRecElement PreRec = new PreRecElement();

            [XmlElement("RecPressingTime")]
            public RecPressingTimeElement RecPressingTime = new RecPressingTimeElement();

            [XmlElement("Classify")]
            public ClassifyElement Classify = new ClassifyElement();

            [XmlElement("Mute")]
            public MuteElement Mute = new MuteElement();

            [XmlElement("StartRecording")]
            public StartRecordingElement StartRecording = new StartRecordingElement();

            private string _VoiceRecognition = "OFF";
            [XmlElement("VoiceRecognition")]
            public string VoiceRecognition
            {
                get => _VoiceRecognition;
                set => SetProperty(ref _VoiceRecognition, value);
            }

            /// <summary>
            /// AudioGain defaults to MID, the middle entry.
            /// </summary>
            public static readonly string[] AudioGainList = new string[]{
                "LOW", "MID", "HIGH"
            };

            private string _AudioGain = "MID";
            [XmlElement("AudioGain")]
            public string AudioGain
            {
                get => _AudioGain;
                set => SetProperty(ref _AudioGain, value);
            }

            [XmlElement("NoiseFilter")]
            public NoiseFilterElement NoiseFilter = new NoiseFilterElement();

            #region ElementClass
            /// <summary>
            /// Video and audio pre-record lengths are attributes and share secondList.
            /// </summary>
            public class PreRecElement : BindableBase
            {
                /// <summary>
                /// Eight choices from 0 to 180.
                /// </summary>
                public static readonly int[] secondList = new int[] {
                    0, 10, 20, 30, 60, 90, 120, 180 
                };

                /// <summary>
                /// secondList[3] is 30.
                /// </summary>
                private int _video = secondList[3];
                [XmlAttribute("video")]
                public int video
                {
                    get => _video;
                    set => SetProperty(ref _video, value);
                }

                /// <summary>
                /// secondList[0] is 0, so audio pre-recording starts at zero.
                /// </summary>
                private int _audio = secondList[0];
                [XmlAttribute("audio")]
                public int audio
                {
                    get => _audio;
                    set => SetProperty(ref _audio, value);
                }
            }

            /// <summary>
            /// The button switch and the start and stop times are attributes. Start and stop each
            /// have their own list of choices.
            /// </summary>
            public class RecPressingTimeElement : BindableBase
            {
                public static readonly int[] startList = new int[]
                {
                    0,2
                };

                public static readonly int[] stopList = new int[]
                {
                    2,3,5
                };

                private string _button = "ENABLE";
                [XmlAttribute("button")]
                public string button
                {
                    get => _button;
                    set => SetProperty(ref _button, value);
                }

                /// <summary>
                /// startList[0] is 0.
                /// </summary>
                private int _start = startList[0];
                [XmlAttribute("start")]
                public int start
                {
                    get => _start;
                    set => SetProperty(ref _start, value);
                }

                /// <summary>
                /// stopList[0] is 2, so the start and stop defaults are 0 and 2.
                /// </summary>
                private int _stop = stopList[0];
                [XmlAttribute("stop")]
                public int stop
                {
                    get => _stop;
                    set => SetProperty(ref _stop, value);
                }
            }

            /// <summary>
            /// def is written as the default attribute. ClassifySwitch items are written as
            /// repeated ClassifyValue elements, so the C# name and the XML name differ.
            /// </summary>
            public class ClassifyElement : BindableBase
            {
                private string _def = "LAST";
                [XmlAttribute("default")]
                public string def
                {
                    get => _def;
                    set => SetProperty(ref _def, value);
                }

                [XmlElement("ClassifyValue")]
                public ObservableCollection<ClassifyValueElement> ClassifySwitch = new ObservableCollection<ClassifyValueElement>();
                /// <summary>
                /// Each value sits in the element text, with id as an attribute. New items start
                /// with id 1 and empty text.
                /// </summary>
                public class ClassifyValueElement : BindableBase
                {
                    private int _id = 1;
                    [XmlAttribute("id")]
                    public int id
                    {
                        get => _id;
                        set => SetProperty(ref _id, value);
                    }

                    private string _value = "";
                    [XmlText()]
                    public string value
                    {
                        get => _value;
                        set => SetProperty(ref _value, value);
                    }
                }
            }

            /// <summary>
            /// Both attributes have defaults, ENABLE and LAST, and no lists of choices.
            /// </summary>
            public class MuteElement : BindableBase
            {
                private string _button = "ENABLE";
                [XmlAttribute("button")]
                public string button
                {
                    get => _button;
                    set => SetProperty(ref _button, value);
                }

                private string _def = "LAST";
                [XmlAttribute("default")]
                public string def
                {
                    get => _def;
                    set => SetProperty(ref _def, value);
                }
            }

            /// <summary>
            /// PowerDisconnection is a text element defaulting to OFF. SimulRec is a nested object.
            /// </summary>
            public class StartRecordingElement : BindableBase
            {
                private string _PowerDisconnection = "OFF";
                [XmlElement("PowerDisconnection")]
                public string PowerDisconnection
                {
                    get => _PowerDisconnection;
                    set => SetProperty(ref _PowerDisconnection, value);
                }


                [XmlElement("SimulRec")]
                public SimulRecElement SimulRec = new SimulRecElement();
                /// <summary>
                /// The three timers are attributes, and the switch value is the element text.
                /// </summary>
                public class SimulRecElement : BindableBase
                {
                    /// <summary>
                    /// Eleven choices: 30, then steps of 60 from 60 to 600.
                    /// </summary>
                    public static readonly int[] waitregon_timerList = new int[] {
                        30, 60, 120, 180, 240, 300, 360, 420, 480, 540,600
                    };

                    /// <summary>
                    /// waitresp_timer defaults to 2 and has no list here. The list above belongs to
                    /// waitregon_timer.
                    /// </summary>
                    private int _waitresp_timer = 2;
                    [XmlAttribute("waitresp_timer")]
                    public int waitresp_timer
                    {
                        get => _waitresp_timer;
                        set => SetProperty(ref _waitresp_timer, value);
                    }

                    /// <summary>
                    /// waitregon_timerList[0] is 30.
                    /// </summary>
                    private int _waitregon_timer = waitregon_timerList[0];
                    [XmlAttribute("waitregon_timer")]
                    public int waitregon_timer
                    {
                        get => _waitregon_timer;
                        set => SetProperty(ref _waitregon_timer, value);
                    }

                    /// <summary>
                    /// The XML attribute name comes from the string in XmlAttribute, so the C#
                    /// property can be renamed without changing the XML, but changing that string
                    /// changes the XML.
                    /// </summary>
                    private int _Resned_Timer = 30;
                    [XmlAttribute("Resned_Timer")]
                    public int Resned_Timer
                    {
                        get => _Resned_Timer;
                        set => SetProperty(ref _Resned_Timer, value);
                    }

                    /// <summary>
                    /// Four choices, and the default OFF is the first.
                    /// </summary>
                    public static readonly string[] valueList = new string[] {
                        "OFF", "ON", "CTB", "CTB2"
                    };

                    private string _value = "OFF";
                    [XmlText()]
                    public string value
                    {
                        get => _value;
                        set => SetProperty(ref _value, value);
                    }
                }

            }
            public class NoiseFilterElement : BindableBase
            {

                [XmlElement("AudioWindFilter")]
                public AudioWindFilterElement AudioWindFilter = new AudioWindFilterElement();

                public class AudioWindFilterElement : BindableBase
                {
                    /// <summary>
                    /// Six cut-off choices from 0 to 1200.
                    /// </summary>
                    public static readonly int[] CutOffFrequencyList = new int[] {
                        0, 100, 300, 500, 1000, 1200
                    };

                    /// <summary>
                    /// CutOffFrequencyList[2] is 300.
                    /// </summary>
                    private int _CutOffFrequency = CutOffFrequencyList[2];
                    /// <summary>
                    /// Cut-off-Frequency contains hyphens, which XML names allow and C# identifiers
                    /// do not, so the attribute carries the name.
                    /// </summary>
                    [XmlAttribute("Cut-off-Frequency")]
                    public int CutOffFrequency
                    {
                        get => _CutOffFrequency;
                        set => SetProperty(ref _CutOffFrequency, value);
                    }

                    private string _value = "OFF";
                    [XmlText()]
                    public string value
                    {
                        get => _value;
                        set => SetProperty(ref _value, value);
                    }
                }
            }
        #endregion
        }

        /// <summary>
        /// Time zone names and rule are child elements of TimeZone. Style carries the 12/24-hour
        /// type as an attribute and the date format as its text.
        /// </summary>
        public class TimeSettingsElement : BindableBase
        {
            [XmlElement("TimeZone")]
            public TimeZoneElement TimeZone = new TimeZoneElement();
            [XmlElement("Style")]
            public StyleElement Style = new StyleElement();

            public class TimeZoneElement : BindableBase
            {

                private string _ShortName = "Osaka, Sapporo, Tokyo STD";
                [XmlElement("ShortName")]
                public string ShortName
                {
                    get => _ShortName;
                    set => SetProperty(ref _ShortName, value);
                }

                private string _LongName = "Osaka, Sapporo, Tokyo Standard Time";
                [XmlElement("LongName")]
                public string LongName
                {
                    get => _LongName;
                    set => SetProperty(ref _LongName, value);
                }

                /// <summary>
                /// The rule is stored and written as text, and nothing in this class parses it.
                /// </summary>
                private string _Rule = "STD-09:00:00";
                [XmlElement("Rule")]
                public string Rule
                {
                    get => _Rule;
                    set => SetProperty(ref _Rule, value);
                }
            }

            public class StyleElement : BindableBase
            {

                public static readonly string[] typeList = new string[]
                {
                    "12H","24H"
                };

                /// <summary>
                /// The default 24H is the second entry of typeList.
                /// </summary>
                private string _type = "24H";
                [XmlAttribute("type")]
                public string type
                {
                    get => _type;
                    set => SetProperty(ref _type, value);
                }

                /// <summary>
                /// Three date-time patterns, and the default is the first.
                /// </summary>
                public static readonly string[] valueList = new string[]
                {
                    "YYYY-MM-DD hh:mm:ss", "MM/DD/YYYY hh:mm:ss", "DD/MM/YYYY hh:mm:ss"
                };

                private string _value = "YYYY-MM-DD hh:mm:ss";
                [XmlText()]
                public string value
                {
                    get => _value;
                    set => SetProperty(ref _value, value);
                }
            }
        }

        /// <summary>
        /// Wireless-LAN and Wired-LAN are both collections of the same EtherLANElement type, while
        /// AP-LAN is a single object.
        /// </summary>
        public class NetworkSettingsElement : BindableBase
        {
            /// <summary>
            /// Contains CLIENT, the default mode of EtherLANElement. APLANElement keeps its own
            /// modeList with DHCP and STATIC.
            /// </summary>
            public static readonly string[] modeList = new string[]{
                "CLIENT", "STATIC"
            };

            [XmlElement("Wireless-LAN")]
            public ObservableCollection<EtherLANElement> WirelessLAN = new ObservableCollection<EtherLANElement>();

            [XmlElement("AP-LAN")]
            public APLANElement APLAN = new APLANElement();

            [XmlElement("Wired-LAN")]
            public ObservableCollection<EtherLANElement> WiredLAN = new ObservableCollection<EtherLANElement>();

            /// <summary>
            /// One LAN entry with id and mode attributes and a Static child holding one address
            /// set. New entries start with id 1.
            /// </summary>
            public class EtherLANElement : BindableBase
            {
                private int _id = 1;
                [XmlAttribute("id")]
                public int id
                {
                    get => _id;
                    set => SetProperty(ref _id, value);
                }

                private string _mode = "CLIENT";
                [XmlAttribute("mode")]
                public string mode
                {
                    get => _mode;
                    set => SetProperty(ref _mode, value);
                }

                /// <summary>
                /// Created by default even in CLIENT mode, so a new entry writes a Static element
                /// whose IP, Mask and GW are empty strings.
                /// </summary>
                [XmlElement("Static")]
                public StaticElement Static = new StaticElement();

            }

            public class APLANElement : BindableBase
            {
                public static readonly string[] modeList = new string[] {
                    "DHCP", "STATIC"
                };

                /// <summary>
                /// The default DHCP is the first entry of APLANElement.modeList.
                /// </summary>
                private string _mode = "DHCP";
                [XmlAttribute("mode")]
                public string mode
                {
                    get => _mode;
                    set => SetProperty(ref _mode, value);
                }

                [XmlElement("DHCP")]
                public DHCPElement DHCP = new DHCPElement();
                #region Element Class
                /// <summary>
                /// Holds repeated Addr elements, each of them a DHCPAddrElement.
                /// </summary>
                public class DHCPElement : BindableBase
                {
                    [XmlElement("Addr")]
                    public ObservableCollection<DHCPAddrElement> Addr = new ObservableCollection<DHCPAddrElement>();
                    /// <summary>
                    /// Adds an id attribute to the address fields of AddrElement, so each DHCP Addr
                    /// entry carries id plus IP, Mask and GW.
                    /// </summary>
                    public class DHCPAddrElement : AddrElement
                    {
                        private int _id = 1;
                        [XmlAttribute("id")]
                        public int id
                        {
                            get => _id;
                            set => SetProperty(ref _id, value);
                        }
                    }
                }
                #endregion
            }

            /// <summary>
            /// Holds a single Addr without id, unlike the DHCP list.
            /// </summary>
            public class StaticElement : BindableBase
            {

                [XmlElement("Addr")]
                public AddrElement Addr = new AddrElement();

            }

            /// <summary>
            /// Keeps each address as an IPAddress for the view and reads and writes it through a
            /// string property. IPAddress has no parameterless constructor, so XmlSerializer cannot
            /// handle it directly, which is why the IPAddress properties are marked XmlIgnore.
            /// </summary>
            public class AddrElement : BindableBase
            {
                private IPAddress _IP;
                [XmlIgnore()]
                public IPAddress IP
                {
                    get => _IP;
                    set => SetProperty(ref _IP, value);
                }
                [XmlElement("IP")]
                public string IPString
                {
                    // A null address is written as an empty string rather than omitted.
                    get => IP?.ToString() ?? "";
                    set
                    {
                        // Text that does not parse, an empty element included, leaves IP at its
                        // previous value instead of clearing it. On a freshly read object that
                        // value stays null.
                        if(IPAddress.TryParse(value,out IPAddress tmp))
                        {
                            // Going through the IP property raises PropertyChanged for IP; no
                            // notification is raised for IPString itself.
                            IP = tmp;
                        }
                    }
                }

                private IPAddress _Mask;
                [XmlIgnore()]
                public IPAddress Mask
                {
                    get => _Mask;
                    set => SetProperty(ref _Mask, value);
                }
                [XmlElement("Mask")]
                public string MaskString
                {
                    // Same rules as IPString: null gives an empty string, and unparsable input is
                    // ignored.
                    get => Mask?.ToString() ?? "";
                    set
                    {
                        if (IPAddress.TryParse(value, out IPAddress tmp))
                        {
                            Mask = tmp;
                        }
                    }
                }
                
                private IPAddress _GW;
                [XmlIgnore()]
                public IPAddress GW
                {
                    get => _GW;
                    set => SetProperty(ref _GW, value);
                }
                [XmlElement("GW")]
                public string GWString
                {
                    // Same rules as IPString, applied to the gateway.
                    get => GW?.ToString() ?? "";
                    set
                    {
                        if (IPAddress.TryParse(value, out IPAddress tmp))
                        {
                            GW = tmp;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Station settings, with their list of access-point entries, and the device's own access
        /// point are two nested objects.
        /// </summary>
        public class WirelessSettingsElement : BindableBase
        {
            [XmlElement("Station")]
            public StationElement Station = new StationElement();

            [XmlElement("AP")]
            public APElement AP = new APElement();

            public class StationElement : BindableBase
            {
                public static readonly string[] priorityList = new string[] {
                    "ORDER", "HIGHEST"
                };

                /// <summary>
                /// The default ORDER is the first entry of priorityList.
                /// </summary>
                private string _priority = "ORDER";
                [XmlAttribute("priority")]
                public string priority
                {
                    get => _priority;
                    set => SetProperty(ref _priority, value);
                }

                /// <summary>
                /// Each AP-Conf element becomes one APConfElement, and the list starts empty.
                /// </summary>
                [XmlElement("AP-Conf")]
                public ObservableCollection<APConfElement> APConf = new ObservableCollection<APConfElement>();

            }

            /// <summary>
            /// One station access-point entry. id and sw are attributes; TYPE, Name, Security, SSID
            /// and Key are child elements.
            /// </summary>
            public class APConfElement : BindableBase
            {
                /// <summary>
                /// The default TYPE, ST2, is the first entry.
                /// </summary>
                public static readonly string[] TYPEList = new string[]
                {
                    "ST2","ST1"
                };

                private int _id = 1;
                [XmlAttribute("id")]
                public int id
                {
                    get => _id;
                    set => SetProperty(ref _id, value);
                }

                private string _sw = "OFF";
                [XmlAttribute("sw")]
                public string sw
                {
                    get => _sw;
                    set => SetProperty(ref _sw, value);
                }

                private string _TYPE = "ST2";
                [XmlElement("TYPE")]
                public string TYPE
                {
                    get => _TYPE;
                    set => SetProperty(ref _TYPE, value);
                }

                private string _Name = "";
                [XmlElement("Name")]
                public string Name
                {
                    get => _Name;
                    set => SetProperty(ref _Name, value);
                }

                /// <summary>
                /// Security has a default but no list of choices in this class.
                /// </summary>
                private string _Security = "WPA2";
                [XmlElement("Security")]
                public string Security
                {
                    get => _Security;
                    set => SetProperty(ref _Security, value);
                }

                private string _SSID = "";
                [XmlElement("SSID")]
                public string SSID
                {
                    get => _SSID;
                    set => SetProperty(ref _SSID, value);
                }

                private string _Key = "";
                [XmlElement("Key")]
                public string Key
                {
                    get => _Key;
                    set => SetProperty(ref _Key, value);
                }
            }

            /// <summary>
            /// The device's own access point. sw is an attribute and everything else is a child
            /// element.
            /// </summary>
            public class APElement : BindableBase
            {

                private string _sw = "OFF";
                [XmlAttribute("sw")]
                public string sw
                {
                    get => _sw;
                    set => SetProperty(ref _sw, value);
                }

                private string _Protocol = "WPA2";
                [XmlElement("Protocol")]
                public string Protocol
                {
                    get => _Protocol;
                    set => SetProperty(ref _Protocol, value);
                }

                private string _Name = "MOBILE AP";
                [XmlElement("Name")]
                public string Name
                {
                    get => _Name;
                    set => SetProperty(ref _Name, value);
                }

                private string _SSID = "";
                [XmlElement("SSID")]
                public string SSID
                {
                    get => _SSID;
                    set => SetProperty(ref _SSID, value);
                }

                private string _PSK = "";
                [XmlElement("PSK")]
                public string PSK
                {
                    get => _PSK;
                    set => SetProperty(ref _PSK, value);
                }

                /// <summary>
                /// Band and BroadcastSSID are ints with no initializer and start at 0, while
                /// Channel is a string starting at 0.
                /// </summary>
                private int _Band;
                [XmlElement("Band")]
                public int Band
                {
                    get => _Band;
                    set => SetProperty(ref _Band, value);
                }

                private string _Channel = "0";
                [XmlElement("Channel")]
                public string Channel
                {
                    get => _Channel;
                    set => SetProperty(ref _Channel, value);
                }

                /// <summary>
                /// Two channel objects, one per band, each holding one on/off attribute per
                /// channel.
                /// </summary>
                [XmlElement("ChanList24")]
                public ChanList24Element ChanList24 = new ChanList24Element();

                [XmlElement("ChanList50")]
                public ChanList50Element ChanList50 = new ChanList50Element();

                private int _BroadcastSSID;
                [XmlElement("BroadcastSSID")]
                public int BroadcastSSID
                {
                    get => _BroadcastSSID;
                    set => SetProperty(ref _BroadcastSSID, value);
                }

                private string _Country = "US";
                [XmlElement("Country")]
                public string Country
                {
                    get => _Country;
                    set => SetProperty(ref _Country, value);
                }
                /// <summary>
                /// Eleven channel attributes, ch1 to ch11, each ON by default.
                /// </summary>
                public class ChanList24Element : BindableBase
                {

                    private string _ch1 = "ON";
                    [XmlAttribute("ch1")]
                    public string ch1
                    {
                        get => _ch1;
                        set => SetProperty(ref _ch1, value);
                    }

                    private string _ch2 = "ON";
                    [XmlAttribute("ch2")]
                    public string ch2
                    {
                        get => _ch2;
                        set => SetProperty(ref _ch2, value);
                    }

                    private string _ch3 = "ON";
                    [XmlAttribute("ch3")]
                    public string ch3
                    {
                        get => _ch3;
                        set => SetProperty(ref _ch3, value);
                    }

                    private string _ch4 = "ON";
                    [XmlAttribute("ch4")]
                    public string ch4
                    {
                        get => _ch4;
                        set => SetProperty(ref _ch4, value);
                    }

                    private string _ch5 = "ON";
                    [XmlAttribute("ch5")]
                    public string ch5
                    {
                        get => _ch5;
                        set => SetProperty(ref _ch5, value);
                    }

                    private string _ch6 = "ON";
                    [XmlAttribute("ch6")]
                    public string ch6
                    {
                        get => _ch6;
                        set => SetProperty(ref _ch6, value);
                    }

                    private string _ch7 = "ON";
                    [XmlAttribute("ch7")]
                    public string ch7
                    {
                        get => _ch7;
                        set => SetProperty(ref _ch7, value);
                    }

                    private string _ch8 = "ON";
                    [XmlAttribute("ch8")]
                    public string ch8
                    {
                        get => _ch8;
                        set => SetProperty(ref _ch8, value);
                    }

                    private string _ch9 = "ON";
                    [XmlAttribute("ch9")]
                    public string ch9
                    {
                        get => _ch9;
                        set => SetProperty(ref _ch9, value);
                    }

                    private string _ch10 = "ON";
                    [XmlAttribute("ch10")]
                    public string ch10
                    {
                        get => _ch10;
                        set => SetProperty(ref _ch10, value);
                    }

                    private string _ch11 = "ON";
                    [XmlAttribute("ch11")]
                    public string ch11
                    {
                        get => _ch11;
                        set => SetProperty(ref _ch11, value);
                    }
                }

                /// <summary>
                /// Eight channel attributes, each ON by default, declared in the order 149, 153,
                /// 157, 161, 165, 151, 159, 155.
                /// </summary>
                public class ChanList50Element : BindableBase
                {

                    private string _ch149 = "ON";
                    [XmlAttribute("ch149")]
                    public string ch149
                    {
                        get => _ch149;
                        set => SetProperty(ref _ch149, value);
                    }

                    private string _ch153 = "ON";
                    [XmlAttribute("ch153")]
                    public string ch153
                    {
                        get => _ch153;
                        set => SetProperty(ref _ch153, value);
                    }

                    private string _ch157 = "ON";
                    [XmlAttribute("ch157")]
                    public string ch157
                    {
                        get => _ch157;
                        set => SetProperty(ref _ch157, value);
                    }

                    private string _ch161 = "ON";
                    [XmlAttribute("ch161")]
                    public string ch161
                    {
                        get => _ch161;
                        set => SetProperty(ref _ch161, value);
                    }

                    private string _ch165 = "ON";
                    [XmlAttribute("ch165")]
                    public string ch165
                    {
                        get => _ch165;
                        set => SetProperty(ref _ch165, value);
                    }

                    private string _ch151 = "ON";
                    [XmlAttribute("ch151")]
                    public string ch151
                    {
                        get => _ch151;
                        set => SetProperty(ref _ch151, value);
                    }

                    private string _ch159 = "ON";
                    [XmlAttribute("ch159")]
                    public string ch159
                    {
                        get => _ch159;
                        set => SetProperty(ref _ch159, value);
                    }

                    private string _ch155 = "ON";
                    [XmlAttribute("ch155")]
                    public string ch155
                    {
                        get => _ch155;
                        set => SetProperty(ref _ch155, value);
                    }
                }
            }
        }

        /// <summary>
        /// DNS, NTP and BES settings as three nested objects.
        /// </summary>
        public class ServerSettingsElement : BindableBase
        {
            [XmlElement("DNS")]
            public DNSElement DNS = new DNSElement();

            [XmlElement("NTP")]
            public NTPElement NTP = new NTPElement();

            [XmlElement("BES")]
            public BESElement BES = new BESElement();

            #region Element Class
            /// <summary>
            /// sw and mode are attributes, and the two server addresses are child elements. The
            /// mode default DHCP is the middle entry of modeList.
            /// </summary>
            public class DNSElement : BindableBase
            {
                public static readonly string[] modeList = new string[] {
                    "OFF", "DHCP", "MANUAL"
                };

                private string _sw = "ON";
                [XmlAttribute("sw")]
                public string sw
                {
                    get => _sw;
                    set => SetProperty(ref _sw, value);
                }

                private string _mode = "DHCP";
                [XmlAttribute("mode")]
                public string mode
                {
                    get => _mode;
                    set => SetProperty(ref _mode, value);
                }

                private IPAddress _Primary;
                [XmlIgnore()]
                public IPAddress Primary
                {
                    get => _Primary;
                    set => SetProperty(ref _Primary, value);
                }
                /// <summary>
                /// Same string wrapper as AddrElement: null reads as an empty string, and
                /// unparsable text is ignored.
                /// </summary>
                [XmlElement("Primary")]
                public string PrimaryString
                {
                    get => Primary?.ToString() ?? "";
                    set
                    {
                        if (IPAddress.TryParse(value, out IPAddress tmp))
                        {
                            Primary = tmp;
                        }
                    }
                }

                private IPAddress _Secondary;
                [XmlIgnore()]
                public IPAddress Secondary
                {
                    get => _Secondary;
                    set => SetProperty(ref _Secondary, value);
                }
                /// <summary>
                /// Same rules as PrimaryString, for the second server.
                /// </summary>
                [XmlElement("Secondary")]
                public string SecondaryString
                {
                    get => Secondary?.ToString() ?? "";
                    set
                    {
                        if (IPAddress.TryParse(value, out IPAddress tmp))
                        {
                            Secondary = tmp;
                        }
                    }
                }
            }

            public class NTPElement : BindableBase
            {

                [XmlElement("IP")]
                public NTPIPElement NTPIP = new NTPIPElement();

                /// <summary>
                /// The server address sits in the element text and is kept as a plain string,
                /// unlike the DNS addresses, so no IP parsing takes place. resolver is an attribute
                /// defaulting to OFF.
                /// </summary>
                public class NTPIPElement : BindableBase
                {

                    private string _resolver = "OFF";
                    [XmlAttribute("resolver")]
                    public string resolver
                    {
                        get => _resolver;
                        set => SetProperty(ref _resolver, value);
                    }

                    private string _value = "";
                    [XmlText()]
                    public string value
                    {
                        get => _value;
                        set => SetProperty(ref _value, value);
                    }
                }
            }

            public class BESElement : BindableBase
            {
                [XmlElement("BEScanEnable")]
                public BEScanEnableElement BEScanEnable = new BEScanEnableElement();

                /// <summary>
                /// Each IP child becomes one BESIPElement. The element name IP is also used in
                /// NTPElement but maps to a different type here.
                /// </summary>
                [XmlElement("IP")]
                public ObservableCollection<BESIPElement> BESIP = new ObservableCollection<BESIPElement>();


                #region Elements Class
                public class BEScanEnableElement : BindableBase
                {
                    private string _sw = "ON";
                    [XmlAttribute("sw")]
                    public string sw
                    {
                        get => _sw;
                        set => SetProperty(ref _sw, value);
                    }
                }

                /// <summary>
                /// A range entry. id and resolver are attributes, and Start and End are strings
                /// that are not parsed.
                /// </summary>
                public class BESIPElement : BindableBase
                {
                    private int _id = 1;
                    [XmlAttribute("id")]
                    public int id
                    {
                        get => _id;
                        set => SetProperty(ref _id, value);
                    }

                    private string _resolver = "OFF";
                    [XmlAttribute("resolver")]
                    public string resolver
                    {
                        get => _resolver;
                        set => SetProperty(ref _resolver, value);
                    }

                    private string _Start = "192.168.2.2";
                    [XmlElement("Start")]
                    public string Start
                    {
                        get => _Start;
                        set => SetProperty(ref _Start, value);
                    }

                    private string _End = "2";
                    [XmlElement("End")]
                    public string End
                    {
                        get => _End;
                        set => SetProperty(ref _End, value);
                    }
                }
                #endregion
            }
        #endregion
        }

        /// <summary>
        /// Event, HTTP, RTP, scan, MTU and SSL settings as six nested objects.
        /// </summary>
        public class ProtocolSettingsElement : BindableBase
        {
            [XmlElement("EV")]
            public EVElement EV = new EVElement();

            [XmlElement("HTTP")]
            public HTTPElement HTTP = new HTTPElement();

            [XmlElement("RTP")]
            public RTPElement RTP = new RTPElement();

            [XmlElement("BEScan")]
            public BEScanElement BEScan = new BEScanElement();

            [XmlElement("MTU")]
            public MTUElement MTU = new MTUElement();

            [XmlElement("SSL")]
            public SSLElement SSL = new SSLElement();

            /// <summary>
            /// Both keep-alive times start at -1, and no range is enforced here.
            /// </summary>
            public class EVElement : BindableBase
            {

                private int _WAliveTime = -1;
                [XmlElement("WAliveTime")]
                public int WAliveTime
                {
                    get => _WAliveTime;
                    set => SetProperty(ref _WAliveTime, value);
                }

                private int _W2AliveTime = -1;
                [XmlElement("W2AliveTime")]
                public int W2AliveTime
                {
                    get => _W2AliveTime;
                    set => SetProperty(ref _W2AliveTime, value);
                }

                [XmlElement("EVPort")]
                public EVPortElement EVPort = new EVPortElement();
                #region Element Class
                /// <summary>
                /// Per-interface ports. Three interfaces use the shared LANElement with values set
                /// by object initializers; the fourth uses WirelessLAN2Element.
                /// </summary>
                public class EVPortElement : BindableBase
                {
                    /// <summary>
                    /// The object initializer overrides LANElement's default of 1 for both ports,
                    /// so a new PC-LAN entry has UDP and TCP 50850.
                    /// </summary>
                    [XmlElement("PC-LAN")]
                    public LANElement PCLAN = new LANElement() { TCP = 50850, UDP = 50850 };

                    /// <summary>
                    /// Wireless-LAN gets 50830 for both ports.
                    /// </summary>
                    [XmlElement("Wireless-LAN")]
                    public LANElement WirelessLAN = new LANElement() { UDP = 50830, TCP = 50830 };

                    [XmlElement("Wireless-LAN2")]
                    public WirelessLAN2Element WirelessLAN2 = new WirelessLAN2Element();

                    /// <summary>
                    /// AP-LAN uses the same 50850 pair as PC-LAN.
                    /// </summary>
                    [XmlElement("AP-LAN")]
                    public LANElement APLAN = new LANElement() { UDP = 50850, TCP = 50850 };

                    /// <summary>
                    /// Both ports default to 1. When XML is read, the serializer builds a fresh
                    /// LANElement, so a PC-LAN element without a UDP child ends up with UDP 1, not
                    /// 50850.
                    /// </summary>
                    public class LANElement : BindableBase
                    {

                        private int _UDP = 1;
                        [XmlElement("UDP")]
                        public int UDP
                        {
                            get => _UDP;
                            set => SetProperty(ref _UDP, value);
                        }

                        private int _TCP = 1;
                        [XmlElement("TCP")]
                        public int TCP
                        {
                            get => _TCP;
                            set => SetProperty(ref _TCP, value);
                        }
                    }

                    /// <summary>
                    /// Two VPU ports with separate defaults: 10670 from and 10669 to.
                    /// </summary>
                    public class WirelessLAN2Element : BindableBase
                    {

                        private int _UDPfromVPU = 10670;
                        [XmlElement("UDPfromVPU")]
                        public int UDPfromVPU
                        {
                            get => _UDPfromVPU;
                            set => SetProperty(ref _UDPfromVPU, value);
                        }

                        private int _UDPtoVPU = 10669;
                        [XmlElement("UDPtoVPU")]
                        public int UDPtoVPU
                        {
                            get => _UDPtoVPU;
                            set => SetProperty(ref _UDPtoVPU, value);
                        }
                    }
                }
                #endregion
            }

            /// <summary>
            /// Keep-alive, buffer size and session count are plain ints. The port pairs and the
            /// session switch are nested objects.
            /// </summary>
            public class HTTPElement : BindableBase
            {
                private int _HTTPKeepAlive = 30000;
                [XmlElement("HTTPKeepAlive")]
                public int HTTPKeepAlive
                {
                    get => _HTTPKeepAlive;
                    set => SetProperty(ref _HTTPKeepAlive, value);
                }

                /// <summary>
                /// 1024 * 1024 is 1048576.
                /// </summary>
                private int _HTTPBufferSize = 1024 * 1024;
                [XmlElement("HTTPBufferSize")]
                public int HTTPBufferSize
                {
                    get => _HTTPBufferSize;
                    set => SetProperty(ref _HTTPBufferSize, value);
                }

                private int _HTTPSessionNum = 20;
                [XmlElement("HTTPSessionNum")]
                public int HTTPSessionNum
                {
                    get => _HTTPSessionNum;
                    set => SetProperty(ref _HTTPSessionNum, value);
                }

                /// <summary>
                /// Media 80 and RAM 81 replace HTTPPortElement's defaults of 1. The HTTPS object
                /// below uses 443 and 444.
                /// </summary>
                [XmlElement("HTTPPort")]
                public HTTPPortElement HTTPPort = new HTTPPortElement() {
                    Media=80, RAM=81
                };
                [XmlElement("HTTPSPort")]
                public HTTPPortElement HTTPSPort = new HTTPPortElement() {
                    Media = 443, RAM = 444
                };

                [XmlElement("HTTPSession")]
                public HTTPSessionElement HTTPSession = new HTTPSessionElement();

                #region Element Class
                /// <summary>
                /// Same rule as LANElement: reading XML that omits Media or RAM yields 1, because a
                /// fresh object is built.
                /// </summary>
                public class HTTPPortElement : BindableBase
                {
                    private int _Media = 1;
                    [XmlElement("Media")]
                    public int Media
                    {
                        get => _Media;
                        set => SetProperty(ref _Media, value);
                    }

                    private int _RAM = 1;
                    [XmlElement("RAM")]
                    public int RAM
                    {
                        get => _RAM;
                        set => SetProperty(ref _RAM, value);
                    }
                }

                public class HTTPSessionElement : BindableBase
                {
                    private string _sw = "ON";
                    [XmlAttribute("sw")]
                    public string sw
                    {
                        get => _sw;
                        set => SetProperty(ref _sw, value);
                    }
                }
                #endregion
            }

            public class RTPElement : BindableBase
            {
                /// <summary>
                /// RTSP ports are 554 for live and 1554 for playback.
                /// </summary>
                [XmlElement("RTSPPort")]
                public RTPPortsElement RTSPPort = new RTPPortsElement() {
                    live = 554, playback = 1554
                };

                /// <summary>
                /// Port bases 50000 for live and 51000 for playback, stored as plain ints.
                /// </summary>
                [XmlElement("RTPPortBase")]
                public RTPPortsElement RTPPortBase = new RTPPortsElement()
                {
                    live = 50000, playback = 51000
                };

                /// <summary>
                /// Both values default to 1, which applies to objects built during XML reading when
                /// an element is missing.
                /// </summary>
                public class RTPPortsElement : BindableBase
                {

                    private int _live = 1;
                    [XmlElement("live")]
                    public int live
                    {
                        get => _live;
                        set => SetProperty(ref _live, value);
                    }

                    private int _playback = 1;
                    [XmlElement("playback")]
                    public int playback
                    {
                        get => _playback;
                        set => SetProperty(ref _playback, value);
                    }
                }
            }

            /// <summary>
            /// Scan ports and scan periods as two nested objects.
            /// </summary>
            public class BEScanElement : BindableBase
            {
                [XmlElement("BEScanPort")]
                public BEScanPortElement BEScanPort = new BEScanPortElement();

                [XmlElement("BEScanPeriod")]
                public BEScanPeriodElement BEScanPeriod = new BEScanPeriodElement();

                #region Element Class
                /// <summary>
                /// Both ports default to 43213.
                /// </summary>
                public class BEScanPortElement : BindableBase
                {
                    private int _UploadLAN = 43213;
                    [XmlElement("Upload-LAN")]
                    public int UploadLAN
                    {
                        get => _UploadLAN;
                        set => SetProperty(ref _UploadLAN, value);
                    }

                    private int _WirelessLAN = 43213;
                    [XmlElement("Wireless-LAN")]
                    public int WirelessLAN
                    {
                        get => _WirelessLAN;
                        set => SetProperty(ref _WirelessLAN, value);
                    }
                }

                /// <summary>
                /// PeriodInSec is marked XmlIgnore, so it is neither written nor read and is 5 on
                /// every freshly read object. The two uint periods are serialized independently of
                /// it, and changing one does not change the others.
                /// </summary>
                public class BEScanPeriodElement : BindableBase
                {
                    private int _PeriodInSec = 5;
                    [XmlIgnore()]
                    public int PeriodInSec
                    {
                        get => _PeriodInSec;
                        set => SetProperty(ref _PeriodInSec, value);
                    }

                    /// <summary>
                    /// Typed uint, so negative text in the XML cannot be stored and makes
                    /// XmlSerializer fail while reading.
                    /// </summary>
                    private uint _UploadLAN = 5000;
                    [XmlElement("Upload-LAN")]
                    public uint UploadLAN
                    {
                        get => _UploadLAN;
                        set => SetProperty(ref _UploadLAN, value);
                    }

                    private uint _WirelessLAN = 5000;
                    [XmlElement("Wireless-LAN")]
                    public uint WirelessLAN
                    {
                        get => _WirelessLAN;
                        set => SetProperty(ref _WirelessLAN, value);
                    }
                }
                #endregion
            }

            public class MTUElement : BindableBase
            {
                /// <summary>
                /// Three MTU choices. Every default below is one of them: 1500 for wired, station 1
                /// and AP, and 1320 for station 2.
                /// </summary>
                public static readonly int[] MTUList = new int[]
                {
                    1060, 1320, 1500
                };

                private int _WiredLAN = 1500;
                [XmlElement("Wired-LAN")]
                public int WiredLAN
                {
                    get => _WiredLAN;
                    set => SetProperty(ref _WiredLAN, value);
                }

                private int _Station1 = 1500;
                [XmlElement("Station1")]
                public int Station1
                {
                    get => _Station1;
                    set => SetProperty(ref _Station1, value);
                }

                private int _Station2 = 1320;
                [XmlElement("Station2")]
                public int Station2
                {
                    get => _Station2;
                    set => SetProperty(ref _Station2, value);
                }

                private int _AP = 1500;
                [XmlElement("AP")]
                public int AP
                {
                    get => _AP;
                    set => SetProperty(ref _AP, value);
                }
            }

            /// <summary>
            /// Holds a single certificate verification object.
            /// </summary>
            public class SSLElement : BindableBase
            {

                [XmlElement("CertificateVerificationEnable")]
                public CertificateVerificationEnableElement CertificateVerificationEnable = new CertificateVerificationEnableElement();

                #region Elemnet Class
                /// <summary>
                /// sw is ON by default. In the two children, FQDN verification is ON and the
                /// self-signed prohibition is OFF.
                /// </summary>
                public class CertificateVerificationEnableElement : BindableBase
                {
                    private string _sw = "ON";
                    [XmlAttribute("sw")]
                    public string sw
                    {
                        get => _sw;
                        set => SetProperty(ref _sw, value);
                    }

                    [XmlElement("FqdnVerificationEnable")]
                    public FqdnVerificationEnableElement FqdnVerificationEnable = new FqdnVerificationEnableElement();

                    [XmlElement("ProhibitSelfSignedCertificatesEnable")]
                    public ProhibitSelfSignedCertificatesEnableElement ProhibitSelfSignedCertificatesEnable = new ProhibitSelfSignedCertificatesEnableElement();

                    #region Elemnet Class
                    public class FqdnVerificationEnableElement : BindableBase
                    {
                        private string _sw = "ON";
                        [XmlAttribute("sw")]
                        public string sw
                        {
                            get => _sw;
                            set => SetProperty(ref _sw, value);
                        }
                    }

                    public class ProhibitSelfSignedCertificatesEnableElement : BindableBase
                    {
                        private string _sw = "OFF";
                        [XmlAttribute("sw")]
                        public string sw
                        {
                            get => _sw;
                            set => SetProperty(ref _sw, value);
                        }
                    }
                    #endregion
                }
                #endregion
            }
        }

        /// <summary>
        /// One CH element per channel, and the collection starts empty.
        /// </summary>
        public class CameraSettingsElement : BindableBase
        {
            [XmlElement("CH")]
            public ObservableCollection<CHElement> CH = new ObservableCollection<CHElement>();
            public class CHElement : BindableBase
            {
                /// <summary>
                /// Four gain levels, and the AGC default MID is the third.
                /// </summary>
                public static readonly string[] AGCList = new string[]
                {
                    "OFF","LOW","MID","HIGH"
                };

                private string _AGC = "MID";
                [XmlElement("AGC")]
                public string AGC
                {
                    get => _AGC;
                    set => SetProperty(ref _AGC, value);
                }

                private string _BLC = "OFF";
                [XmlElement("BLC")]
                public string BLC
                {
                    get => _BLC;
                    set => SetProperty(ref _BLC, value);
                }

                private string _WideDynamicRange = "OFF";
                [XmlElement("WideDynamicRange")]
                public string WideDynamicRange
                {
                    get => _WideDynamicRange;
                    set => SetProperty(ref _WideDynamicRange, value);
                }

                private string _BlackStretch = "ON";
                [XmlElement("BlackStretch")]
                public string BlackStretch
                {
                    get => _BlackStretch;
                    set => SetProperty(ref _BlackStretch, value);
                }

                private string _IR = "OFF";
                [XmlElement("IR")]
                public string IR
                {
                    get => _IR;
                    set => SetProperty(ref _IR, value);
                }

                private string _Flickerless = "ON";
                [XmlElement("Flickerless")]
                public string Flickerless
                {
                    get => _Flickerless;
                    set => SetProperty(ref _Flickerless, value);
                }

                private string _AE = "AUTO";
                [XmlElement("AE")]
                public string AE
                {
                    get => _AE;
                    set => SetProperty(ref _AE, value);
                }

                /// <summary>
                /// DayNight choices; the default OFF is the first.
                /// </summary>
                public static readonly string[] DayNightList = new string[]
                {
                    "OFF","AUTO"
                };

                private string _DayNight = "OFF";
                [XmlElement("DayNight")]
                public string DayNight
                {
                    get => _DayNight;
                    set => SetProperty(ref _DayNight, value);
                }

                private string _WhiteBalance = "AUTO";
                [XmlElement("WhiteBalance")]
                public string WhiteBalance
                {
                    get => _WhiteBalance;
                    set => SetProperty(ref _WhiteBalance, value);
                }

                /// <summary>
                /// Enumerable.Range(1, 10) gives the ten values 1 to 10.
                /// </summary>
                public static readonly int[] NoiseReductionList = Enumerable.Range(1, 10).ToArray();

                /// <summary>
                /// Index 4 is 5, the middle of the range.
                /// </summary>
                private int _NoiseReduction = NoiseReductionList[4];
                [XmlElement("NoiseReduction")]
                public int NoiseReduction
                {
                    get => _NoiseReduction;
                    set => SetProperty(ref _NoiseReduction, value);
                }

                public static readonly int[] SharpnessList = Enumerable.Range(1, 10).ToArray();

                /// <summary>
                /// SharpnessList[4] is 5.
                /// </summary>
                private int _Sharpness = SharpnessList[4];
                [XmlElement("Sharpness")]
                public int Sharpness
                {
                    get => _Sharpness;
                    set => SetProperty(ref _Sharpness, value);
                }

                public static readonly int[] BrightnessList = Enumerable.Range(1, 10).ToArray();

                /// <summary>
                /// BrightnessList[4] is 5.
                /// </summary>
                private int _Brightness = BrightnessList[4];
                [XmlElement("Brightness")]
                public int Brightness
                {
                    get => _Brightness;
                    set => SetProperty(ref _Brightness, value);
                }

                /// <summary>
                /// META then OFF; the default OFF is the second entry.
                /// </summary>
                public static readonly string[] ImageStabilizationList = new string[]
                {
                    "META","OFF"
                };

                private string _ImageStabilization = "OFF";
                [XmlElement("ImageStabilization")]
                public string ImageStabilization
                {
                    get => _ImageStabilization;
                    set => SetProperty(ref _ImageStabilization, value);
                }
                }
        }

        /// <summary>
        /// Device-management, content-management, proxy, notification, connection and update-timing
        /// settings as six nested objects.
        /// </summary>
        public class UEMS2SettingsElement : BindableBase
        {
            [XmlElement("DMInfo")]
            public DMInfoElement DMInfo = new DMInfoElement();

            [XmlElement("CMInfo")]
            public CMInfoElement CMInfo = new CMInfoElement();

            [XmlElement("Proxy")]
            public UemsProxyElement Proxy = new UemsProxyElement();

            [XmlElement("NotifySettings")]
            public NotifySettingsElement NotifySettings = new NotifySettingsElement();

            [XmlElement("ConnectSettings")]
            public ConnectSettingsElement ConnectSettings = new ConnectSettingsElement();

            [XmlElement("UpdateTimingSettings")]
            public UpdateTimingSettingsElement UpdateTimingSettings = new UpdateTimingSettingsElement();


            public class DMInfoElement : BindableBase
            {
                private string _CustomerID = "";
                [XmlElement("CustomerID")]
                public string CustomerID
                {
                    get => _CustomerID;
                    set => SetProperty(ref _CustomerID, value);
                }

                private string _Domain = "";
                [XmlElement("Domain")]
                public string Domain
                {
                    get => _Domain;
                    set => SetProperty(ref _Domain, value);
                }

                /// <summary>
                /// Port is a string defaulting to 8883, so no numeric check happens here.
                /// </summary>
                private string _Port = "8883";
                [XmlElement("Port")]
                public string Port
                {
                    get => _Port;
                    set => SetProperty(ref _Port, value);
                }

                /// <summary>
                /// UserName has no default and stays null until set.
                /// </summary>
                [XmlElement(ElementName = "UserName", IsNullable = true)]
                private string _UserName;
                public string UserName
                {
                    get => _UserName;
                    set => SetProperty(ref _UserName, value);
                }
                /// <summary>
                /// Leaves UserName out of the XML while it is null; an empty string is still
                /// written.
                /// </summary>
                public bool ShouldSerializeUserName() => _UserName != null;

                [XmlElement(ElementName = "Password", IsNullable = true)]
                private string _Password;
                public string Password
                {
                    get => _Password;
                    set => SetProperty(ref _Password, value);

                }
                /// <summary>
                /// Same rule for Password: null omits the element, and an empty string writes an
                /// empty one.
                /// </summary>
                public bool ShouldSerializePassword() => _Password != null;
                
                /// <summary>
                /// KeepAlive defaults to 60.
                /// </summary>
                private int _KeepAlive = 60;
                [XmlElement("KeepAlive")]
                public int KeepAlive
                {
                    get => _KeepAlive;
                    set => SetProperty(ref _KeepAlive, value);
                }

            }

            /// <summary>
            /// Domain starts empty, Port is a string defaulting to 443, and UrlPath has a default
            /// path.
            /// </summary>
            public class CMInfoElement : BindableBase
            {
                private string _Domain = "";
                [XmlElement("Domain")]
                public string Domain
                {
                    get => _Domain;
                    set => SetProperty(ref _Domain, value);
                }

                private string _Port = "443";
                [XmlElement("Port")]
                public string Port
                {
                    get => _Port;
                    set => SetProperty(ref _Port, value);
                }

                private string _UrlPath = "upload/example";
                [XmlElement("UrlPath")]
                public string UrlPath
                {
                    get => _UrlPath;
                    set => SetProperty(ref _UrlPath, value);
                }
            }

            /// <summary>
            /// UseProxy defaults to OFF, and the proxy address and port are strings.
            /// </summary>
            public class UemsProxyElement : BindableBase
            {
                private string _UseProxy = "OFF";
                [XmlElement("UseProxy")]
                public string UseProxy
                {
                    get => _UseProxy;
                    set => SetProperty(ref _UseProxy, value);
                }

                private string _proxy_url = "";
                [XmlElement("proxy_url")]
                public string proxy_url
                {
                    get => _proxy_url;
                    set => SetProperty(ref _proxy_url, value);
                }

                private string _proxy_port = "8080";
                [XmlElement("proxy_port")]
                public string proxy_port
                {
                    get => _proxy_port;
                    set => SetProperty(ref _proxy_port, value);
                }
            }

            public class NotifySettingsElement : BindableBase
            {

                /// <summary>
                /// Frequencies are held as strings, and the default is the last entry, 60.
                /// </summary>
                public static readonly string[] NotifyFrequencyList = new string[]
                {
                    "10","30","60"
                };

                private string _NotifyFrequency = NotifyFrequencyList[2];
                [XmlElement("NotifyFrequency")]
                public string NotifyFrequency
                {
                    get => _NotifyFrequency;
                    set => SetProperty(ref _NotifyFrequency, value);
                }

            }

            public class ConnectSettingsElement : BindableBase
            {

                [XmlElement("upload")]
                public UploadElement upload = new UploadElement();
                /// <summary>
                /// Timing is a string defaulting to 0.
                /// </summary>
                public class UploadElement : BindableBase
                {
                    private string _Timing = "0";
                    [XmlElement("Timing")]
                    public string Timing
                    {
                        get => _Timing;
                        set => SetProperty(ref _Timing, value);
                    }
                }

            }

            public class UpdateTimingSettingsElement : BindableBase
            {

                [XmlElement("AutomaticUpdate")]
                public AutomaticUpdateElement AutomaticUpdate = new AutomaticUpdateElement();

                /// <summary>
                /// Firmware is OFF and Configuration is ON by default. Both are text elements.
                /// </summary>
                public class AutomaticUpdateElement : BindableBase
                {
                    private string _Firmware = "OFF";
                    [XmlElement("Firmware")]
                    public string Firmware
                    {
                        get => _Firmware;
                        set => SetProperty(ref _Firmware, value);
                    }

                    private string _Configuration = "ON";
                    [XmlElement("Configuration")]
                    public string Configuration
                    {
                        get => _Configuration;
                        set => SetProperty(ref _Configuration, value);
                    }


                }

            }
        }
    }
}
