/*
 * Keeps selected values of a camera's current config across ConfigManager.RegistConfig, as ISetting's Overwrite*
 * switches say: Backup takes them before the new config is read in, Revert puts back those the new config must not
 * overwrite (camera ID, or the camera's serial number as its ID; officer; fields 1-5). Built without settings
 * (a plain read of a camera's config), it keeps nothing.
 */
namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    internal class ConfigOverwrite
    {
        private readonly ISetting _setting;
        private bool _hasBackup;
        private string _cameraId;
        private string _serialNumber;
        private Config0.LoginInfoElement.LoginElement.OfficersElement _officers;
        private string _officerPassword;
        private readonly string[] _fields = new string[5];

        public ConfigOverwrite(ISetting setting)
        {
            _setting = setting;
        }

        /// <summary>
        /// 現在のコンフィグから保持対象の値を取得する
        /// </summary>
        public void Backup(IConfigManager config)
        {
            _hasBackup = false;
            if (_setting == null)
            {
                return;
            }
            _cameraId = config.Config2.SystemSettings.CameraID;
            _serialNumber = config.Config1.BasicInformation.SerialNumber;
            _officers = config.Config0.LoginInfo.Login.Officers;
            _officerPassword = config.Config0.LoginInfo.Login.OfficerPassword;
            var indexes = FieldIndexes(config);
            for (var i = 0; i < _fields.Length; i++)
            {
                _fields[i] = config.Config0.GetField(indexes[i])?.value;
            }
            _hasBackup = true;
        }

        /// <summary>
        /// 上書きしない値を新しいコンフィグへ戻す
        /// </summary>
        public void Revert(IConfigManager config)
        {
            if (!_hasBackup)
            {
                return;
            }
            if (_setting.OverwriteCameraIDWithSerial)
            {
                config.Config2.SystemSettings.CameraID = _serialNumber;
            }
            else if (!_setting.OverwriteCameraID)
            {
                config.Config2.SystemSettings.CameraID = _cameraId;
            }
            if (!_setting.OverwriteOfficerInfo)
            {
                config.Config0.LoginInfo.Login.Officers = _officers;
                config.Config0.LoginInfo.Login.OfficerPassword = _officerPassword;
            }
            var overwrites = new[] { _setting.OverwriteField1, _setting.OverwriteField2, _setting.OverwriteField3, _setting.OverwriteField4, _setting.OverwriteField5 };
            var indexes = FieldIndexes(config);
            for (var i = 0; i < _fields.Length; i++)
            {
                var field = config.Config0.GetField(indexes[i]);
                if (!overwrites[i] && field != null)
                {
                    field.value = _fields[i];
                }
            }
        }

        private static int[] FieldIndexes(IConfigManager config) => new[]
        {
            config.Config2.GetAgencyIndex(), config.Config2.GetUnitIndex(), config.Config2.GetShiftIndex(), config.Config2.GetAreaIndex(), config.Config2.GetVehicleIDIndex(),
        };
    }
}
