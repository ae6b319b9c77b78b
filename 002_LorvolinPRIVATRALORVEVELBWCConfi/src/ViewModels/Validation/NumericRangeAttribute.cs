/*
 * Validates that a string value parses as an int and, when bounds are set, lies within them
 * inclusively.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Validation;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Validation
{
    /// <summary>
    /// 数字提言するアトリビュート
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class NumericRangeAttribute : ValidationAttribute
    {
        /// <summary>
        /// 最小値
        /// </summary>
        public int MinValue { get; set; } = int.MaxValue;

        /// <summary>
        /// 最大値
        /// </summary>
        public int MaxValue { get; set; } = int.MinValue;

        /// <summary>
        /// バリデートする
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool IsValid(object? value)
        {
            // Null and non-string values pass, so only string inputs are constrained; strings the
            // IsNullOrEmpty helper accepts also pass.
            if (value as string is null) { return true; }
            if ((value as string).IsNullOrEmpty()) { return true; }
            int input;
            if (int.TryParse((value as string)!, out input))
            {
                // A MinValue of int.MaxValue or a MaxValue of int.MinValue means that bound is
                // unset and skipped; e.g. MinValue=1 and MaxValue=10 reject "0" and "12" but
                // accept "5".
                if (MinValue != int.MaxValue && input < MinValue) return false;
                if (MaxValue != int.MinValue && input > MaxValue) return false;
            }
            else
            {
                // Text that int.TryParse rejects, such as "abc" or a number beyond int range,
                // fails.
                return false;
            }
            return true;
        }
    }
}
