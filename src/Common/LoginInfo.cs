/*
 * Keeps the logged-in user id and key code in memory and stores them in a local file as two
 * Base64-encoded fields joined by a semicolon. Read fills the properties from that file and
 * reports whether it could be opened and parsed.
 */
using System;
using System.Data;
using System.IO;
using log4net;

namespace Pay.UI.Common
{
    public static class LoginInfo
    {
        static readonly ILog log = LogManager.GetLogger(typeof(LoginInfo));

        private static string _loginKeyCode = string.Empty;
        public static string LoginKeyCode
        {
            get { return _loginKeyCode; }
            set { _loginKeyCode = value; }
        }

        public static string LoginUserId { get; set; }

        /// <summary>
        /// 保存密码
        /// </summary>
        public static void SaveSettingToFile()
        {
            // Each field is encoded separately, and the Base64 alphabet has no semicolon, so a
            // semicolon inside either value cannot break the split in Read.
            string content = EncryptHelper.EncodeBase64(LoginUserId) + ";" + EncryptHelper.EncodeBase64(LoginKeyCode);
            byte[] byteContent = System.Text.Encoding.UTF8.GetBytes(content);
            FileStream fs = new FileStream(Consts.FILE_LoginInfo, FileMode.Create);
            fs.Write(byteContent, 0, byteContent.Length);
            fs.Close();
        }

        public static bool Read()
        {
            if (!File.Exists(Consts.FILE_LoginInfo))
            {
                return false;
            }

            FileStream fs = null;
            try
            {
                fs = new FileStream(Consts.FILE_LoginInfo, FileMode.Open);
                byte[] bytes = new byte[fs.Length];
                fs.Read(bytes, 0, (int)fs.Length);
                fs.Close();

                string result = System.Text.Encoding.UTF8.GetString(bytes);
                string[] loginfo = result.Split(';');
                // With fewer than two fields the properties keep their values, yet the method
                // still returns true because the file was read.
                if (loginfo.Length > 1)
                {
                    LoginUserId = EncryptHelper.DecodeBase64(loginfo[0]);
                    LoginKeyCode = EncryptHelper.DecodeBase64(loginfo[1]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure to open, read or decode is logged at debug level and reported as
                // false, and the stream is closed if it was opened.
                if (fs != null)
                {
                    fs.Close();
                }
                log.Debug(ex.Message);
            }
            return false;
        }

    }
}
