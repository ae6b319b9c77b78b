/*
 * Checks that a string's length lies within MinLength and MaxLength, both inclusive; values the
 * IsNullOrEmpty helper accepts pass without any length check.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Validation;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Validation
{
    /// <summary>
    /// 文字列長を空文字( "" )の場合は通さない属性
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class StringLengthWitoutEmptyAttribute : ValidationAttribute
    {
        /// <summary>
        /// 最小文字列長
        /// </summary>
        public int MinLength { get; set; } = int.MinValue;

        /// <summary>
        /// 最大文字列長
        /// </summary>
        public int MaxLength { get; set; } = int.MaxValue;

        /// <summary>
        /// バリデートする
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool IsValid(object? value)
        {
            if ((value as string).IsNullOrEmpty()) return true;

            // The cast is reached only when the helper check on the as-string result returned
            // false.
            string instance = (string)value!;

            // The default of int.MinValue leaves the lower bound unset, since no length is below
            // it; e.g. MinLength=4 rejects "abc" with length 3.
            if (instance.Length < MinLength) return false;
            // The default of int.MaxValue likewise accepts any length; e.g. MaxLength=8 rejects a
            // 9-character string and accepts "abcd".
            if (instance.Length > MaxLength) return false;

            return true;
        }
    }
}
