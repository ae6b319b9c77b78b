/*
 * Rejects strings holding any character outside printable ASCII or any of a fixed set of
 * punctuation and the space; null and non-string values pass, as do strings the IsNullOrEmpty
 * helper accepts.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Validation;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Validation
{
    /// <summary>
    /// 使用禁止文字チェック属性
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class ProhibitedCharactersAttribute : ValidationAttribute
    {
        /// <summary>
        /// バリデートする
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool IsValid(object? value)
        {
            if (value as string is null) { return true; }
            if ((value as string).IsNullOrEmpty()) { return true; }

            bool result = true;
            // [^ -~] matches anything outside the range from space to tilde, so "é" or a tab
            // fails.
            result = Regex.IsMatch((value as string)!, @"[^ -~]") ? false : result;
            // This set also holds the space that the first check allowed, so "a b" fails while
            // "a-b" passes.
            result = Regex.IsMatch((value as string)!, @"[<>,&\\""':; ]") ? false : result;
            return result;
        }
    }
}
