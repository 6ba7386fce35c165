using log4net;

namespace Pay.UI
{
    /// <summary>
    /// Fixed UI text grouped by form. About holds the strings shown in the About dialog.
    /// </summary>
    public static class StringTable
    {
        /// <summary>
        /// 关于
        /// </summary>
        public static class About
        {
            public static readonly string FormTitle = "关于发卡密";
            public static readonly string ProductName = "发卡密手机充值自动软件";
            public static readonly string ProductVersion = "1.0.0";
            public static readonly string Copyright = "发卡密 版权所有 ";
            public static readonly string CopyrightUrl = "http://www.torvetix.com";
            public static readonly string BtnOKText = "确定";
            public static readonly string LblSite = "网址：http://www.torvetix.com";
        }
    }
}
