/*
 * Holds the four configuration objects, converts them between XML text and AES-encrypted byte
 * arrays, and records which settings were edited. Loading runs RegistConfig, then DecryptConfig,
 * then Deserialize, which replaces the four objects only when every one of them parses. Saving
 * runs CreateConfig, then CreateConfigRaw and Serialize, then EncryptConfig. ApplyConfig stores
 * the current objects as XML in a revert snapshot that RevertConfig reloads, and both clear the
 * change tree. AddChangedValue builds that tree, and GetChangedValue, IsChanged, CheckBwcReboot
 * and Check_IP_param_change read it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using Windows.Storage;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc.Config2;
using Prism.Mvvm;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    /// <summary>
    /// Derives from BindableBase, so each property setter that goes through SetProperty raises a
    /// change notification when the stored reference changes.
    /// </summary>
    internal class ConfigManager : BindableBase, IConfigManager
    {
        #region Define

        /// <summary>
        /// These values are compared for exact equality with the result of GetConfigFileNameStarts
        /// on each entry name, and the result decides which config type that entry is parsed as.
        /// </summary>
        private const string CONFIG0_STARTS = "config0";
        private const string CONFIG0A_STARTS = "config0a";
        private const string CONFIG1_STARTS = "config1";
        private const string CONFIG2_STARTS = "config2";

        #endregion


        #region Properties

        /// <summary>
        /// The config setters are private, so outside code can edit fields inside these objects but
        /// cannot swap them. Only Deserialize swaps in new instances, and it does so only after all
        /// four have parsed.
        /// </summary>
        private Config0 _config0 = new Config0();
        public Config0 Config0
        {
            get { return _config0; }
            private set { SetProperty(ref _config0, value); }
        }

        private Config0a _config0a = new Config0a();
        public Config0a Config0a
        {
            get { return _config0a; }
            private set { SetProperty(ref _config0a, value); }
        }

        private Config1 _config1 = new Config1();
        public Config1 Config1
        {
            get { return _config1; }
            private set { SetProperty(ref _config1, value); }
        }

        private Config2 _config2 = new Config2();
        public Config2 Config2
        {
            get { return _config2; }
            private set { SetProperty(ref _config2, value); }
        }

        private bool _hasError = false;
        public bool HasError
        {
            get { return _hasError; }
            set { SetProperty(ref _hasError, value); }
        }

        /// <summary>
        /// Passed to the SetDefault methods of Config1 and Config2, so it must be assigned before
        /// SetDefault is called.
        /// </summary>
        public BwcModel Model { set; get; }

        /// <summary>
        /// Revert snapshot: (file name, XML text) pairs taken by ApplyConfig or stored by
        /// RegistConfig. It holds either four entries or none, because CreateConfigRaw clears it on
        /// failure.
        /// </summary>
        private List<Tuple<string, string>> _oldConfigs = new List<Tuple<string, string>>();
        /// <summary>
        /// Unnamed root of the change tree. Each child is a setting path segment. ClearChangedValue
        /// replaces it with a new empty root, which drops every recorded edit.
        /// </summary>
        private ChangedData _changedDataList = new ChangedData();

        #endregion


        #region Create / Regist Config

        /// <summary>
        /// Resets all four objects in place, then calls ApplyConfig so the defaults become the
        /// revert point and no edits are reported.
        /// </summary>
        public async Task SetDefault()
        {
            Config0.SetDefault();
            Config0a.SetDefault();
            Config1.SetDefault(Model);
            Config2.SetDefault(Model);
            await ApplyConfig();
        }

        /// <summary>
        /// Create config data.
        /// </summary>
        public async Task<List<Tuple<string, byte[]>>> CreateConfig()
        {
            // Builds the plain XML for all four configs first, then encrypts each entry separately
            // while keeping its file name.
            var configs = new List<Tuple<string, string>>();
            await CreateConfigRaw(configs);
            // If CreateConfigRaw failed, the list is empty and an empty result is returned.
            return configs.Select(config => new Tuple<string, byte[]>(config.Item1, EncryptConfig(config.Item2))).ToList();
        }

        /// <summary>
        /// Apply current config data as the revert point.
        /// </summary>
        public async Task<bool> ApplyConfig()
        {
            // Overwrites the snapshot list in place with the current objects serialized to XML.
            await CreateConfigRaw(_oldConfigs);
            ClearChangedValue();
            // True only when the snapshot was built. CreateConfigRaw empties the list when an
            // exception escapes it.
            return _oldConfigs.Count > 0;
        }

        /// <summary>
        /// Revert config data to the last applied data.
        /// </summary>
        public async Task<bool> RevertConfig()
        {
            // With no snapshot there is nothing to reload, so the method logs and returns false,
            // leaving the current objects as they are.
            if (_oldConfigs.Count > 0)
            {
                try
                {
                    // Deserialize replaces the current objects only when all four entries parse.
                    // On false, the current objects and the recorded edits are both left
                    // unchanged.
                    if (!await Deserialize(_oldConfigs))
                    {
                        return false;
                    }

                    ClearChangedValue();
                    return true;
                }
                catch (Exception ex)
                {
                    AppLogger.Error("Revert config error.", ex);
                    return false;
                }
            }

            AppLogger.Error("No revert config.");
            return false;
        }

        /// <summary>
        /// Check whether target storage file is valid to regist.
        /// </summary>
        /// <param name="configFile">Target storage file(zip)</param>
        /// <returns>result</returns>
        public static async Task<List<string>> GetConfigVersion(IStorageFile configFile)
        {
            // Four empty strings, in the order config0, config0a, config1, config2. This is the
            // result for a null file, for a failed registration, and for any exception.
            var configs = new List<string>() { "", "", "", "", };
            try
            {
                if (configFile != null)
                {
                    var configData = await CommonExtensions.ToConfigData(configFile);
                    // Uses a new, separate manager, so reading the versions never changes the
                    // state of any manager already in use.
                    var manager = new ConfigManager();
                    if (await manager.RegistConfig(configData))
                    {
                        // Versions are listed in the same fixed order as the empty default list.
                        configs = new List<string>() { manager.Config0.version, manager.Config0a.version, manager.Config1.version, manager.Config2.version };
                    }
                }
            }
            catch (Exception ex)
            {
                AppLogger.Error("Get config version error.", ex);
            }

            return configs;
        }

        /// <summary>
        /// Regist config data.
        /// </summary>
        /// <param name="configs">Source config data.</param>
        /// <param name="overwrite">Overwrite Instance.</param>
        /// <returns>Success : true, Failed : false</returns>
        public async Task<bool> RegistConfig(List<Tuple<string, byte[]>> configs, ConfigOverwrite overwrite = null)
        {
            try
            {
                // A null argument is replaced by a new instance. Because of this, the Backup,
                // Revert and ApplyConfig steps below run on every call.
                if (overwrite == null)
                {
                    overwrite = new ConfigOverwrite(null);
                }
                // Backup receives this manager while it still holds the previously loaded objects.
                // It must run before Deserialize, because Deserialize replaces those instances.
                overwrite?.Backup(this);

                // Each entry is decrypted with the same derived key and IV. If decryption fails,
                // AesEncrypt returns an empty array, and that text then fails to parse in
                // Deserialize.
                var newConfigs = configs.Select(config => new Tuple<string, string>(config.Item1, DecryptConfig(config.Item2))).ToList();
                if (!await Deserialize(newConfigs))
                {
                    return false;
                }
                // The decrypted XML becomes the new revert snapshot only after all four entries
                // have parsed successfully.
                _oldConfigs.Clear();
                _oldConfigs.AddRange(newConfigs);

                // Revert receives this manager after the new objects are in place. ApplyConfig
                // then takes a new snapshot, so the revert point includes whatever Revert changed.
                if (overwrite != null)
                {
                    overwrite.Revert(this);
                    await ApplyConfig();
                }

                ClearChangedValue();
            }
            catch (Exception ex)
            {
                AppLogger.Error("Regist config error.", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills the list the caller passes in, rather than returning a new one. This lets
        /// ApplyConfig refill the _oldConfigs field directly.
        /// </summary>
        private async Task CreateConfigRaw(List<Tuple<string, string>> configs)
        {
            try
            {
                configs.Clear();
                // File names are fixed here. Their stems must map back, through
                // GetConfigFileNameStarts, to the prefix constants so that Deserialize can find
                // each type.
                configs.Add(new Tuple<string, string>("config0.xml", await Serialize(Config0, Config0.GetType())));
                configs.Add(new Tuple<string, string>("config0a.xml", await Serialize(Config0a, Config0a.GetType())));
                configs.Add(new Tuple<string, string>("config1.xml", await Serialize(Config1, Config1.GetType())));
                configs.Add(new Tuple<string, string>("config2.xml", await Serialize(Config2, Config2.GetType())));
            }
            catch (Exception ex)
            {
                // Leaves the list empty instead of partly filled. Callers check Count > 0 to
                // decide whether the step succeeded.
                configs.Clear();
                AppLogger.Error("Create config error.", ex);
            }
        }

        private void ClearChangedValue()
        {
            _changedDataList = new ChangedData();
        }

        /// <summary>
        /// Runs on the thread pool. Errors are logged and produce an empty string rather than an
        /// exception, so CreateConfigRaw still adds an entry for that config.
        /// </summary>
        private Task<string> Serialize(object config, Type type) => Task.Run(() =>
        {
            try
            {
                var serializer = new XmlSerializer(type);
                using (var writer = new StringWriter())
                using (var newWriter = XmlWriter.Create(writer, new XmlWriterSettings() { OmitXmlDeclaration = true, Indent = true, }))
                {
                    serializer.Serialize(newWriter, config);
                    return writer.ToString();
                }
            }
            catch (Exception ex)
            {
                AppLogger.Error($"Config serialize error. [{type}]", ex);
            }
            return "";
        });

        /// <summary>
        /// Shared by the instance loader and other callers in the assembly. Any parse error is
        /// logged and returns null instead of throwing.
        /// </summary>
        internal static Task<object> Deserialize(Type type, string value) => Task.Run(() =>
        {
            try
            {
                var serializer = new XmlSerializer(type);
                using (var stream = new StringReader(value))
                using (var reader = XmlReader.Create(stream))
                {
                    return serializer.Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                AppLogger.Error($"Config [{type}] deserialize error.", ex);
                return null;
            }
        });

        /// <summary>
        /// Parses each entry into a local variable and assigns the properties only after checking
        /// all four. A failure therefore never leaves a mix of old and new objects.
        /// </summary>
        private async Task<bool> Deserialize(List<Tuple<string, string>> configs)
        {
            Config0 config0 = null;
            Config0a config0a = null;
            Config1 config1 = null;
            Config2 config2 = null;

            // Entries are matched by name, not by position. Names that match no prefix are
            // skipped. If two entries have the same prefix, the later one wins.
            foreach (var config in configs)
            {
                try
                {
                    if (config.Item1.GetConfigFileNameStarts() == CONFIG0_STARTS)
                    {
                        // The target type comes from the runtime type of the current instance, so
                        // a subclass instance would be parsed as that subclass.
                        var ret = await Deserialize(Config0.GetType(), config.Item2);
                        // The as cast gives null both when parsing failed and when the result has
                        // another type. Either case makes the check below fail.
                        config0 = ret as Config0;
                    }
                    else
                    {
                        if (config.Item1.GetConfigFileNameStarts() == CONFIG0A_STARTS)
                        {
                            var ret = await Deserialize(Config0a.GetType(), config.Item2);
                            config0a = ret as Config0a;
                        }
                        else
                        {
                            if (config.Item1.GetConfigFileNameStarts() == CONFIG1_STARTS)
                            {
                                var ret = await Deserialize(Config1.GetType(), config.Item2);
                                config1 = ret as Config1;
                            }
                            else
                            {
                                if (config.Item1.GetConfigFileNameStarts() == CONFIG2_STARTS)
                                {
                                    var ret = await Deserialize(Config2.GetType(), config.Item2);
                                    config2 = ret as Config2;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception for one entry is logged, and the loop moves on to the remaining
                    // entries. The missing object still causes false below.
                    AppLogger.Error($"Config deserialize error. [{config.Item1}]", ex);
                }
            }

            // All four must be present. For example, three valid entries and one corrupt config1
            // entry give false, and none of the properties change.
            if ((config0 == null) ||
                (config0a == null) ||
                (config1 == null) ||
                (config2 == null))
            {
                return false;
            }

            // Each assignment goes through SetProperty, so every replaced config raises its own
            // change notification.
            Config0 = config0;
            Config0a = config0a;
            Config1 = config1;
            Config2 = config2;
            return true;
        }

        #endregion


        #region Crypt operation

        /// <summary>
        /// Encrypt plain config text data.
        /// </summary>
        /// <param name="plain">Plain config text data.</param>
        /// <returns>Cipher config binary data.</returns>
        private byte[] EncryptConfig(string plain)
        {
            // Converts the XML text to bytes before encrypting. DecryptConfig reverses this with
            // ToAscii.
            var data = plain.ToByteArrayFromAscii();
            // The delegate decides the direction, while AesEncrypt supplies the cipher configured
            // with the derived key and IV.
            return AesEncrypt(data, (aes, input) =>
            {
                using (var encryptor = aes.CreateEncryptor())
                {
                    return encryptor.TransformFinalBlock(input, 0, input.Length);
                }
            });
        }

        /// <summary>
        /// Decrypt cipher config binary data.
        /// </summary>
        /// <param name="cipher">Cipher config binary data.</param>
        /// <returns>Plain config text data.</returns>
        private string DecryptConfig(byte[] cipher)
        {
            // Uses the same key derivation as EncryptConfig, so the result decrypts only if
            // getTCPSeed returns the same seed that was used when encrypting.
            return AesEncrypt(cipher, (aes, input) =>
            {
                using (var decryptor = aes.CreateDecryptor())
                {
                    return decryptor.TransformFinalBlock(input, 0, input.Length);
                }
            }).ToAscii();
        }

        /// <summary>
        /// Shared by encryption and decryption. Output starts as the input, but any exception sets
        /// it to an empty array, so callers never receive the input returned unchanged.
        /// </summary>
        private byte[] AesEncrypt(byte[] input, Func<Aes, byte[], byte[]> method)
        {
            byte[] output = input;
            try
            {
                byte[] key;
                var seed = ObfuscatedLibrary.Obfuscated_Session.getTCPSeed();
                using (var sha256 = SHA256.Create())
                {
                    // SHA-256 produces 32 bytes, which matches the 256-bit KeySize set below.
                    key = sha256.ComputeHash(seed);
                }
                byte[] iv;
                using (var md5 = MD5.Create())
                {
                    // MD5 produces 16 bytes, which matches the 128-bit AES block size that CBC
                    // mode needs for its IV.
                    iv = md5.ComputeHash(seed);
                }
                using (var aes = Aes.Create())
                {
                    aes.BlockSize = 128;
                    aes.KeySize = 256;
                    aes.Mode = System.Security.Cryptography.CipherMode.CBC;
                    // With PKCS7 padding, encryption output always rounds up to a multiple of 16
                    // bytes. For example, 20 plain bytes become 32 cipher bytes.
                    aes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
                    aes.IV = iv;
                    aes.Key = key;
                    output = method(aes, input);
                }
            }
            catch (Exception ex)
            {
                AppLogger.Error("Encryption error.", ex);
                // The same message is logged whether the operation was encrypting or decrypting.
                output = new byte[0];
            }

            return output;
        }

        #endregion


        #region Config Changed operation

        /// <summary>
        /// Shortcut for recording a visible (not hidden) change.
        /// </summary>
        public void AddChangedValue(object value, params string[] names)
        {
            AddChangedValue(value, false, names);
        }

        /// <summary>
        /// Walks down the tree one name at a time and creates any missing node along the path. Each
        /// path segment is matched by exact name among the current node's children.
        /// </summary>
        public void AddChangedValue(object value, bool hide, params string[] names)
        {
            var root = _changedDataList;
            foreach (var name in names)
            {
                var data = root.Childs.Find(x => x.Name == name);
                if (data == null)
                {
                    data = new ChangedData()
                    {
                        Name = name,
                    };
                    root.Childs.Add(data);
                }
                root = data;
            }

            // If names is empty, the walk never leaves the root, and nothing is recorded.
            if (root != _changedDataList)
            {
                // The first value stored at a node is kept as the baseline, and every later call
                // replaces only NewValue. For example, "OFF" followed by "ON" gives Old "OFF" and
                // New "ON", so Changed is true. If the first value is null, the next value becomes
                // the baseline instead.
                if (root.OldValue == null)
                {
                    root.OldValue = value;
                }
                else
                {
                    root.NewValue = value;
                }
                // The flag from the latest call wins. A hidden node and its whole subtree are left
                // out of GetChangedValue, but IsChanged still counts them.
                root.Hide = hide;
            }
        }

        /// <summary>
        /// Only top-level node names are looked up. The text for each is appended in the order the
        /// names are given, and unknown names add nothing.
        /// </summary>
        public string GetChangedValue(params string[] orders)
        {
            var resultBuilder = new StringBuilder();
            foreach (var order in orders)
            {
                var data = _changedDataList.Childs.Find(x => x.Name == order);
                if (data != null)
                {
                    resultBuilder.Append(getChangedValue(data, ""));
                }
            }
            return resultBuilder.ToString();
        }

        /// <summary>
        /// Produces one localized line per node, indenting two more spaces at each level. A node is
        /// printed if it changed itself or has at least one visible descendant that printed.
        /// </summary>
        private static string getChangedValue(ChangedData data, string indent)
        {
            var builder = new StringBuilder();
            var childResult = new StringBuilder();

            // The children are rendered first, so the parent knows whether it needs a heading
            // line. The Hide flag is checked on the children only, not on the node passed in.
            data.Childs.Where(x => !x.Hide).ToList().ForEach(x => childResult.Append(getChangedValue(x, indent + "  ")));
            if (data.Changed || (childResult.Length > 0))
            {
                builder.AppendLine(indent + data.Name.ToLocalized());
                builder.Append(childResult);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Searches the whole tree depth-first, including hidden nodes, and stops at the first node
        /// whose Changed is true.
        /// </summary>
        public bool IsChanged()
        {
            bool IsChildChanged(ChangedData data)
            {
                if (data.Changed)
                {
                    return true;
                }

                foreach (var child in data.Childs)
                {
                    if (IsChildChanged(child))
                    {
                        return true;
                    }
                }

                return false;
            }

            return IsChildChanged(_changedDataList);
        }

        /// <summary>
        /// One node of the change tree: a path segment name, the first and latest recorded values,
        /// and its child segments.
        /// </summary>
        private class ChangedData
        {
            public string Name;
            public object OldValue;
            public object NewValue;
            public List<ChangedData> Childs = new List<ChangedData>();
            public bool Hide;

            /// <summary>
            /// False when no second value was recorded, and also when OldValue is null.
            /// </summary>
            public bool Changed
            {
                get
                {
                    if (NewValue == null)
                    {
                        return false;
                    }

                    // When OldValue is null, the ?? yields true and the negation gives false.
                    // Otherwise the result is the negated Equals, so a value changed and then
                    // changed back reads as unchanged.
                    return !(OldValue?.Equals(NewValue) ?? true);
                }
            }

            /// <summary>
            /// True only when the setting changed and it moved across the group of indices that map
            /// to "1920x1080" in the recording list or "1600x1200" in the standard list.
            /// </summary>
            public bool ChangedMaxResolution
            {
                get
                {
                    if (!Changed)
                    {
                        return false;
                    }

                    // The stored values are treated as list indices in text form. An index outside
                    // either list makes ElementAtOrDefault return null, which counts as not in the
                    // group.
                    var oldIndex = OldValue.ToString().ToInt(0);
                    var newIndex = NewValue.ToString().ToInt(0);
                    var oldAutoResolution = (Config2.StreamSettingsElement.RecordingElement.resolutionList.ElementAtOrDefault(oldIndex) == "1920x1080") ||
                        (Config2.StreamSettingsElement.RecordingStdElement.resolutionList.ElementAtOrDefault(oldIndex) == "1600x1200");
                    var newAutoResolution = (Config2.StreamSettingsElement.RecordingElement.resolutionList.ElementAtOrDefault(newIndex) == "1920x1080") ||
                        (Config2.StreamSettingsElement.RecordingStdElement.resolutionList.ElementAtOrDefault(newIndex) == "1600x1200");
                    // Going from one index in the group to another gives false. Going from an
                    // index outside the group to one inside gives true.
                    return oldAutoResolution != newAutoResolution;
                }
            }

            /// <summary>
            /// Reads the latest value, falling back to the first one, and is true only for the
            /// exact text "ON".
            /// </summary>
            public bool ValueOnOff
            {
                get
                {
                    if (NewValue == null)
                    {
                        return OldValue.ToString() == "ON" ? true : false;
                    }

                    return NewValue.ToString() == "ON" ? true : false;
                }
            }
        }

        /// <summary>
        /// True when any of three edits is found: the server mode changed, the main camera
        /// resolution crossed the group checked by ChangedMaxResolution, or the access point or
        /// smartphone mode passes CheckWlan.
        /// </summary>
        public bool CheckBwcReboot()
        {
            bool CheckWlan(IEnumerable<ChangedData> lists)
            {
                // Edit WLAN.
                if (lists.Any(x => x.Changed))
                {
                    // When at least one entry is currently ON, every entry must have Changed equal
                    // to ValueOnOff. For example, A goes OFF to ON and B stays OFF: true == true
                    // and false == false, so the result is true. When every entry is OFF after
                    // some change, the result is true.
                    if (!lists.All(x => !x.ValueOnOff))
                    {
                        return lists.All(x => x.Changed == x.ValueOnOff);
                    }
                    return true;
                }

                return false;
            }

            // Each check follows a fixed path of node names from the root. A missing node anywhere
            // along the path yields false for that check.
            var results = new List<bool>();

            // Edit Server.
            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_SERVER_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_SERVER_SERVER/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_SERVER_SERVER_MODE/Text").
                FirstOrDefault(x => true)?.
                Changed ?? false);

            // Edit Camera.
            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_CAMERA_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_CAMERA_MAIN/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_CAMERA_MAIN_RESOLUTION/Text").
                FirstOrDefault(x => true)?.
                ChangedMaxResolution ?? false);

            // Edit WLAN.
            results.Add(CheckWlan(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_NETWORK_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_AP/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_AP_ENABLE").
                SelectMany(x => x.Childs).
                Concat(
                _changedDataList.Childs.
                Where(x => x.Name == "SETTING_SMARTPHONE_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_SMARTPHONE_SP/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_SMARTPHONE_SP_MODE/Text"))));

            // One true result is enough.
            return results.Any(x => x);
        }

        /// <summary>
        /// Checks DHCP, IP, mask and gateway for the server, FE, UDE and VPU groups under the
        /// network title, and only the MDCIF node for the MDC group. Any one changed node returns
        /// true.
        /// </summary>
        public bool Check_IP_param_change()
        {
            var results = new List<bool>();

            //☆このトリガーは、サーバ設定（本体だけのIP情報）が変更された場合上がってくる
            // Edit Server.IPv4
            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_NETWORK_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_SERVER/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_DHCP/Text").
                FirstOrDefault(x => true)?.
                Changed ?? false);

            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_NETWORK_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_SERVER/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_IP/Text").
                FirstOrDefault(x => true)?.
                Changed ?? false);

            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_NETWORK_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_SERVER/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_MASK/Text").
                FirstOrDefault(x => true)?.
                Changed ?? false);

            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_NETWORK_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_SERVER/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_GW/Text").
                FirstOrDefault(x => true)?.
                Changed ?? false);

            //☆このトリガーは、サーバと接続タブにて、u-deが変更された場合上がってくる
            // Edit Server.Fe/Fh
            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_NETWORK_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_FE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_DHCP/Text").
                FirstOrDefault(x => true)?.
                Changed ?? false);

            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_NETWORK_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_FE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_IP/Text").
                FirstOrDefault(x => true)?.
                Changed ?? false);

            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_NETWORK_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_FE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_MASK/Text").
                FirstOrDefault(x => true)?.
                Changed ?? false);

            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_NETWORK_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_FE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_GW/Text").
                FirstOrDefault(x => true)?.
                Changed ?? false);

            // Edit UDE.IPv4
            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_NETWORK_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_UDE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_DHCP/Text").
                FirstOrDefault(x => true)?.
                Changed ?? false);

            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_NETWORK_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_UDE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_IP/Text").
                FirstOrDefault(x => true)?.
                Changed ?? false);

            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_NETWORK_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_UDE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_MASK/Text").
                FirstOrDefault(x => true)?.
                Changed ?? false);

            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_NETWORK_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_UDE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_GW/Text").
                FirstOrDefault(x => true)?.
                Changed ?? false);

            //☆このトリガーは、サーバと接続タブにて、vpuが変更された場合上がってくる
            // Edit VPU.IPv4
            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_NETWORK_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_VPU/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_DHCP/Text").
                FirstOrDefault(x => true)?.
                Changed ?? false);

            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_NETWORK_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_VPU/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_IP/Text").
                FirstOrDefault(x => true)?.
                Changed ?? false);

            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_NETWORK_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_VPU/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_MASK/Text").
                FirstOrDefault(x => true)?.
                Changed ?? false);

            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_NETWORK_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_VPU/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_GW/Text").
                FirstOrDefault(x => true)?.
                Changed ?? false);

            //☆このトリガーは、サーバと接続タブにて、MDC/MDC-IFが変更された場合上がってくる
            // Edit MDC.IPv4(DHCP変更と、IPアドレス変更はあり得ないのでDHCP変更とIPアドレス変更は再起動不要としてある)
            results.Add(_changedDataList.Childs.
                Where(x => x.Name == "SETTING_NETWORK_TITLE/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_MDC/Text").
                SelectMany(x => x.Childs).
                Where(x => x.Name == "SETTING_NETWORK_MDCIF/Text").
                FirstOrDefault(x => true)?.
                Changed ?? false);
            // A path that was never recorded contributes false. With an empty tree the result is
            // false.
            return results.Any(x => x);
        }

        #endregion

        /// <summary>
        /// Stamps the same version text on all four objects. It is not tracked in the change tree,
        /// so IsChanged does not report it.
        /// </summary>
        public void UpdateConfigVersion()
        {
            Config0.version = "4.5";
            Config0a.version = "4.5";
            Config1.version = "4.5";
            Config2.version = "4.5";
        }

        /// <summary>
        /// Compatible with old Bwc preference.
        /// </summary>
        public void AutoUpdate()
        {
            //v4.5.0 : ゲートウェイ未設定の場合はＩＰ設定値を使用する
            //v4.5.0 : Use IP setting if gateway is not set.
            foreach (var ifTypeList in new ObservableCollection<NetworkSettingsElement.EtherLANElement>[] { Config2.NetworkSettings.WiredLAN, Config2.NetworkSettings.WirelessLAN })
            {
                // Updates each wired and wireless interface in place. Only STATIC mode entries
                // with an empty gateway are changed, and they receive their own IP text.
                foreach (var ifType in ifTypeList)
                {
                    if ((ifType.mode == "STATIC") && ifType.Static.Addr.GWString.IsNullOrEmpty())
                    {
                        ifType.Static.Addr.GWString = ifType.Static.Addr.IPString;
                    }
                }
            }

            // The access point LAN is checked through its first DHCP address entry. When its mode
            // is STATIC and that entry's gateway is empty, the gateway is set to the same entry's
            // IP text.
            if ((Config2.NetworkSettings.APLAN.mode == "STATIC") && Config2.NetworkSettings.APLAN.DHCP.Addr[0].GWString.IsNullOrEmpty())
            {
                Config2.NetworkSettings.APLAN.DHCP.Addr[0].GWString = Config2.NetworkSettings.APLAN.DHCP.Addr[0].IPString;
            }
        }
    }
}
