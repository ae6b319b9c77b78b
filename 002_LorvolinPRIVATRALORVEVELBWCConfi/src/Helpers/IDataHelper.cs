/*
 * Declares a string value paired with its encoded form, both readable and writable.
 */
namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers
{
    interface IDataHelper
    {
        //暗号化前の文字列
        string Value { get; set; }
        //暗号化した文字列
        string EncodingValue { get; set; }
    }
}
