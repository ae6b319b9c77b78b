namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers
{
    /// <summary>
    /// Holds one value in plain and encoded form under a pass key (StringConverterHelper's algorithm):
    /// setting either form updates the other.
    /// </summary>
    internal class DataHelper : IDataHelper
    {
        private readonly string _passKey;
        private string _value = "";
        private string _encodingValue = "";

        public DataHelper(string passKey)
        {
            _passKey = passKey;
        }

        //暗号化前の文字列
        public string Value
        {
            get => _value;
            set
            {
                _value = value;
                _encodingValue = StringConverterHelper.EncodingStringHelper(value, _passKey);
            }
        }

        //暗号化した文字列
        public string EncodingValue
        {
            get => _encodingValue;
            set
            {
                _encodingValue = value;
                _value = StringConverterHelper.DecodingStringHelper(value, _passKey);
            }
        }
    }
}
