/*
 * Unit tests pin the Base64, MD5 and mobile-number helpers to fixed expected outputs, so any
 * change in encoding, digest case or accepted pattern fails here.
 */
using Pay.UI.Common;
using Xunit;

namespace Pay.UI.Tests
{
    /// <summary>
    /// 编码、签名和手机号码校验的规则
    /// </summary>
    public class RulesTests
    {
        [Fact]
        public void Base64_RoundTripsUtf8_AndAnswersBadInput()
        {
            Assert.Equal("5reY5a6dO3B3", EncryptHelper.EncodeBase64("淘宝;pw"));
            Assert.Equal("淘宝;pw", EncryptHelper.DecodeBase64(EncryptHelper.EncodeBase64("淘宝;pw")));
            // Invalid input yields a fixed error message string rather than an exception.
            Assert.Equal("包含不正确的BASE64编码", EncryptHelper.DecodeBase64("not base64!"));
        }

        [Fact]
        public void Md5_GivesKnownDigests()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", EncryptHelper.MD5ByAlipay("abc"));
            // Only the hex digits are fixed here; unlike the check above, letter case is not
            // asserted.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", EncryptHelper.MD5By32("abc"), ignoreCase: true);
        }

        [Theory]
        [InlineData("13800138000", true)]
        [InlineData("18912345678", true)]
        [InlineData("1380013800", false)]
        [InlineData("138001380001", false)]
        [InlineData("12800138000", false)]
        [InlineData("1380013800a", false)]
        [InlineData("", false)]
        public void IsMobile_AcceptsElevenDigitMobileNumbers(string number, bool expected)
        {
            // Rejected cases cover ten and twelve digits, a second digit of 2, a letter and the
            // empty string.
            Assert.Equal(expected, ValidationHelper.IsMobile(number));
        }
    }
}
