/*
 * Requires a string to use at least three of four character classes: uppercase ASCII, lowercase
 * ASCII, digits, and everything else; null, non-string and helper-accepted empty values pass.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Validation;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Validation
{
    /// <summary>
    /// 「大文字小文字数字記号」選択また3種類以上の文字を使用確認するアトリビュート
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class ThreeMoreTypeAttribute : ValidationAttribute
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

            // Each class adds at most one, however many of its characters appear.
            int typeCount = 0;
            typeCount += Regex.IsMatch((value as string)!, @"[A-Z]") ? 1 : 0;
            typeCount += Regex.IsMatch((value as string)!, @"[a-z]") ? 1 : 0;
            typeCount += Regex.IsMatch((value as string)!, @"[0-9]") ? 1 : 0;
            // This class catches symbols, spaces and non-ASCII letters alike.
            typeCount += Regex.IsMatch((value as string)!, @"[^0-9A-Za-z]") ? 1 : 0;
            // E.g. "Abc1" scores 3 and passes, while "abc123" scores 2 and fails.
            return (typeCount >= 3);
        }
    }
}
