/*
 * Checks mainland mobile numbers: "13812345678" passes (1, a digit 3–9, nine digits); null and
 * "12812345678" fail.
 */
using System.Text.RegularExpressions;

namespace Pay.UI.Common
{
    /// <summary>
    /// 输入校验
    /// </summary>
    public static class ValidationHelper
    {
        /// <summary>
        /// 是否为11位大陆手机号码
        /// </summary>
        public static bool IsMobile(string input)
        {
            return input != null && Regex.IsMatch(input, @"^1[3-9]\d{9}$");
        }
    }
}
