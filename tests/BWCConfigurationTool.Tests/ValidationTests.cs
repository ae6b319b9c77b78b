/*
 * Checks four validation attributes against sample inputs through IsValid, including which empty
 * or null values pass. The bounds for length and numeric range come from properties set on each
 * attribute.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Validation;
using Xunit;

namespace BWCConfigurationTool.Tests
{
    /// <summary>
    /// The input rules of the ID/password, SSID key and port fields (ViewModels/Validation).
    /// </summary>
    public class ValidationTests
    {
        [Fact]
        public void ProhibitedCharacters_RejectsNonAsciiAndListedSymbols()
        {
            var rule = new ProhibitedCharactersAttribute();
            // An empty string passes, so this rule does not by itself require a value.
            Assert.True(rule.IsValid(""));
            // Letters, digits and the symbols _ - # ! are allowed.
            Assert.True(rule.IsValid("Admin_01-#!"));
            Assert.False(rule.IsValid("パスワード"));
            // A space is rejected, and so is a non-ASCII character.
            Assert.False(rule.IsValid("pass word"));
            Assert.False(rule.IsValid("a<b"));
        }

        [Fact]
        public void ThreeMoreType_NeedsThreeOfUpperLowerDigitSymbol()
        {
            var rule = new ThreeMoreTypeAttribute();
            // null passes, so a missing value is left to other rules.
            Assert.True(rule.IsValid(null));
            Assert.True(rule.IsValid("abcDEF12"));
            // Lowercase, digit and symbol make three kinds, enough without any uppercase letter.
            Assert.True(rule.IsValid("abc12!"));
            // Lowercase and digits alone are only two kinds.
            Assert.False(rule.IsValid("abcdef12"));
        }

        [Fact]
        public void StringLengthWitoutEmpty_LetsEmptyPassAndChecksBounds()
        {
            var rule = new StringLengthWitoutEmptyAttribute { MinLength = 8, MaxLength = 32 };
            // Empty passes even though MinLength is 8; non-empty text must have 8 to 32
            // characters, so 7 fails and 33 fails.
            Assert.True(rule.IsValid(""));
            Assert.False(rule.IsValid("1234567"));
            Assert.True(rule.IsValid("12345678"));
            Assert.False(rule.IsValid(new string('a', 33)));
        }

        [Fact]
        public void NumericRange_ChecksPortRangeAndRejectsText()
        {
            var rule = new NumericRangeAttribute { MinValue = 1, MaxValue = 65535 };
            // Empty passes; otherwise the text must parse as a whole number from 1 to 65535, so
            // "80a" fails.
            Assert.True(rule.IsValid(""));
            Assert.True(rule.IsValid("443"));
            Assert.False(rule.IsValid("0"));
            Assert.False(rule.IsValid("65536"));
            Assert.False(rule.IsValid("80a"));
        }
    }
}
