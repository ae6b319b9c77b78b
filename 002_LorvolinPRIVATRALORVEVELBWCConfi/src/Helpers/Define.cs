/*
 * Collects the constants the configuration tool shares: window size limits, limits on parallel
 * export and firmware tasks, the keyword strings that setting values take, default values built
 * from those keywords, fixed option lists, a time zone table, enums for device model, status and
 * error codes, IP address and subnet mask patterns, and limits for detection, waiting and list
 * sizes. Most defaults are const aliases of the keyword constants, so changing a keyword at
 * compile time changes every default that names it. The brush and array members are static
 * readonly and are created once, when the class is first used.
 */
using System;
using Windows.UI.Xaml.Media;
namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers
{
    /// <summary>
    /// 定数定義
    /// </summary>
    public static class Define
    {


        //ウィンドウサイズ最小幅
        public const float WINDOW_MIN_WIDTH = 800;
        //ウィンドウサイズ最小高さ
        public const float WINDOW_MIN_HEIGHT = 320;


        //同時実行出力処理数（端末数は50台）
        public const int EXPORT_TASK_MAX = 10;
        //同時実行ファームアップ処理数（端末数は20台）
        public const int FIRMUP_TASK_MAX = 10;


        public const string DUMMY_PASS = "auhcsgppidUYHWfdagNzCtfQ8ccYHAKeHPAyBaw7bdDWXMp8Nsh8Y8fg45yhmnrjVdeWwcJ5N4XVHBJhbbyYdp5hagkXLNxfpDjjny7uF77ipewNzpaCNeSWwEWt8Hy";



        //一括リクエスト先BWCListの選択行強調表示カラー
        public static readonly Brush BwcListSelectedItemColor = new SolidColorBrush(Windows.UI.Colors.SkyBlue);

        /// <summary>
        /// 設定バージョン文字列
        /// </summary>
        public const string SET_VERSION = "4.5";

        /// <summary>
        /// 設定値ON
        /// </summary>
        public const string SETSTR_ON = "ON";
        /// <summary>
        /// 設定値OFF
        /// </summary>
        public const string SETSTR_OFF = "OFF";
        /// <summary>
        /// 設定値LAST
        /// </summary>
        public const string SETSTR_LAST = "LAST";
        /// <summary>
        /// 設定値AUTO
        /// </summary>
        public const string SETSTR_AUTO = "AUTO";
        /// <summary>
        /// 設定値ENABLE
        /// </summary>
        public const string SETSTR_ENABLE = "ENABLE";
        /// <summary>
        /// 設定値DISABLE
        /// </summary>
        public const string SETSTR_DISABLE = "DISABLE";
        /// <summary>
        /// 設定値LOW
        /// </summary>
        public const string SETSTR_LOW = "LOW";
        /// <summary>
        /// 設定値MID
        /// </summary>
        public const string SETSTR_MID = "MID";
        /// <summary>
        /// 設定値HIGH
        /// </summary>
        public const string SETSTR_HIGH = "HIGH";
        /// <summary>
        /// 設定値0
        /// </summary>
        public const string SETSTR_0 = "0";
        /// <summary>
        /// 設定値1
        /// </summary>
        public const string SETSTR_1 = "1";
        /// <summary>
        /// 設定値0(数値)
        /// </summary>
        public const int SETINT_0 = 0;
        /// <summary>
        /// 設定値1(数値)
        /// </summary>
        public const int SETINT_1 = 1;
        /// <summary>
        /// 設定値2(数値)
        /// </summary>
        public const int SETINT_2 = 2;

        /// <summary>
        /// OSD項目　カメラID
        /// </summary>
        public const string SETOSDITEM_CAMERA = "cameraid";
        /// <summary>
        /// OSD項目　装着者ID
        /// </summary>
        public const string SETOSDITEM_OFFICER = "officerid";

        /// <summary>
        /// 時刻設定 NTP
        /// </summary>
        public const string SETTIME_NTP = "NTP";
        /// <summary>
        /// 時刻設定 GPS
        /// </summary>
        public const string SETTIME_GPS = "GPS";

        /// <summary>
        /// MDCIF SW設定 LAN
        /// </summary>
        public const string SETMDC_LAN = "LAN";
        /// <summary>
        /// MDCIF SW設定 WLAN
        /// </summary>
        public const string SETMDC_WLAN = "WLAN";

        /// <summary>
        /// サーバ設定 UEMS1
        /// </summary>
        public const string SETSVR_UEMS = "UEMS1";
        /// <summary>
        /// サーバ設定 UEMS2
        /// </summary>
        public const string SETSVR_UDE = "UEMS2";
        /// <summary>
        /// サーバ設定 CloUDE
        /// </summary>
        public const string SETSVR_CLOUDE = "CloUDE";

        /// <summary>
        /// ボタン動作設定 分類記録
        /// </summary>
        public const string SETSTR_CLASSIFY = "Classify";

        /// <summary>
        /// SW割付 戻る
        /// </summary>
        public const string SETSTR_BACK = "Back";

        /// <summary>
        /// スナップショット　スナップ記録/プリ記録なし
        /// </summary>
        public const string SETSTR_SNAPSHOT = "Snapshot";

        /// <summary>
        /// LCD輝度　レベル0
        /// </summary>
        public const string SETLCD_LEVEL0 = "LEVEL0";
        /// <summary>
        /// LCD輝度　レベル1
        /// </summary>
        public const string SETLCD_LEVEL1 = "LEVEL1";
        /// <summary>
        /// LCD輝度　レベル2
        /// </summary>
        public const string SETLCD_LEVEL2 = "LEVEL2";
        /// <summary>
        /// LCD輝度　レベル3
        /// </summary>
        public const string SETLCD_LEVEL3 = "LEVEL3";

        /// <summary>
        /// 速度単位 mph
        /// </summary>
        public const string SETSUNIT_MPH = "MPH";
        /// <summary>
        /// 速度単位 kph
        /// </summary>
        public const string SETSUNIT_KPH = "KPH";

        /// <summary>
        /// 録画モード　イベント記録
        /// </summary>
        public const string SETREC_EVENT = "Event";
        /// <summary>
        /// 録画モード　常時連続録画/停止
        /// </summary>
        public const string SETREC_CONTSTOP = "ContStop";

        /// <summary>
        /// 録画時間　連続撮影
        /// </summary>
        public const string SETREC_CONT = "CONTINUE";

        /// <summary>
        /// 日時表示形式　24H（24時間表記）
        /// </summary>
        public const string SETTIME_24 = "24H";
        /// <summary>
        /// 日時表示形式　12H（12時間表記）
        /// </summary>
        public const string SETTIME_12 = "12H";
        /// <summary>
        /// 日時表示形式　西暦（ISO）
        /// </summary>
        public const string SETTIME_ISO = "YYYY-MM-DD hh:mm:ss";
        /// <summary>
        /// 日時表示形式　米国式
        /// </summary>
        public const string SETTIME_USA = "MM/DD/YYYY hh:mm:ss";
        /// <summary>
        /// 日時表示形式　欧州式
        /// </summary>
        public const string SETTIME_Europe = "DD/MM/YYYY hh:mm:ss";

        /// <summary>
        /// DHCP　クライアント
        /// </summary>
        public const string SETNET_CLIENT = "CLIENT";
        /// <summary>
        /// DHCP　固定
        /// </summary>
        public const string SETNET_STATIC = "STATIC";
        /// <summary>
        /// DHCP　DHCP
        /// </summary>
        public const string SETNET_DHCP = "DHCP";
        /// <summary>
        /// DHCP　手動
        /// </summary>
        public const string SETNET_MANUAL = "MANUAL";

        /// <summary>
        /// 無線LAN自動接続優先 順序
        /// </summary>
        public const string SETWLAN_ORDER = "ORDER";

        /// <summary>
        /// 無線LAN自動接続優先 最強電波
        /// </summary>
        public const string SETWLAN_HIGHEST = "HIGHEST";

        /// <summary>
        /// 動画記録形式 CTB
        /// </summary>
        public const string SETREC_CTB = "CTB";

        /// <summary>
        /// 動画記録形式 CTB2
        /// </summary>
        public const string SETREC_CTB2 = "CTB2";

        /// <summary>
        /// カメラ視野角 メタデータサポート
        /// </summary>
        public const string SETCAM_META = "META";
        /// <summary>
        /// カメラ視野角 アスペクト維持 
        /// </summary>
        public const string SETCAM_CAMERA = "CAMERA";

        /// <summary>
        /// OSD装着者ID OFF 
        /// </summary>
        public const string SETCAM_OFF = "OFF";

        /// <summary>
        /// 共通通信MTU 1500 
        /// </summary>
        public const int SETNET_MTU1500 = 1500;
        /// <summary>
        /// 共通通信MTU 1320 
        /// </summary>
        public const int SETNET_MTU1320 = 1320;
        /// <summary>
        /// 共通通信MTU 1060 
        /// </summary>
        public const int SETNET_MTU1060 = 1060;

        /// <summary>
        /// アクセスポイント ST1
        /// </summary>
        public const string SETAP_VPU = "ST1";
        /// <summary>
        /// アクセスポイント ST2
        /// </summary>
        public const string SETAP_UDE = "ST2";

        //定数リスト
        public static readonly string[] SettingOnOffList = new string[] { SETSTR_ON, SETSTR_OFF };
        /// <summary>
        /// Holds the same two keywords as SettingOnOffList in reverse order, so index 0 gives OFF
        /// and index 1 gives ON; code that maps a list position to a value gets different results
        /// depending on which of the two lists it uses.
        /// </summary>
        public static readonly string[] SettingOffOnList = new string[] { SETSTR_OFF, SETSTR_ON };
        /// <summary>
        /// Three-way list with ON at index 0, OFF at 1 and LAST at 2.
        /// </summary>
        public static readonly string[] SettingOnOffLastList = new string[] { SETSTR_ON, SETSTR_OFF, SETSTR_LAST };
        /// <summary>
        /// Holds the same three keywords as the list above, but LAST is at index 0, ON at 1 and OFF
        /// at 2.
        /// </summary>
        public static readonly string[] SettingLastOnOffList = new string[] { SETSTR_LAST, SETSTR_ON, SETSTR_OFF };
        /// <summary>
        /// Integer list in which each value equals its index: 0 at index 0 and 1 at index 1.
        /// </summary>
        public static readonly int[] SettingZeroOne = new int[] { SETINT_0, SETINT_1 };
        /// <summary>
        /// Integer list whose values are one above their indexes: index 0 holds 1 and index 1 holds
        /// 2, so a list position can't be used as the value directly.
        /// </summary>
        public static readonly int[] SettingOneTwo = new int[] { SETINT_1, SETINT_2 };
        /// <summary>
        /// Text counterpart of SettingZeroOne, holding the strings "0" and "1" rather than
        /// integers.
        /// </summary>
        public static readonly string[] SettingStrZeroOne = new string[] { SETSTR_0, SETSTR_1 };
        /// <summary>
        /// ENABLE is at index 0 and DISABLE at index 1.
        /// </summary>
        public static readonly string[] SettingEnableDisableList = new string[] { SETSTR_ENABLE, SETSTR_DISABLE };

        //デフォルト設定
        public const int SETTING_DEVICE_VIBRATION_NOTIFY_DEFAULT = 10;
        /// <summary>
        /// Resolves at compile time to "LEVEL2" through SETLCD_LEVEL2, the third of the four LCD
        /// level keywords.
        /// </summary>
        public const string SETTING_DEVICE_LCD_BRIGHTNESS_DEFAULT = SETLCD_LEVEL2;
        public const int SETTING_DEVICE_LCD_DISPLAYTIME_DEFAULT = 3;
        /// <summary>
        /// The record button default is the ENABLE keyword, not ON.
        /// </summary>
        public const string SETTING_DEVICE_BUTTON_REC_DEFAULT = SETSTR_ENABLE;
        /// <summary>
        /// Integer 0 through SETINT_0, not the text "0", so comparisons must use an int.
        /// </summary>
        public const int SETTING_DEVICE_BUTTON_START_DEFAULT = SETINT_0;
        /// <summary>
        /// Holds 2 through SETINT_2, the second value in SettingOneTwo.
        /// </summary>
        public const int SETTING_DEVICE_BUTTON_STOP = SETINT_2;
        /// <summary>
        /// The mute button is enabled by default, like the record button.
        /// </summary>
        public const string SETTING_DEVICE_BUTTON_MUTE_DEFAULT = SETSTR_ENABLE;
        /// <summary>
        /// The startup default is LAST, which is index 2 in SettingOnOffLastList and index 0 in
        /// SettingLastOnOffList.
        /// </summary>
        public const string SETTING_DEVICE_BUTTON_STARTUP_DEFAULT = SETSTR_LAST;
        /// <summary>
        /// Resolves to the text "Classify" from SETSTR_CLASSIFY.
        /// </summary>
        public const string SETTING_DEVICE_CLASSIFY_MULTI_DEFAULT = SETSTR_CLASSIFY;
        public const int SETTING_DEVICE_GPS_INTERVAL_DEFAULT = 10;
        /// <summary>
        /// The clock source defaults to "GPS" rather than "NTP".
        /// </summary>
        public const string SETTING_DEVICE_CLOCK_AUTO_DEFAULT = SETTIME_GPS;
        /// <summary>
        /// The COVERT startup default is LAST, the same as the button startup default.
        /// </summary>
        public const string SETTING_DEVICE_COVERT_STARTUP_DEFAULT = SETSTR_LAST;
        /// <summary>
        /// The automatic firmware default is OFF, while the automatic config default on the next
        /// line is ON.
        /// </summary>
        public const string SETTING_DEVICE_OTHERS_AUTOFIRM_DEFAULT = SETSTR_OFF;
        public const string SETTING_DEVICE_OTHERS_AUTOCONFIG_DEFAULT = SETSTR_ON;
        /// <summary>
        /// The upload timing default is the integer 0, not a keyword string.
        /// </summary>
        public const int SETTING_DEVICE_OTHERS_UPLOADTIMING_DEFAULT = SETINT_0;

        /// <summary>
        /// The aspect default is the string "0", not the integer SETINT_0, so it matches an entry
        /// of SettingStrZeroOne rather than SettingZeroOne.
        /// </summary>
        public const string SETTING_CAMERA_VIEW_ASPECT_DEFAULT = SETSTR_0;
        /// <summary>
        /// Equal as text to SETCAM_OFF, because both constants are "OFF".
        /// </summary>
        public const string SETTING_CAMERA_OSD_OFFICER_DEFAULT = SETSTR_OFF;
        /// <summary>
        /// The recording mode defaults to "Event", and the recording time on the next line defaults
        /// to "CONTINUE".
        /// </summary>
        public const string SETTING_CAMERA_RECORD_MODE_DEFAULT = SETREC_EVENT;
        public const string SETTING_CAMERA_RECORD_TIME_DEFAULT = SETREC_CONT;
        /// <summary>
        /// A plain integer; no unit is given for it in this code.
        /// </summary>
        public const int SETTING_CAMERA_RECORD_PREVIDEO_DEFAULT = 30;
        /// <summary>
        /// Gain uses the shared MID keyword, which the AGC default below also uses.
        /// </summary>
        public const string SETTING_CAMERA_RECORD_GAIN_DEFAULT = SETSTR_MID;
        public const int SETTING_CAMERA_RECORD_WIND_DEFAULT = SETINT_0;
        public const int SETTING_CAMERA_ENCORD_DEFAULT = SETINT_0;
        /// <summary>
        /// Resolution defaults are width x height strings; main 16:9 is 1280x720 and main 4:3 is
        /// 1280x960, the same width with 720 = 1280*9/16 and 960 = 1280*3/4.
        /// </summary>
        public const string SETTING_CAMERA_RESOLUTION_MAIN169_DEFAULT = "1280x720";
        public const string SETTING_CAMERA_RESOLUTION_MAIN43_DEFAULT = "1280x960";
        /// <summary>
        /// Proxy and stream defaults share the same sizes, 640x360 for 16:9 and 640x480 for 4:3,
        /// half the main width in each shape.
        /// </summary>
        public const string SETTING_CAMERA_RESOLUTION_PROXY169_DEFAULT = "640x360";
        public const string SETTING_CAMERA_RESOLUTION_PROXY43_DEFAULT = "640x480";
        public const string SETTING_CAMERA_RESOLUTION_STREAM169_DEFAULT = "640x360";
        public const string SETTING_CAMERA_RESOLUTION_STREAM43_DEFAULT = "640x480";
        /// <summary>
        /// Main 16:9 is 4096 and main 4:3 is 6144, 1.5 times as much; every proxy and stream value
        /// below is 1024 for both shapes.
        /// </summary>
        public const int SETTING_CAMERA_BIT_MAIN169_DEFAULT = 4096;
        public const int SETTING_CAMERA_BIT_MAIN43_DEFAULT = 6144;
        public const int SETTING_CAMERA_BIT_PROXY169_DEFAULT = 1024;
        public const int SETTING_CAMERA_BIT_PROXY43_DEFAULT = 1024;
        public const int SETTING_CAMERA_BIT_PSTREAM169_DEFAULT = 1024;
        public const int SETTING_CAMERA_BIT_PSTREAM43_DEFAULT = 1024;
        /// <summary>
        /// Every proxy and stream frame default is 5; the names spell CAMREA, so references must
        /// use that spelling.
        /// </summary>
        public const int SETTING_CAMREA_FRAME_PROXY169_DEFAULT = 5;
        public const int SETTING_CAMREA_FRAME_PROXY43_DEFAULT = 5;
        public const int SETTING_CAMREA_FRAME_STREAM169_DEFAULT = 5;
        public const int SETTING_CAMREA_FRAME_STREAM43_DEFAULT = 5;
        /// <summary>
        /// AGC uses the same MID keyword as the gain default.
        /// </summary>
        public const string SETTING_CAMERA_CAMERA_AGC_DEFAULT = SETSTR_MID;
        public const string SETTING_CAMERA_CAMERA_DAYNIGHT_DEFAULT = SETSTR_OFF;
        /// <summary>
        /// Sharpness and brightness both default to the integer 5.
        /// </summary>
        public const int SETTING_CAMERA_CAMREA_SHARPNESS_DEFAULT = 5;
        public const int SETTING_CAMERA_CAMREA_BRIGHTNESS_DEFAULT = 5;
        /// <summary>
        /// Image stabilization is OFF by default, like the day/night default above.
        /// </summary>
        public const string SETTING_CAMERA_CAMERA_IMAGESTABILIZATION_DEFAULT = SETSTR_OFF;

        /// <summary>
        /// The server notify default is the string "60", while most numeric defaults in this class
        /// are ints, so numeric use needs a parse.
        /// </summary>
        public const string SETTING_SERVER_NOTIFY_DEFAULT = "60";

        /// <summary>
        /// DHCP mode defaults to CLIENT; the DNS default below uses the separate "DHCP" keyword
        /// instead.
        /// </summary>
        public const string SETTING_NETWORK_DHCP_DEFAULT = SETNET_CLIENT;
        /// <summary>
        /// Wireless priority defaults to ORDER rather than HIGHEST.
        /// </summary>
        public const string SETTING_NETWORK_WIRELESS_PRIORITY_DEFAULT = SETWLAN_ORDER;
        /// <summary>
        /// The MDC interface defaults to LAN rather than WLAN.
        /// </summary>
        public const string SETTING_NETWORK_MDCIF_DEFAULT = SETMDC_LAN;
        /// <summary>
        /// Network recording is OFF by default.
        /// </summary>
        public const string SETTING_NETWORK_REC_DEFAULT = SETSTR_OFF;
        public const string SETTING_NETWORK_DNS_DEFAULT = SETNET_DHCP;
        /// <summary>
        /// MTU defaults are ints taken from the SETNET_MTU constants: LAN 1500, UDE 1320 and AP
        /// 1500.
        /// </summary>
        public const int SETTING_NETWORK_MTU_LAN_DEFAULT = SETNET_MTU1500;
        public const int SETTING_NETWORK_MTU_UDE_DEFAULT = SETNET_MTU1320;
        public const int SETTING_NETWORK_MTU_AP_DEFAULT = SETNET_MTU1500;

        /// <summary>
        /// The smartphone DHCP default is the "DHCP" keyword, not CLIENT as for the device network
        /// mode.
        /// </summary>
        public const string SETTING_SMARTPHONE_SP_DHCP_DEFAULT = SETNET_DHCP;

        /// <summary>
        /// TimeZone情報
        /// </summary>
        public class TimeZoneInfo
        {
            /// <summary>
            /// Nullable fields with no initializer, so each is null until set; every entry in the
            /// table below sets all three.
            /// </summary>
            public string? Name;
            public string? RuleStd;
            public string? RuleDst;
            /// <summary>
            /// Appends " DST" or " STD" to Name, so Hawaii with dst true gives "Hawaii DST"; string
            /// concatenation treats a null Name as empty, giving just " DST".
            /// </summary>
            public string NameShort(bool dst) => Name + ((dst) ? " DST" : " STD");
            /// <summary>
            /// Uses the same pattern with long suffixes, so Hawaii with dst false gives "Hawaii
            /// Standard Time".
            /// </summary>
            public string NameLong(bool dst) => Name + ((dst) ? " Daylight Saving Time" : " Standard Time");
            /// <summary>
            /// With dst the two rules are joined with no separator, so Hawaii gives
            /// "STD+10:00:00DST+09:00:00"; without dst it gives only "STD+10:00:00"; a null rule
            /// adds nothing to the interpolated string.
            /// </summary>
            public string Rule(bool dst) => (dst) ? $"{RuleStd}{RuleDst}" : $"{RuleStd}" ?? "";
        }

        /// <summary>
        /// 75 entries ordered from STD+12:00:00 down to STD-13:00:00; the sign is opposite to the
        /// common UTC offset, as Tokyo, nine hours ahead of UTC, has STD-09:00:00. Each DST rule is
        /// exactly one hour less than its STD rule, for example Kathmandu STD-05:45:00 and
        /// DST-06:45:00.
        /// </summary>
        public static readonly TimeZoneInfo[] timeZoneInfoList = new TimeZoneInfo[]
        {
            new TimeZoneInfo() { Name = "Eniwetok, Kwajalein",              RuleStd="STD+12:00:00", RuleDst="DST+11:00:00" },
            new TimeZoneInfo() { Name = "Midway Island, Samoa",             RuleStd="STD+11:00:00", RuleDst="DST+10:00:00" },
            new TimeZoneInfo() { Name = "Hawaii",                           RuleStd="STD+10:00:00", RuleDst="DST+09:00:00" },
            new TimeZoneInfo() { Name = "Alaska",                           RuleStd="STD+09:00:00", RuleDst="DST+08:00:00" },
            new TimeZoneInfo() { Name = "Pacific, Tijuana",                 RuleStd="STD+08:00:00", RuleDst="DST+07:00:00" },
            new TimeZoneInfo() { Name = "Arizona",                          RuleStd="STD+07:00:00", RuleDst="DST+06:00:00" },
            new TimeZoneInfo() { Name = "Mountain",                         RuleStd="STD+07:00:00", RuleDst="DST+06:00:00" },
            new TimeZoneInfo() { Name = "Saskatchewan",                     RuleStd="STD+06:00:00", RuleDst="DST+05:00:00" },
            new TimeZoneInfo() { Name = "Mexico City",                      RuleStd="STD+06:00:00", RuleDst="DST+05:00:00" },
            new TimeZoneInfo() { Name = "Central America",                  RuleStd="STD+06:00:00", RuleDst="DST+05:00:00" },
            new TimeZoneInfo() { Name = "Central",                          RuleStd="STD+06:00:00", RuleDst="DST+05:00:00" },
            new TimeZoneInfo() { Name = "Indiana (East)",                   RuleStd="STD+05:00:00", RuleDst="DST+04:00:00" },
            new TimeZoneInfo() { Name = "Bogota, Lima, Quito",              RuleStd="STD+05:00:00", RuleDst="DST+04:00:00" },
            new TimeZoneInfo() { Name = "Eastern",                          RuleStd="STD+05:00:00", RuleDst="DST+04:00:00" },
            new TimeZoneInfo() { Name = "Caracas",                          RuleStd="STD+04:30:00", RuleDst="DST+03:30:00" },
            new TimeZoneInfo() { Name = "La Paz",                           RuleStd="STD+04:00:00", RuleDst="DST+03:00:00" },
            new TimeZoneInfo() { Name = "Santiago, Georgetown",             RuleStd="STD+04:00:00", RuleDst="DST+03:00:00" },
            new TimeZoneInfo() { Name = "Atlantic",                         RuleStd="STD+04:00:00", RuleDst="DST+03:00:00" },
            new TimeZoneInfo() { Name = "Newfoundland",                     RuleStd="STD+03:30:00", RuleDst="DST+02:30:00" },
            new TimeZoneInfo() { Name = "Greenland",                        RuleStd="STD+03:00:00", RuleDst="DST+02:00:00" },
            new TimeZoneInfo() { Name = "Buenos Aires",                     RuleStd="STD+03:00:00", RuleDst="DST+02:00:00" },
            new TimeZoneInfo() { Name = "Brasilia",                         RuleStd="STD+03:00:00", RuleDst="DST+02:00:00" },
            new TimeZoneInfo() { Name = "Mid-Atlantic",                     RuleStd="STD+02:00:00", RuleDst="DST+01:00:00" },
            new TimeZoneInfo() { Name = "Azores",                           RuleStd="STD+01:00:00", RuleDst="DST+00:00:00" },
            new TimeZoneInfo() { Name = "Cape Verde Is.",                   RuleStd="STD+01:00:00", RuleDst="DST+00:00:00" },
            new TimeZoneInfo() { Name = "Casablanca, Monrovia",             RuleStd="STD+00:00:00", RuleDst="DST-01:00:00" },
            new TimeZoneInfo() { Name = "Greenwich Mean",                   RuleStd="STD+00:00:00", RuleDst="DST-01:00:00" },
            new TimeZoneInfo() { Name = "Amsterdam, Berlin, Bern",          RuleStd="STD-01:00:00", RuleDst="DST-02:00:00" },
            new TimeZoneInfo() { Name = "Sarajevo, Skopje, Sofija",         RuleStd="STD-01:00:00", RuleDst="DST-02:00:00" },
            new TimeZoneInfo() { Name = "Brussels, Copenhagen",             RuleStd="STD-01:00:00", RuleDst="DST-02:00:00" },
            new TimeZoneInfo() { Name = "Belgrade, Bratislava",             RuleStd="STD-01:00:00", RuleDst="DST-02:00:00" },
            new TimeZoneInfo() { Name = "West Central Africa",              RuleStd="STD-01:00:00", RuleDst="DST-02:00:00" },
            new TimeZoneInfo() { Name = "Athens, Istanbul",                 RuleStd="STD-02:00:00", RuleDst="DST-03:00:00" },
            new TimeZoneInfo() { Name = "Jerusalem",                        RuleStd="STD-02:00:00", RuleDst="DST-03:00:00" },
            new TimeZoneInfo() { Name = "Cairo",                            RuleStd="STD-02:00:00", RuleDst="DST-03:00:00" },
            new TimeZoneInfo() { Name = "Harare, Pretoria",                 RuleStd="STD-02:00:00", RuleDst="DST-03:00:00" },
            new TimeZoneInfo() { Name = "Bucharest",                        RuleStd="STD-02:00:00", RuleDst="DST-03:00:00" },
            new TimeZoneInfo() { Name = "Helsinki, Riga, Tallinn",          RuleStd="STD-02:00:00", RuleDst="DST-03:00:00" },
            new TimeZoneInfo() { Name = "Kuwait, Riyadh, Minsk",            RuleStd="STD-03:00:00", RuleDst="DST-04:00:00" },
            new TimeZoneInfo() { Name = "Nairobi",                          RuleStd="STD-03:00:00", RuleDst="DST-04:00:00" },
            new TimeZoneInfo() { Name = "Baghdad",                          RuleStd="STD-03:00:00", RuleDst="DST-04:00:00" },
            new TimeZoneInfo() { Name = "Moscow, St. Petersburg",           RuleStd="STD-03:00:00", RuleDst="DST-04:00:00" },
            new TimeZoneInfo() { Name = "Tehran",                           RuleStd="STD-03:30:00", RuleDst="DST-04:30:00" },
            new TimeZoneInfo() { Name = "Abu Dhabi, Muscat",                RuleStd="STD-04:00:00", RuleDst="DST-05:00:00" },
            new TimeZoneInfo() { Name = "Baku, Tbilisi, Yerevan",           RuleStd="STD-04:00:00", RuleDst="DST-05:00:00" },
            new TimeZoneInfo() { Name = "Kabul",                            RuleStd="STD-04:30:00", RuleDst="DST-05:30:00" },
            new TimeZoneInfo() { Name = "Islamabad, Karachi",               RuleStd="STD-05:00:00", RuleDst="DST-06:00:00" },
            new TimeZoneInfo() { Name = "Ekaterinburg",                     RuleStd="STD-05:00:00", RuleDst="DST-06:00:00" },
            new TimeZoneInfo() { Name = "Calcutta, Chennai, Mumbai",        RuleStd="STD-05:30:00", RuleDst="DST-06:30:00" },
            new TimeZoneInfo() { Name = "Sri Jayawardenepura Kotte",        RuleStd="STD-05:30:00", RuleDst="DST-06:30:00" },
            new TimeZoneInfo() { Name = "Kathmandu",                        RuleStd="STD-05:45:00", RuleDst="DST-06:45:00" },
            new TimeZoneInfo() { Name = "Astana, Dhaka",                    RuleStd="STD-06:00:00", RuleDst="DST-07:00:00" },
            new TimeZoneInfo() { Name = "Almaty, Novosibirsk",              RuleStd="STD-06:00:00", RuleDst="DST-07:00:00" },
            new TimeZoneInfo() { Name = "Yangon(Rangoon)",                  RuleStd="STD-06:30:00", RuleDst="DST-07:30:00" },
            new TimeZoneInfo() { Name = "Krasnoyarsk",                      RuleStd="STD-07:00:00", RuleDst="DST-08:00:00" },
            new TimeZoneInfo() { Name = "Bangkok, Hanoi, Jakarta",          RuleStd="STD-07:00:00", RuleDst="DST-08:00:00" },
            new TimeZoneInfo() { Name = "Irkutsk, Ulaan Bataar",            RuleStd="STD-08:00:00", RuleDst="DST-09:00:00" },
            new TimeZoneInfo() { Name = "Kuala Lumpur, Singapore",          RuleStd="STD-08:00:00", RuleDst="DST-09:00:00" },
            new TimeZoneInfo() { Name = "Perth",                            RuleStd="STD-08:00:00", RuleDst="DST-09:00:00" },
            new TimeZoneInfo() { Name = "Taipei",                           RuleStd="STD-08:00:00", RuleDst="DST-09:00:00" },
            new TimeZoneInfo() { Name = "Beijing, Chongqing",               RuleStd="STD-08:00:00", RuleDst="DST-09:00:00" },
            new TimeZoneInfo() { Name = "Seoul",                            RuleStd="STD-09:00:00", RuleDst="DST-10:00:00" },
            new TimeZoneInfo() { Name = "Yakutsk",                          RuleStd="STD-09:00:00", RuleDst="DST-10:00:00" },
            new TimeZoneInfo() { Name = "Osaka, Sapporo, Tokyo",            RuleStd="STD-09:00:00", RuleDst="DST-10:00:00" },
            new TimeZoneInfo() { Name = "Adelaide",                         RuleStd="STD-09:30:00", RuleDst="DST-10:30:00" },
            new TimeZoneInfo() { Name = "Darwin",                           RuleStd="STD-09:30:00", RuleDst="DST-10:30:00" },
            new TimeZoneInfo() { Name = "Vladivostok, Magadan",             RuleStd="STD-10:00:00", RuleDst="DST-11:00:00" },
            new TimeZoneInfo() { Name = "Canberra, Melbourne",              RuleStd="STD-10:00:00", RuleDst="DST-11:00:00" },
            new TimeZoneInfo() { Name = "Guam, Port Moresby",               RuleStd="STD-10:00:00", RuleDst="DST-11:00:00" },
            new TimeZoneInfo() { Name = "Brisbane",                         RuleStd="STD-10:00:00", RuleDst="DST-11:00:00" },
            new TimeZoneInfo() { Name = "Hobart",                           RuleStd="STD-10:00:00", RuleDst="DST-11:00:00" },
            new TimeZoneInfo() { Name = "Solomon Is., New Caledonia",       RuleStd="STD-11:00:00", RuleDst="DST-12:00:00" },
            new TimeZoneInfo() { Name = "Auckland, Wellington",             RuleStd="STD-12:00:00", RuleDst="DST-13:00:00" },
            new TimeZoneInfo() { Name = "Fiji, Kamchatka",                  RuleStd="STD-12:00:00", RuleDst="DST-13:00:00" },
            new TimeZoneInfo() { Name = "Nukualofa",                        RuleStd="STD-13:00:00", RuleDst="DST-14:00:00" }
        };

        /// <summary>
        /// None is the first member and so 0, the value a BwcModel field holds before it is set.
        /// </summary>
        public enum BwcModel
        {
            None,
            /// <summary>
            /// Numbered by position: WV_BWC4000 is 1 and WV_BWC4000E is 2.
            /// </summary>
            WV_BWC4000,
            WV_BWC4000E,
        }

        /// <summary>
        /// Members are numbered by position from None = 0, and the waiting, in-progress and
        /// complete states of one action are separate members, for example ExportWaiting = 6,
        /// Exporting = 7 and ExportComplete = 14; inserting a member shifts every later value
        /// wherever these are stored as numbers.
        /// </summary>
        public enum BwcStatusDetail
        {
            None,
            UpdateWaiting,
            UpdatingFirmware,
            UpdatingConfig,
            RegistWaiting,
            Registering,
            ExportWaiting,
            Exporting,
            SDFormatting,
            FactoryInitializing,
            Syncing,
            Rebooting,
            /// <summary>
            /// Complete members start here at 12, after every waiting and in-progress member.
            /// </summary>
            UpdateComplete,
            RegistComplete,
            ExportComplete,
            SDFormatComplete,
            FactoryInitializeComplete,
            SyncComplete,
            RebootComplete,
        }

        /// <summary>
        /// None = 0 means no error; the other members are numbered by position, so inserting a
        /// member shifts every later value.
        /// </summary>
        public enum BwcStatusError
        {
            None,
            NotConnected,
            FirmupFailed,
            ConnectionFailed,
            UpdateFailed,
            UpdateRebootFailed,
            UpdateFirmupFailed,
            UpdateConfigFailed,
            SdCardInitializeFailed,
            FactoryInitializeFailed,
            ClockSetFailed,
            RebootFailed,
            ExportFailed,
            ExportLogConfigFailed,
            ExportEventFailed,
            RegisterFailed,
            ServerConnectionFailed,
        }

        //アクセスポイント登録リスト　最大数10 VPUM/UDEM
        public const int APLIST_MAX = 10;
        //UEMSサーバ登録リスト　最大数10 UEMS/UDE
        public const int UEMSLIST_MAX = 10;

        //IPアドレス書式
        public const string REGEX_IPADDRESS = @"^((([01]?\d{1,2}|2[0-4]\d|25[0-5])\.){3}([01]?\d{1,2}|2[0-4]\d|25[0-5]))?$";
        //サブネットマスク書式
        public const string REGEX_SBNETADDRESS = @"^(((255\.){3}(255|254|252|248|240|224|192|128|0+))|((255\.){2}(255|254|252|248|240|224|192|128|0+)\.0)|((255\.)(255|254|252|248|240|224|192|128|0+)(\.0+){2})|((255|254|252|248|240|224|192|128|0+)(\.0+){3}))$";

        /// <summary>
        /// BWC検出最大数
        /// </summary>
        public const int DETECTION_BWC_MAX = 100;
        /// <summary>
        /// BWC検出！待機時間ms
        /// </summary>
        public const int DETECTION_WAITTIME_MS = 2000;

        /// <summary>
        /// BWCファームアップ再起動完了を待機する時間ms
        /// </summary>
        public const int UPDATEREBOOT_WAITTIME_MS = 600000;
        /// <summary>
        /// BWCプロセス再起動完了を待機する時間ms
        /// </summary>
        public const int REBOOT_WAITTIME_MS = 30000;

        /// <summary>
        /// BWC登録先最大数/25
        /// </summary>
        public const int REGISTER_SERVER_MAX = 25;

        /// <summary>
        /// None = 0 and Error = 1; the remaining members name specific failures such as a
        /// connection failure, a port already in use and authentication.
        /// </summary>
        public enum ErrorCode
        {
            None,
            Error,
            ErrorConnection,
            ErrorPortAlreadyUse,
            ErrorAuthentication,
            ErrorAssignedIpMax,
            /// <summary>
            /// Last member, with the value 6.
            /// </summary>
            ErrorCanceled,

        }
    }
}
