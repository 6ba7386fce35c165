/*
 * Holds an account user name and password in memory and saves them to a local file as one Base64
 * string of "name;password". Save writes the file and updates the fields, and Read restores both
 * fields from the file. Both return false instead of throwing when the file work fails.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using log4net;

namespace Pay.UI.Common
{
    public static class Taobao
    {
        static readonly ILog log = LogManager.GetLogger(typeof(Taobao));
        private static string _userName = string.Empty;
        private static string _password = string.Empty;

        public static string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public static string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public static bool Save(string userName, string password)
        {
            FileStream fs = null;
            try
            {
                string str = userName + ";" + password;
                string strBase64 = EncryptHelper.EncodeBase64(str);
                byte[] bytes = Encoding.UTF8.GetBytes(strBase64);
                fs = new FileStream(Consts.FILE_Taobao_Setting, FileMode.Create);
                fs.Write(bytes, 0, bytes.Length);
                fs.Close();
                // The cached fields change only after the file has been written, so a failed save
                // leaves the previous values in place.
                _userName = userName;
                _password = password;
                return true;
            }
            catch (Exception ex)
            {
                if (fs != null)
                {
                    fs.Close();
                }
                log.Debug(ex.Message);
            }

            return false;
        }

        public static bool Read()
        {
            FileStream fs = null;
            try
            {
                if (!File.Exists(Consts.FILE_Taobao_Setting))
                {
                    return false;
                }

                fs = new FileStream(Consts.FILE_Taobao_Setting, FileMode.Open);
                byte[] bytes = new byte[fs.Length];
                fs.Read(bytes, 0, bytes.Length);
                fs.Close();

                string strBase64 = Encoding.UTF8.GetString(bytes);
                string str = EncryptHelper.DecodeBase64(strBase64);
                // The decoded text is rejected when it equals this fixed error text, which marks
                // input that could not be decoded.
                if (str != "包含不正确的BASE64编码")
                {
                    // Splitting into at most two parts keeps semicolons inside the password:
                    // "u1;pa;ss" gives name "u1" and password "pa;ss".
                    string[] arr = str.Split(new char[] { ';' }, 2);
                    if (arr.Length == 2)
                    {
                        _userName = arr[0];
                        _password = arr[1];
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (fs != null)
                {
                    fs.Close();
                }
                log.Debug(ex.Message);
            }
            // Reached when the text is the error marker or has no semicolon, and also after a
            // caught exception.
            return false;
        }
    }
}
