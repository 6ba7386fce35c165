/*
 * Holds the timed-shipping settings in static fields and saves them to one local file as a
 * semicolon-separated line: enabled flag, interval, then page count. SaveSettingToFile writes the
 * current values. GetSettingFromFile overwrites only the fields present in the file, so the
 * defaults stay in place when the file is missing or the line is shorter.
 */
using System;
using System.Text;
using System.Data;
using System.IO;

namespace Pay.UI.Common
{
    public static class FaHuoSetting
    {
        private static bool _fixedtimeFaHuoEnabled = false;
        private static int _fixedtimeFaHuoJianGe = 10;
        private static readonly int _fixedtimeFaHuoJianGeMin = 10;
        private static readonly int _fixedtimeFaHuoJianGeMax = 100000;
        private static int _pages = 3;

        public static int FixedtimeFaHuoJianGe
        {
            get { return _fixedtimeFaHuoJianGe; }
            set
            {
                _fixedtimeFaHuoJianGe = value;
            }
        }


        /// <summary>
        /// 定时发货启用状态 true-启用 false-禁用
        /// </summary>
        public static bool FixedtimeFaHuoEnabled
        {
            get { return _fixedtimeFaHuoEnabled; }
            set { _fixedtimeFaHuoEnabled = value; }
        }

        /// <summary>
        /// 定时发货的间隔的最小时间
        /// </summary>
        public static int FixedtimeFaHuoJianGeMin
        {
            get { return _fixedtimeFaHuoJianGeMin; }
        }

        /// <summary>
        /// 定时发货的间隔的最大时间
        /// </summary>
        public static int FixedtimeFaHuoJianGeMax
        {
            get { return _fixedtimeFaHuoJianGeMax; }
        }

        public static int Pages
        {
            get { return _pages; }
            set { _pages = value; }
        }

        /// <summary>
        /// 保存配置到文件
        /// </summary>
        /// <returns></returns>
        public static void SaveSettingToFile()
        {
            //启用状态;定时发货的间隔的时间;页数
            string content = _fixedtimeFaHuoEnabled.ToString() + ";" + _fixedtimeFaHuoJianGe.ToString() + ";" + _pages.ToString();
            // Example: enabled, interval 30 and 3 pages give "True;30;3". bool.ToString yields
            // True or False, which Convert.ToBoolean reads back.
            byte[] byteContent = Encoding.UTF8.GetBytes(content);
            // FileMode.Create truncates an existing file, so each save replaces the whole line.
            // The path has no directory and resolves against the current working directory.
            FileStream fs = new FileStream(Consts.FILE_FaHuo_Setting, FileMode.Create);
            fs.Write(byteContent, 0, byteContent.Length);
            fs.Close();
        }
        /// <summary>
        /// 从文件获取配置
        /// </summary>
        public static void GetSettingFromFile()
        {
            if (File.Exists(Consts.FILE_FaHuo_Setting))       //存在
            {
                FileStream fs = new FileStream(Consts.FILE_FaHuo_Setting, FileMode.Open);
                byte[] bytes = new byte[fs.Length];
                fs.Read(bytes, 0, bytes.Length);
                fs.Close();

                string result = Encoding.UTF8.GetString(bytes);
                string[] settings = result.Split(';');
                // A two-field line still sets the flag and the interval and leaves Pages
                // unchanged. A malformed number or flag makes Convert throw out of this method.
                if (settings.Length >= 2)
                {
                    FixedtimeFaHuoEnabled = Convert.ToBoolean(settings[0]);
                    FixedtimeFaHuoJianGe = Convert.ToInt32(settings[1]);
                }
                if (settings.Length >= 3)
                {
                    Pages = Convert.ToInt32(settings[2]);
                }
            }
        }

    }   
}
