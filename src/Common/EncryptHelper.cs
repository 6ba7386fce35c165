/*
 * Converts strings to and from Base64 and computes MD5 hex digests, always over the UTF-8 bytes of
 * the text; MD5By32 reuses MD5ByAlipay and only changes the case.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Pay.UI.Common
{
    /// <summary>
    /// 编码与加密
    /// </summary>
    public static class EncryptHelper
    {
        /// <summary>
        /// 以UTF-8编码字符串为BASE64
        /// </summary>
        public static string EncodeBase64(string source)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(source));
        }

        /// <summary>
        /// 解码BASE64为UTF-8字符串
        /// </summary>
        /// <returns>不是BASE64时返回"包含不正确的BASE64编码"</returns>
        public static string DecodeBase64(string result)
        {
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(result));
            }
            catch (FormatException)
            {
                // Invalid Base64 yields this fixed text instead of an exception, so a caller
                // cannot tell it from a decoded string with the same content.
                return "包含不正确的BASE64编码";
            }
        }

        /// <summary>
        /// 32位MD5(大写)
        /// </summary>
        public static string MD5By32(string source)
        {
            return MD5ByAlipay(source).ToUpper();
        }

        /// <summary>
        /// 32位MD5(小写)，UTF-8编码，平台签名用
        /// </summary>
        public static string MD5ByAlipay(string source)
        {
            StringBuilder sb = new StringBuilder();
            using (MD5 md5 = MD5.Create())
            {
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(source)))
                {
                    // Each of the 16 hash bytes becomes two lowercase hex digits, e.g. 0x0A gives
                    // "0a", so the result is always 32 characters.
                    sb.Append(b.ToString("x2"));
                }
            }
            return sb.ToString();
        }
    }
}
