/*
 * Holds the tool settings that the UI binds to through INotifyPropertyChanged. These include flags
 * for firmware and settings updates, overwrites, export contents, appearance, saved credentials
 * and SQL connections. Selected files and folders can only be read here and are changed through
 * the Set methods. LoadConfiguration, SaveConfiguration and DeleteConfiguration work on the whole
 * set.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Windows.UI.Xaml;
using Windows.Storage;
using Prism.Commands;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models
{
    /// <summary>
    /// Settingインタフェース
    /// </summary>
    internal interface ISetting : INotifyPropertyChanged
    {
        /// <summary>
        /// UpdateFirmware and UpdateSettings are read and written by the user, while
        /// EnableFirmwareUpdate and EnableSettingUpdate below are read-only.
        /// </summary>
        bool UpdateFirmware { get; set; }
        bool UpdateSettings { get; set; }
        bool AutoTimeSync { get; set; }
        bool ApplyFirmwareIfDifferentVersion { get; set; }
        bool OverwriteCameraIDWithSerial { get; set; }
        /// <summary>
        /// OverwriteField1 to OverwriteField5 and OverwriteOfficerInfo choose which device fields
        /// are overwritten.
        /// </summary>
        bool OverwriteCameraID { get; set; }
        bool OverwriteOfficerInfo { get; set; }
        bool OverwriteField1 { get; set; }
        bool OverwriteField2 { get; set; }
        bool OverwriteField3 { get; set; }
        bool OverwriteField4 { get; set; }
        bool OverwriteField5 { get; set; }
        bool ExportLog { get; set; }
        bool ExportConfig { get; set; }
        string ExportConfigFormat { get; set; }
        bool ExportEventData { get; set; }
        bool ExportEventList { get; set; }
        bool ExportCorruptInfo { get; set; }
        /// <summary>
        /// ExportField1 to ExportField5, ExportOfficerInfo and ExportCameraID line up with the
        /// members of ExportFieldID.
        /// </summary>
        bool ExportField1 { get; set; }
        bool ExportField2 { get; set; }
        bool ExportField3 { get; set; }
        bool ExportField4 { get; set; }
        bool ExportField5 { get; set; }
        bool ExportOfficerInfo { get; set; }
        bool ExportCameraID { get; set; }
        /// <summary>
        /// Stored as raw bytes, the same type that INic.SetNic takes.
        /// </summary>
        byte[] NetworkInterface { get; set; }
        string Language { get; set; }
        ApplicationTheme Theme { get; set; }
        string ConfigModel { get; set; }
        bool EulaHide { get; set; }
        bool IsShowIpAlert { get; set; }
        bool SaveAuth {get;set;}
        string IoTUser { get; set; }
        string IoTPassword { get; set; }
        bool IoTAutoSet { get; set; }
        string AdminUser { get; set; }
        string AdminPassword { get; set; }
        bool AdminAutoSet { get; set; }
        /// <summary>
        /// Read-only as a property, but the collection can still be changed, so the UI can add and
        /// remove entries.
        /// </summary>
        ObservableCollection<Setting.SQLConnectionElement> SQLConnection { get; }
        /// <summary>
        /// LoginId and LoginPass can only be set and cannot be read back through this interface.
        /// </summary>
        string LoginId { set; }
        string LoginPass { set; }
        string SettingPassKey { get; }
        DateTime LastSettingsLoadTime { get; }
        bool EnableFirmwareUpdate { get; }
        bool EnableSettingUpdate { get; }
        IStorageFile FirmwareFile { get; }
        IStorageFile SettingFile { get; }
        IStorageFolder ExportOutputFolder { get; }
        IStorageFolder ExportMainOutputFolder { get; }

        /// <summary>
        /// Needs an IDbManager; outputDir is optional and defaults to null.
        /// </summary>
        void SaveConfiguration(IDbManager dbManager, IStorageFolder outputDir = null);
        void LoadConfiguration();
        void DeleteConfiguration();
        /// <summary>
        /// Only the firmware setter returns a bool, so a firmware file can be rejected while a
        /// settings file cannot.
        /// </summary>
        bool SetFirmwareFile(IStorageFile file);
        void SetSettingFile(IStorageFile file);
        void SetExportOutputFolder(IStorageFolder folder);
        void SetExportMainOutputFolder(IStorageFolder folder);
        string GetUUID();

    }
}
