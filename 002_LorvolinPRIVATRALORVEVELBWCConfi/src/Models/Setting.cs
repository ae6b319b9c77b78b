/*
 * Keeps the tool's user options as bindable properties, writes them to an XML file under the
 * ProgramData folder in SaveConfiguration, and reads them back in LoadConfiguration. Files and
 * folders the user picks are held in two forms: the storage object, and a FutureAccessList token
 * that is saved in the XML so access survives a restart. The Set* methods register a new item and
 * drop the old token, and LoadConfiguration turns each saved token back into a storage object,
 * blanking any token that no longer resolves. The SQLConnection list is rebuilt from a supplied
 * IDbManager when saving and from the XML when loading. DeleteConfiguration removes the file and
 * turns every later save on the same instance into a no-op.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Lorvolin.PRIVATRA.LORVEVEL.UdeApiInterfaceLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.UemsDbInterfaceLibrary;

using Prism.Mvvm;

using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;

using Windows.Storage;
using Windows.Storage.AccessCache;
using Windows.UI.Xaml;


namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models
{
    /// <summary>
    /// Each notifying setter goes through Prism's SetProperty, which stores the value and raises
    /// PropertyChanged only when the new value differs from the old one.
    /// </summary>
    internal class Setting : BindableBase, ISetting
    {
        /// <summary>
        /// Element names for the root and its single child. LoadConfiguration looks up the same
        /// names, so renaming either one makes files already written unreadable.
        /// </summary>
        private const string NODE_APPLICATION = "Application";
        private const string NODE_CONFIGURATION = "Configuration";
        #region Property

        #region FirmwareProperty
        /// <summary>
        /// ファームウェアアップデートフラグ
        /// </summary>
        private bool _updateFirmware;
        /// <summary>
        /// Used together with FirmwareFile in EnableFirmwareUpdate, so turning this on without a
        /// chosen file still leaves firmware updating disabled.
        /// </summary>
        public bool UpdateFirmware
        {
            get => _updateFirmware;
            set => SetProperty(ref _updateFirmware, value);
        }

        /// <summary>
        /// ファームウェアファイルのストレージ指定用トークン
        /// アプリケーションの再起動後でもファイル操作権を使うため保持しておく
        /// </summary>
        private string FirmwarePathToken
        {
            // Empty means no firmware file is remembered. It is set by SetFirmwareFile, saved
            // as-is, and resolved back to FirmwareFile in LoadConfiguration, which blanks it if
            // resolving fails.
            get;
            set;
        } = "";
        #endregion FirmwareProperty

        #region SettingsProperty

        /// <summary>
        /// 設定ファイルのアップデートフラグ
        /// </summary>
        private bool _updateSettings;
        /// <summary>
        /// Used together with SettingFile in EnableSettingUpdate.
        /// </summary>
        public bool UpdateSettings
        {
            get => _updateSettings;
            set => SetProperty(ref _updateSettings, value);
        }

        /// <summary>
        /// 時刻同期実施フラグ
        /// </summary>
        private bool _autoTimeSync;
        public bool AutoTimeSync
        {
            get => _autoTimeSync;
            set => SetProperty(ref _autoTimeSync, value);
        }

        /// <summary>
        /// 同じファームウェアバージョンでのアップデートフラグ
        /// </summary>
        private bool _applyFirmwareIfDifferentVersion;
        /// <summary>
        /// Written and read like the other flags: bool.ToString gives "True" or "False", which
        /// LoadConfiguration parses with ToBool.
        /// </summary>
        public bool ApplyFirmwareIfDifferentVersion
        {
            get => _applyFirmwareIfDifferentVersion;
            set => SetProperty(ref _applyFirmwareIfDifferentVersion, value);
        }

        /// <summary>
        /// CameraIDをシリアル番号にする
        /// </summary>
        private bool _overwriteCameraIDWithSerial;
        public bool OverwriteCameraIDWithSerial
        {
            get => _overwriteCameraIDWithSerial;
            set => SetProperty(ref _overwriteCameraIDWithSerial, value);
        }

        /// <summary>
        /// CameraID上書きフラグ
        /// </summary>
        private bool _overwriteCameraID;
        /// <summary>
        /// The Overwrite* flags are stored one per element, each under the same name as its
        /// property.
        /// </summary>
        public bool OverwriteCameraID
        {
            get => _overwriteCameraID;
            set => SetProperty(ref _overwriteCameraID, value);
        }

        /// <summary>
        /// OfficerInfo上書きフラグ
        /// </summary>
        private bool _overwriteOfficerInfo;
        public bool OverwriteOfficerInfo
        {
            get => _overwriteOfficerInfo;
            set => SetProperty(ref _overwriteOfficerInfo, value);
        }

        /// <summary>
        /// Field1上書きフラグ
        /// </summary>
        private bool _overwriteField1;
        public bool OverwriteField1
        {
            get => _overwriteField1;
            set => SetProperty(ref _overwriteField1, value);
        }

        /// <summary>
        /// Field2上書きフラグ
        /// </summary>
        private bool _overwriteField2;
        public bool OverwriteField2
        {
            get => _overwriteField2;
            set => SetProperty(ref _overwriteField2, value);
        }

        /// <summary>
        /// Field3上書きフラグ
        /// </summary>
        private bool _overwriteField3;
        public bool OverwriteField3
        {
            get => _overwriteField3;
            set => SetProperty(ref _overwriteField3, value);
        }

        /// <summary>
        /// Field4上書きフラグ
        /// </summary>
        private bool _overwriteField4;
        public bool OverwriteField4
        {
            get => _overwriteField4;
            set => SetProperty(ref _overwriteField4, value);
        }

        /// <summary>
        /// Field5上書きフラグ
        /// </summary>
        private bool _overwriteField5;
        public bool OverwriteField5
        {
            get => _overwriteField5;
            set => SetProperty(ref _overwriteField5, value);
        }

        /// <summary>
        /// 設定ファイルのファイル操作権を使うためのトークン
        /// </summary>
        private string SettingsPathToken
        {
            // Token for SettingFile. SetSettingFile and LoadConfiguration keep the two in step,
            // and the token is cleared whenever the file is null or cannot be resolved.
            get;
            set;
        } = "";

        /// <summary>
        /// DB接続情報
        /// </summary>
        public ObservableCollection<SQLConnectionElement> SQLConnection { get; } = new ObservableCollection<SQLConnectionElement>();

        #endregion SettingsProperty

        #region ExportProperty

        /// <summary>
        /// 機体ログ収集フラグ
        /// </summary>
        private bool _exportLog;
        public bool ExportLog
        {
            get => _exportLog;
            set => SetProperty(ref _exportLog, value);
        }

        /// <summary>
        /// 機体設定情報収集フラグ
        /// </summary>
        private bool _exportConfig;
        public bool ExportConfig
        {
            get => _exportConfig;
            set => SetProperty(ref _exportConfig, value);
        }

        /// <summary>
        /// 設定ファイル拡張子
        /// </summary>
        private string _exportConfigFormat = "zip";
        /// <summary>
        /// Defaults to "zip". LoadConfiguration falls back to the same value when the element is
        /// absent, so files without it still load.
        /// </summary>
        public string ExportConfigFormat
        {
            get => _exportConfigFormat;
            set => SetProperty(ref _exportConfigFormat, value);
        }

        /// <summary>
        /// 機体イベント情報収集フラグ
        /// </summary>
        private bool _exportEventData;
        public bool ExportEventData
        {
            get => _exportEventData;
            set => SetProperty(ref _exportEventData, value);
        }

        /// <summary>
        /// デバイスイベントリスト出力フラグ
        /// </summary>
        private bool _exportEventList;
        public bool ExportEventList
        {
            get => _exportEventList;
            set => SetProperty(ref _exportEventList, value);
        }

        /// <summary>
        /// 機体情報表示フラグ
        /// </summary>
        private bool _exportCorruptInfo;
        /// <summary>
        /// Saved and restored like the other Export flags. It is a plain flag with no link to a
        /// folder token.
        /// </summary>
        public bool ExportCorruptInfo
        {
            get => _exportCorruptInfo;
            set => SetProperty(ref _exportCorruptInfo, value);
        }

        /// <summary>
        /// Export出力先指定用トークン
        /// アプリケーションの再起動後でもファイル操作権を使うため保持しておく
        /// </summary>
        private string ExportOutputPathToken
        {
            // Has no initializer, so it stays null until SetExportOutputFolder or
            // LoadConfiguration assigns it. It pairs with ExportOutputFolder.
            get;
            set;
        }

        /// <summary>
        /// Export出力先指定用トークン
        /// アプリケーションの再起動後でもファイル操作権を使うため保持しておく
        /// </summary>
        private string ExportMainOutputPathToken
        {
            // Token for ExportMainOutputFolder. It is kept apart from ExportOutputPathToken, so
            // the two folders are chosen and restored on their own.
            get;
            set;
        }
        #endregion ExportProperty

        #region GeneralProperty

        /// <summary>
        /// NetworkInterface
        /// </summary>
        private byte[] _networkInterface = new byte[6];
        /// <summary>
        /// Expected to hold exactly 6 bytes. It is saved through ToHex with "-" as the separator
        /// and read back through ToByteArray with the same separator, and LoadConfiguration
        /// replaces any array whose length is not 6 with six zero bytes.
        /// </summary>
        public byte[] NetworkInterface
        {
            get => _networkInterface;
            set => SetProperty(ref _networkInterface, value);
        }

        /// <summary>
        /// UUID
        /// </summary>
        private string UUID
        {
            // Private and filled lazily by GetUUID. It is written to the XML and read back, so a
            // generated value persists only once SaveConfiguration runs.
            get;
            set;
        }

        /// <summary>
        /// 言語
        /// </summary>
        private string _language = "English";
        /// <summary>
        /// Stored as free text. LoadConfiguration assigns whatever string the file holds, without
        /// checking it.
        /// </summary>
        public string Language
        {
            get => _language;
            set => SetProperty(ref _language, value);
        }

        /// <summary>
        /// テーマ
        /// </summary>
        private ApplicationTheme _theme;
        public ApplicationTheme Theme
        {
            // Saved as the enum member name via ToString and converted back through ToTheme on
            // load.
            get => _theme;
            set => SetProperty(ref _theme, value);
        }

        /// <summary>
        /// 読込対象機器のモデル名
        /// </summary>
        private string _configModel = (Define.BwcModel.WV_BWC4000).ToString();
        /// <summary>
        /// The default is the name of a model enum member, kept as a string so it can be written to
        /// the XML without conversion.
        /// </summary>
        public string ConfigModel
        {
            get => _configModel;
            set => SetProperty(ref _configModel, value);
        }

        /// <summary>
        /// EULA非表示設定
        /// </summary>
        private bool _eulaHide;
        public bool EulaHide
        {
            get => _eulaHide;
            set => SetProperty(ref _eulaHide, value);
        }

        /// <summary>
        /// IP特定ダイアログ非表示設定
        /// </summary>
        private bool _isShowIpAlert = true;
        /// <summary>
        /// Starts true, so the dialog shows until a loaded file or the user turns it off.
        /// </summary>
        public bool IsShowIpAlert
        {
            get => _isShowIpAlert;
            set => SetProperty(ref _isShowIpAlert, value);
        }

        /// <summary>
        /// Element names for the stored IoT credentials. Each is read with a null-conditional
        /// fallback, so files without these elements still load and get "" or false.
        /// </summary>
        private const string IOTUSER = "IoT1";
        private const string IOTPASSWORD = "IoT2";
        private const string IOTAUTOSET = "IoT3";

        /// <summary>
        /// Element names for the stored admin credentials. They are handled like the IoT ones, with
        /// the same fallbacks on load.
        /// </summary>
        private const string ADMINUSER = "Ad1";
        private const string ADMINPASSWORD = "Ad2";
        private const string ADMINAUTOSET = "Ad3";

        private bool _saveAuth;
        /// <summary>
        /// Saved and loaded next to the credential elements. The save code writes the credentials
        /// without branching on this flag.
        /// </summary>
        public bool SaveAuth
        {
            get => _saveAuth;
            set => SetProperty(ref _saveAuth, value);
        }

        /// <summary>
        /// Publicly write-only. It is read only through SettingPassKey and is never written to the
        /// XML.
        /// </summary>
        public string LoginId
        {
            private get;
            set;
        } = "";

        /// <summary>
        /// Publicly write-only like LoginId. It is not persisted either.
        /// </summary>
        public string LoginPass
        {
            private get;
            set;
        } = "";

        public string SettingPassKey
        {
            // Joins the two values with no separator. For example, LoginId "ab" with LoginPass
            // "cd" gives "abcd".
            get => LoginId + LoginPass;
        }

        private string _iotPassword = "";
        /// <summary>
        /// Written through string interpolation in SaveConfiguration, so a null value is saved as
        /// an empty element. It is read back with a "" fallback.
        /// </summary>
        public string IoTPassword
        {
            get => _iotPassword;
            set => SetProperty(ref _iotPassword, value);
        }

        private string _iotUser = "";
        public string IoTUser
        {
            get => _iotUser;
            set => SetProperty(ref _iotUser, value);
        }

        private bool _iotAUtoSet;
        /// <summary>
        /// Restored with a false fallback when its element is missing.
        /// </summary>
        public bool IoTAutoSet
        {
            get => _iotAUtoSet;
            set => SetProperty(ref _iotAUtoSet, value);
        }

        private string _adminUser = "";
        /// <summary>
        /// Handled the same way as IoTUser on save and load.
        /// </summary>
        public string AdminUser
        {
            get => _adminUser;
            set => SetProperty(ref _adminUser, value);
        }

        private string _adminPassword = "";
        public string AdminPassword
        {
            get => _adminPassword;
            set => SetProperty(ref _adminPassword, value);
        }

        private bool _adminAUtoSet;
        /// <summary>
        /// Restored with a false fallback when its element is missing.
        /// </summary>
        public bool AdminAutoSet
        {
            get => _adminAUtoSet;
            set => SetProperty(ref _adminAUtoSet, value);
        }

        /// <summary>
        /// 設定ファイル最終読込日時
        /// </summary>
        private DateTime _lastSettingsLoadTime = DateTime.MinValue;
        /// <summary>
        /// DateTime.MinValue means no setting file is loaded. The value is stamped by the
        /// SettingFile setter and reset by LoadConfiguration when the saved token does not resolve.
        /// </summary>
        public DateTime LastSettingsLoadTime
        {
            get => _lastSettingsLoadTime;
            private set => SetProperty(ref _lastSettingsLoadTime, value);
        }

        /// <summary>
        /// ファームウェアファイルが選択されているか
        /// </summary>
        public bool EnableFirmwareUpdate
        {
            get
            {
                // True only when the flag is on and a firmware file is actually held. Either part
                // alone is not enough.
                return UpdateFirmware && FirmwareFile != null;
            }
        }

        /// <summary>
        /// 設定ファイルが選択されているか
        /// </summary>
        public bool EnableSettingUpdate
        {
            get
            {
                // True only when the flag is on and a setting file is held.
                return UpdateSettings && SettingFile != null;
            }
        }
        #endregion GeneralProperty

        /// <summary>
        /// ファームウェアファイル
        /// </summary>
        private IStorageFile _firmwareFile;
        public IStorageFile FirmwareFile
        {
            get => _firmwareFile;
            // Assigned only by SetFirmwareFile and by LoadConfiguration when it resolves the saved
            // token.
            private set => SetProperty(ref _firmwareFile, value);
        }

        /// <summary>
        /// 設定ファイル
        /// </summary>
        private IStorageFile _settingFile;
        public IStorageFile SettingFile
        {
            get => _settingFile;
            private set
            {
                // Stores the file first. A non-null file then stamps LastSettingsLoadTime with the
                // current time, while a null file leaves the stamp unchanged.
                SetProperty(ref _settingFile, value);
                if (value != null)
                {
                    LastSettingsLoadTime = CommonMethods.DateTimeNow();
                }
            }
        }

        /// <summary>
        /// ExportOutput
        /// </summary>
        private IStorageFolder _exportOutputFolder;
        public IStorageFolder ExportOutputFolder
        {
            get => _exportOutputFolder;
            // Assigned only by SetExportOutputFolder and LoadConfiguration.
            private set => SetProperty(ref _exportOutputFolder, value);
        }

        /// <summary>
        /// ExportMainOutput
        /// </summary>
        private IStorageFolder _exportMainOutputFolder;
        public IStorageFolder ExportMainOutputFolder
        {
            get => _exportMainOutputFolder;
            // Assigned only by SetExportMainOutputFolder and LoadConfiguration.
            private set => SetProperty(ref _exportMainOutputFolder, value);
        }

        /// <summary>
        /// OfficerInfo
        /// </summary>
        public bool ExportOfficerInfo
        {
            // The Export* auto-properties below raise no change notification and are not written
            // to the XML, so they last only for the instance's lifetime.
            get;
            set;
        }
        /// <summary>
        /// Field1
        /// </summary>
        public bool ExportField1
        {
            get;
            set;
        }
        /// <summary>
        /// Field2
        /// </summary>
        public bool ExportField2
        {
            get;
            set;
        }
        /// <summary>
        /// Field3
        /// </summary>
        public bool ExportField3
        {
            get;
            set;
        }
        /// <summary>
        /// Field4
        /// </summary>
        public bool ExportField4
        {
            get;
            set;
        }
        /// <summary>
        /// Field5
        /// </summary>
        public bool ExportField5
        {
            get;
            set;
        }
        /// <summary>
        /// CameraID
        /// </summary>
        public bool ExportCameraID
        {
            get;
            set;
        }

        /// <summary>
        /// One path under the ProgramData folder of AppDataPaths.GetDefault(). SaveConfiguration,
        /// LoadConfiguration and DeleteConfiguration all use it, and only the file name part is
        /// reused when a copy goes to outputDir.
        /// </summary>
        private string _bwcConfigurationToolv2_Config = Path.Combine(
            AppDataPaths.GetDefault().ProgramData,
            "Lorvolin\\BWCConfigurationToolNextGen\\SettingsForApp.config");

        /// <summary>
        /// Once DeleteConfiguration sets this, nothing in this class sets it back, so later saves
        /// on this instance do nothing.
        /// </summary>
        private bool _isDeleted = false;
        /// <summary>
        /// Builds a fresh XML document from the current properties and overwrites the config file
        /// with it. When outputDir is given, the same text is also copied there. Any failure is
        /// logged and swallowed, so callers get no signal.
        /// </summary>
        public void SaveConfiguration(IDbManager dbManager, IStorageFolder outputDir = null)
        {
            try
            {
                // Stops a save that runs after a delete, such as at shutdown, from creating the
                // file again.
                if (_isDeleted)
                {
                    return;
                }

                // With a null manager the current SQLConnection entries, for example those loaded
                // from XML, are saved unchanged. Otherwise they are rebuilt from the manager's
                // server list.
                if (dbManager != null)
                {
                    SQLConnection.Clear();
                    foreach (var server in dbManager.ServerList)
                    {
                        var connection = new SQLConnectionElement();
                        // Each server yields exactly one entry. A database interface fills the SQL
                        // fields, an API interface fills the UDE fields, and any other interface
                        // adds an entry whose fields all stay "".
                        if (server.Interface is IUemsDb)
                        {
                            var uems = server.Interface as IUemsDb;
                            connection.SQLServerNameInstance = uems.Instance;
                            connection.SQLUserId = uems.EncodingUser;
                            connection.SQLPassword = uems.EncodingPassword;
                            connection.SQLDatabaseName = uems.Db;
                        }
                        else if (server.Interface is IUdeApi)
                        {
                            var ude = server.Interface as IUdeApi;
                            connection.UDEAddress = ude.Address;
                            connection.UDEBoArea = ude.BoArea;
                        }
                        SQLConnection.Add(connection);
                    }
                }

                // Makes sure the folder exists, because XmlDocument.Save does not create missing
                // directories.
                CommonExtensions.CreateDirectory(Path.GetDirectoryName(_bwcConfigurationToolv2_Config));
                var document = new XmlDocument();
                document.CreateXmlDeclaration("1.0", "UTF-8", null);
                // CreateAndAdd is a helper from the Helpers namespace. Here it builds the
                // Application root and its Configuration child, and all values below hang off that
                // child.
                var rootElement = document.CreateAndAdd(NODE_APPLICATION);
                var configurationElement = document.CreateAndAdd(NODE_CONFIGURATION, rootElement);

                // Element order does not matter to LoadConfiguration, which finds each child by
                // name. Boolean values go out as "True" or "False".
                document.CreateAndAdd("UpdateFirmware", configurationElement).InnerText = UpdateFirmware.ToString();
                document.CreateAndAdd("FirmwarePathToken", configurationElement).InnerText = FirmwarePathToken;
                document.CreateAndAdd("UpdateSettings", configurationElement).InnerText = UpdateSettings.ToString();
                document.CreateAndAdd("SettingsPathToken", configurationElement).InnerText = SettingsPathToken;
                document.CreateAndAdd("AutoTimeSync", configurationElement).InnerText = AutoTimeSync.ToString();
                document.CreateAndAdd("ApplyFirmwareIfDifferentVersion", configurationElement).InnerText = ApplyFirmwareIfDifferentVersion.ToString();
                document.CreateAndAdd("OverwriteCameraIDWithSerial", configurationElement).InnerText = OverwriteCameraIDWithSerial.ToString();
                document.CreateAndAdd("OverwriteCameraID", configurationElement).InnerText = OverwriteCameraID.ToString();
                document.CreateAndAdd("OverwriteOfficerInfo", configurationElement).InnerText = OverwriteOfficerInfo.ToString();
                document.CreateAndAdd("OverwriteField1", configurationElement).InnerText = OverwriteField1.ToString();
                document.CreateAndAdd("OverwriteField2", configurationElement).InnerText = OverwriteField2.ToString();
                document.CreateAndAdd("OverwriteField3", configurationElement).InnerText = OverwriteField3.ToString();
                document.CreateAndAdd("OverwriteField4", configurationElement).InnerText = OverwriteField4.ToString();
                document.CreateAndAdd("OverwriteField5", configurationElement).InnerText = OverwriteField5.ToString();
                // Writes one repeated SQLConnection element per entry, each with all six children,
                // and LoadConfiguration expects all six when it reads them back.
                foreach (var sql in SQLConnection)
                {
                    var sqlconElement = document.CreateAndAdd("SQLConnection", configurationElement);
                    document.CreateAndAdd("SQLServerNameInstance", sqlconElement).InnerText = sql.SQLServerNameInstance;
                    document.CreateAndAdd("SQLUserId", sqlconElement).InnerText = sql.SQLUserId;
                    document.CreateAndAdd("SQLPassword", sqlconElement).InnerText = sql.SQLPassword;
                    document.CreateAndAdd("SQLDatabaseName", sqlconElement).InnerText = sql.SQLDatabaseName; 
                    document.CreateAndAdd("UDEAddress", sqlconElement).InnerText = sql.UDEAddress;
                    document.CreateAndAdd("UDEBoArea", sqlconElement).InnerText = sql.UDEBoArea;

                }
                document.CreateAndAdd("ExportLog", configurationElement).InnerText = ExportLog.ToString();
                document.CreateAndAdd("ExportConfig", configurationElement).InnerText = ExportConfig.ToString();
                document.CreateAndAdd("ExportConfigFormat", configurationElement).InnerText =  ExportConfigFormat;
                document.CreateAndAdd("ExportEventData", configurationElement).InnerText = ExportEventData.ToString();
                document.CreateAndAdd("ExportEventList", configurationElement).InnerText = ExportEventList.ToString();
                document.CreateAndAdd("ExportCorruptInfo", configurationElement).InnerText = ExportCorruptInfo.ToString();
                document.CreateAndAdd("ExportOutputPathToken", configurationElement).InnerText = ExportOutputPathToken;
                document.CreateAndAdd("ExportMainOutputPathToken", configurationElement).InnerText = ExportMainOutputPathToken;
                // Must use the same separator that LoadConfiguration passes to ToByteArray.
                document.CreateAndAdd("NetworkInterface", configurationElement).InnerText = NetworkInterface.ToHex("-");
                document.CreateAndAdd("UUID", configurationElement).InnerText = UUID;
                document.CreateAndAdd("Language", configurationElement).InnerText = Language;
                document.CreateAndAdd("Theme", configurationElement).InnerText = Theme.ToString();
                document.CreateAndAdd("ConfigModel", configurationElement).InnerText = ConfigModel;
                document.CreateAndAdd("EulaHide", configurationElement).InnerText = EulaHide.ToString();
                document.CreateAndAdd("IsShowIpAlert", configurationElement).InnerText = IsShowIpAlert.ToString();
                document.CreateAndAdd("SaveAuth", configurationElement).InnerText = SaveAuth.ToString();
                // The interpolation turns a null value into "", so the element is always present
                // with text.
                document.CreateAndAdd(IOTUSER, configurationElement).InnerText = $"{IoTUser}";
                document.CreateAndAdd(IOTPASSWORD, configurationElement).InnerText = $"{IoTPassword}";
                document.CreateAndAdd(IOTAUTOSET, configurationElement).InnerText = IoTAutoSet.ToString();
                document.CreateAndAdd(ADMINUSER, configurationElement).InnerText = $"{AdminUser}";
                document.CreateAndAdd(ADMINPASSWORD, configurationElement).InnerText = $"{AdminPassword}";
                document.CreateAndAdd(ADMINAUTOSET, configurationElement).InnerText = AdminAutoSet.ToString();
                // Overwrites any existing file at the path.
                document.Save(_bwcConfigurationToolv2_Config);
                
                // Copies the file that was just saved: it creates a file of the same name in
                // outputDir, replacing any existing one, then writes the saved text into it. The
                // async calls are blocked on with Result and Wait, and their failures surface as
                // exceptions that the catch below logs.
                if (outputDir != null)
                {
                    var outFileName = Path.GetFileName(_bwcConfigurationToolv2_Config);
                    var file = outputDir.CreateFileAsync(outFileName, CreationCollisionOption.ReplaceExisting).AsTask().Result;
                    FileIO.WriteTextAsync(file, File.ReadAllText(_bwcConfigurationToolv2_Config)).AsTask().Wait();
                }
                    
            }
            catch (Exception ex)
            {
                // Logging is the only effect of a failure. A save that fails part-way may leave no
                // file, or only the local file without the copy.
                AppLogger.Error("Setting save error.", ex);
            }
        }

        /// <summary>
        /// Stores a new setting file and its access token. A null file clears the token and the
        /// file, while leaving LastSettingsLoadTime as it was.
        /// </summary>
        public void SetSettingFile(IStorageFile file)
        {
            if (file != null)
            {
                if (!CommonExtensions.IsNullOrEmpty(SettingsPathToken))
                {
                    // Removes the old token first so repeated picks do not pile up entries in
                    // FutureAccessList, which has a fixed capacity.
                    StorageApplicationPermissions.FutureAccessList.Remove(SettingsPathToken);
                }
                SettingsPathToken = StorageApplicationPermissions.FutureAccessList.Add(file);
            }
            else
            {
                SettingsPathToken = "";
            }
            // Assigned after the token so the setter's time stamp goes with a file whose token is
            // already recorded.
            SettingFile = file;
        }

        /// <summary>
        /// 設定ファイルを読込む
        /// </summary>
        public void LoadConfiguration()
        {
            // With no file present, every property keeps its initializer or current value.
            if (!_bwcConfigurationToolv2_Config.IsExistFile())
            {
                return;
            }
            try
            {
                var document = new XmlDocument();
                // Any exception from here on, such as bad XML or a missing required element, ends
                // the load in the outer catch. Properties assigned before the failure keep their
                // loaded values and later ones keep their previous values.
                document.Load(_bwcConfigurationToolv2_Config);

                // If the root or Configuration element is missing, SelectSingleNode returns null
                // and the next access throws.
                XmlNode application = document.SelectSingleNode(NODE_APPLICATION);
                XmlNode confirguration = application.SelectSingleNode(NODE_CONFIGURATION);
                // Elements read without ?. are required: if one is missing, InnerText throws on
                // null. Only ExportConfigFormat and the six credential elements are optional.
                UpdateFirmware = confirguration.SelectSingleNode("UpdateFirmware").InnerText.ToBool();
                FirmwarePathToken = confirguration.SelectSingleNode("FirmwarePathToken").InnerText;
                UpdateSettings = confirguration.SelectSingleNode("UpdateSettings").InnerText.ToBool();
                SettingsPathToken = confirguration.SelectSingleNode("SettingsPathToken").InnerText;
                AutoTimeSync = confirguration.SelectSingleNode("AutoTimeSync").InnerText.ToBool();
                ApplyFirmwareIfDifferentVersion = confirguration.SelectSingleNode("ApplyFirmwareIfDifferentVersion").InnerText.ToBool();
                OverwriteCameraIDWithSerial = confirguration.SelectSingleNode("OverwriteCameraIDWithSerial").InnerText.ToBool();
                OverwriteCameraID = confirguration.SelectSingleNode("OverwriteCameraID").InnerText.ToBool();
                OverwriteOfficerInfo = confirguration.SelectSingleNode("OverwriteOfficerInfo").InnerText.ToBool();
                OverwriteField1 = confirguration.SelectSingleNode("OverwriteField1").InnerText.ToBool();
                OverwriteField2 = confirguration.SelectSingleNode("OverwriteField2").InnerText.ToBool();
                OverwriteField3 = confirguration.SelectSingleNode("OverwriteField3").InnerText.ToBool();
                OverwriteField4 = confirguration.SelectSingleNode("OverwriteField4").InnerText.ToBool();
                OverwriteField5 = confirguration.SelectSingleNode("OverwriteField5").InnerText.ToBool();
                // Clears the list before reading so a second load does not duplicate entries.
                SQLConnection.Clear();

                var sqls = confirguration.SelectNodes("SQLConnection");
                foreach (XmlNode sql in sqls)
                {
                    var con = new SQLConnectionElement();
                    // Every SQLConnection element must contain all six children, including those
                    // left empty for the other interface kind.
                    con.SQLServerNameInstance = sql.SelectSingleNode("SQLServerNameInstance").InnerText;
                    con.SQLUserId = sql.SelectSingleNode("SQLUserId").InnerText;
                    con.SQLPassword = sql.SelectSingleNode("SQLPassword").InnerText;
                    con.SQLDatabaseName = sql.SelectSingleNode("SQLDatabaseName").InnerText;
                    con.UDEAddress = sql.SelectSingleNode("UDEAddress").InnerText;
                    con.UDEBoArea = sql.SelectSingleNode("UDEBoArea").InnerText;
                    SQLConnection.Add(con);
                }
                ExportLog = confirguration.SelectSingleNode("ExportLog").InnerText.ToBool();
                ExportConfig = confirguration.SelectSingleNode("ExportConfig").InnerText.ToBool();
                // Optional element, defaulting to "zip".
                ExportConfigFormat = confirguration.SelectSingleNode("ExportConfigFormat")?.InnerText ?? "zip";
                ExportEventData = confirguration.SelectSingleNode("ExportEventData").InnerText.ToBool();
                ExportEventList = confirguration.SelectSingleNode("ExportEventList").InnerText.ToBool();
                ExportCorruptInfo = confirguration.SelectSingleNode("ExportCorruptInfo").InnerText.ToBool();
                ExportOutputPathToken = confirguration.SelectSingleNode("ExportOutputPathToken").InnerText;
                ExportMainOutputPathToken = confirguration.SelectSingleNode("ExportMainOutputPathToken").InnerText;
                NetworkInterface = confirguration.SelectSingleNode("NetworkInterface").InnerText.ToByteArray("-");
                UUID = confirguration.SelectSingleNode("UUID").InnerText;
                Language = confirguration.SelectSingleNode("Language").InnerText;
                Theme = confirguration.SelectSingleNode("Theme").InnerText.ToTheme();
                ConfigModel = confirguration.SelectSingleNode("ConfigModel").InnerText;
                EulaHide = confirguration.SelectSingleNode("EulaHide").InnerText.ToBool();
                IsShowIpAlert = confirguration.SelectSingleNode("IsShowIpAlert").InnerText.ToBool();
                SaveAuth = confirguration.SelectSingleNode("SaveAuth").InnerText.ToBool();
                IoTUser = confirguration.SelectSingleNode(IOTUSER)?.InnerText ?? "";
                IoTPassword = confirguration.SelectSingleNode(IOTPASSWORD)?.InnerText ?? "";
                // If the element is missing, ?. yields a null bool? and ?? turns it into false.
                IoTAutoSet = confirguration.SelectSingleNode(IOTAUTOSET)?.InnerText.ToBool() ?? false;
                AdminUser = confirguration.SelectSingleNode(ADMINUSER)?.InnerText ?? "";
                AdminPassword = confirguration.SelectSingleNode(ADMINPASSWORD)?.InnerText ?? "";
                AdminAutoSet = confirguration.SelectSingleNode(ADMINAUTOSET)?.InnerText.ToBool() ?? false;

                // Covers hex text that parses to the wrong number of bytes. For example, "01-02"
                // gives 2 bytes and is replaced by six zero bytes.
                if (NetworkInterface.Length != 6)
                {
                    NetworkInterface = new byte[6];
                }
                // Each saved item is resolved in its own try, so one unresolvable token does not
                // block restoring the others.
                try
                {
                    if (!CommonExtensions.IsNullOrEmpty(FirmwarePathToken))
                    {
                        // GetFileAsync throws if the token is unknown or the file is gone. The
                        // catch then nulls the file, and the check below blanks the token.
                        FirmwareFile = StorageApplicationPermissions.FutureAccessList.GetFileAsync(FirmwarePathToken).AsTask().Result;
                    }
                }
                catch (Exception ex)
                {
                    AppLogger.Error("FirmwareFile load error.", ex);
                    FirmwareFile = null;
                }
                if (FirmwareFile == null)
                {
                    // Blanks the token whenever no file is held, so the next save does not write
                    // back a token that failed.
                    FirmwarePathToken = "";
                }
                try
                {
                    if (!CommonExtensions.IsNullOrEmpty(SettingsPathToken))
                    {
                        // Passing through the SettingFile setter stamps LastSettingsLoadTime with
                        // the moment of this load, not the time of the original pick.
                        SettingFile = StorageApplicationPermissions.FutureAccessList.GetFileAsync(SettingsPathToken).AsTask().Result;
                    }
                }
                catch (Exception ex)
                {
                    AppLogger.Error("SettingFile load error.", ex);
                    SettingFile = null;
                }
                if (SettingFile == null)
                {
                    SettingsPathToken = "";
                    // Resets the stamp because no setting file is loaded.
                    LastSettingsLoadTime = DateTime.MinValue;
                }
                try
                {
                    if (!CommonExtensions.IsNullOrEmpty(ExportOutputPathToken))
                    {
                        // Folders are resolved with GetFolderAsync and follow the same pattern as
                        // the files above.
                        ExportOutputFolder = StorageApplicationPermissions.FutureAccessList.GetFolderAsync(ExportOutputPathToken).AsTask().Result;
                    }
                }
                catch (Exception ex)
                {
                    AppLogger.Error("ExportOutputFolder load error.", ex);
                    ExportOutputFolder = null;
                }
                if (ExportOutputFolder == null)
                {
                    ExportOutputPathToken = "";
                }
                try
                {
                    if (!CommonExtensions.IsNullOrEmpty(ExportMainOutputPathToken))
                    {
                        // Same pattern for the main export folder. A failure leaves
                        // ExportMainOutputFolder null and its token blank.
                        ExportMainOutputFolder = StorageApplicationPermissions.FutureAccessList.GetFolderAsync(ExportMainOutputPathToken).AsTask().Result;
                    }
                }
                catch (Exception ex)
                {
                    AppLogger.Error("ExportMainOutputFolder load error.", ex);
                    ExportMainOutputFolder = null;
                }
                if (ExportMainOutputFolder == null)
                {
                    ExportMainOutputPathToken = "";
                }

            }
            catch (Exception ex)
            {
                // Only the outer failures reach here. Failures to resolve a token are logged by
                // their own catches above.
                AppLogger.Error("Setting load error.", ex);
            }
        }

        /// <summary>
        /// Sets the flag before deleting, so a save from elsewhere cannot rewrite the file
        /// afterwards. Property values in memory are left as they are.
        /// </summary>
        public void DeleteConfiguration()
        {
            _isDeleted = true;
            _bwcConfigurationToolv2_Config.DeleteExistFile();
        }

        /// <summary>
        /// Returns false and changes nothing when the file name does not match. A null file clears
        /// the token and the file and returns true.
        /// </summary>
        public bool SetFirmwareFile(IStorageFile file)
        {
            if (file != null)
            {
                // The name must start with the literal prefix in the pattern, in the same case,
                // followed by at least one more character. For example, "readme.txt" fails, and so
                // does a name equal to the prefix alone.
                if (Regex.IsMatch(file.Name, @"^bwc4000_.+"))
                {
                    if (!CommonExtensions.IsNullOrEmpty(FirmwarePathToken))
                    {
                        StorageApplicationPermissions.FutureAccessList.Remove(FirmwarePathToken);
                    }
                    // Registers the new file only after removing the old token, so at most one
                    // firmware token stays in FutureAccessList from this method.
                    FirmwarePathToken = StorageApplicationPermissions.FutureAccessList.Add(file);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                FirmwarePathToken = "";
            }
            FirmwareFile = file;
            return true;
        }

        /// <summary>
        /// Same register-and-replace pattern as SetSettingFile, applied to the export output
        /// folder.
        /// </summary>
        public void SetExportOutputFolder(IStorageFolder folder)
        {
            if (folder != null)
            {
                if (!CommonExtensions.IsNullOrEmpty(ExportOutputPathToken))
                {
                    StorageApplicationPermissions.FutureAccessList.Remove(ExportOutputPathToken);
                }
                ExportOutputPathToken = StorageApplicationPermissions.FutureAccessList.Add(folder);
            }
            else
            {
                ExportOutputPathToken = "";
            }
            ExportOutputFolder = folder;
        }

        /// <summary>
        /// Same pattern for the main export folder, with its own token.
        /// </summary>
        public void SetExportMainOutputFolder(IStorageFolder folder)
        {
            if (folder != null)
            {
                if (!CommonExtensions.IsNullOrEmpty(ExportMainOutputPathToken))
                {
                    StorageApplicationPermissions.FutureAccessList.Remove(ExportMainOutputPathToken);
                }
                ExportMainOutputPathToken = StorageApplicationPermissions.FutureAccessList.Add(folder);
            }
            else
            {
                ExportMainOutputPathToken = "";
            }
            ExportMainOutputFolder = folder;
        }

        /// <summary>
        /// Creates the value on first call and returns the same value afterwards. The "N" format
        /// gives 32 hex digits with no hyphens, and the value outlives a restart only if
        /// SaveConfiguration runs after it is generated.
        /// </summary>
        public string GetUUID()
        {
            if (CommonExtensions.IsNullOrEmpty(UUID))
            {
                UUID = Guid.NewGuid().ToString("N");
            }
            return UUID;
        }

        #endregion Property

        /// <summary>
        /// Holds one server entry. Every field starts as "", so entries filled for only one
        /// interface kind still write all six elements with text.
        /// </summary>
        public class SQLConnectionElement : BindableBase
        {
            private string _sqlServerNameInstance = "";
            private string _sqlUserId = "";
            private string _sqlPassword = "";
            private string _sqlDatabaseName = "";
            private string _udeAddress = "";
            private string _udeBoArea = "";
            public string SQLServerNameInstance
            {
                get => _sqlServerNameInstance;
                set => SetProperty(ref _sqlServerNameInstance, value);
            }
            public string SQLUserId
            {
                get => _sqlUserId;
                set => SetProperty(ref _sqlUserId, value);
            }
            public string SQLPassword
            {
                get => _sqlPassword;
                set => SetProperty(ref _sqlPassword, value);
            }
            public string SQLDatabaseName
            {
                get => _sqlDatabaseName;
                set => SetProperty(ref _sqlDatabaseName, value);
            }
            public string UDEAddress
            {
                get => _udeAddress;
                set => SetProperty(ref _udeAddress, value);
            }
            public string UDEBoArea
            {
                get => _udeBoArea;
                set => SetProperty(ref _udeBoArea, value);
            }
        }
    }
    
}
