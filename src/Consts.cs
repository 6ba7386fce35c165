/*
 * Central string constants: trade status codes, names of local cache and settings files, settings
 * keys, and the message-box title that ErrorHandler uses.
 */
namespace Pay.UI
{
    /// <summary>
    /// 淘宝交易状态常量
    /// </summary>
    public class Consts
    {
        /// <summary>
        /// Trade status codes; ConstsValue holds the display text for each one under the same
        /// member name.
        /// </summary>
        public const string INIT = "INIT";
        public const string WAIT_SELLER_SEND_GOODS = "WAIT_SELLER_SEND_GOODS";
        public const string WAIT_BUYER_PAY = "WAIT_BUYER_PAY";
        public const string WAIT_BUYER_CONFIRM_GOODS = "WAIT_BUYER_CONFIRM_GOODS";
        public const string TRADE_FINISHED = "TRADE_FINISHED";
        public const string TRADE_CLOSED = "TRADE_CLOSED";
        public const string OTHER = "OTHER";

        #region 缓存常量
        /// <summary>
        /// These file names carry no directory, so file streams resolve them against the process's
        /// current working directory.
        /// </summary>
        public const string FILE_ShouYe = "FILE_ShouYe";
        /// <summary>
        /// The constants below that end in an underscore are prefixes. Appending page number 2 to
        /// the shipping prefix gives "FILE_FaHuo_2".
        /// </summary>
        public const string FILE_YiMaiChuDeBaoBei = "FILE_YiMaiChuDeBaoBei";
        /// <summary>
        /// FILE_ChaKanXiangQing_pi  pi:页码
        /// </summary>
        public const string FILE_ChaKanXiangQing = "FILE_ChaKanXiangQing_";
        /// <summary>
        /// FILE_FaHuo_pi  pi:页码
        /// </summary>
        public const string FILE_FaHuo = "FILE_FaHuo_";
        /// <summary>
        /// FILE_FaHuoQueRen_pi  pi:页码
        /// </summary>
        public const string FILE_FaHuoQueRen = "FILE_FaHuoQueRen_";
        /// <summary>
        /// FILE_FaHuoQueRenJieGuo_pi  pi:页码
        /// </summary>
        public const string FILE_FaHuoQueRenJieGuo = "FILE_FaHuoQueRenJieGuo_";
        /// <summary>
        /// Read and written by LoginInfo.
        /// </summary>
        public const string FILE_LoginInfo = "FILE_LoginInfo";
        public const string FILE_UserInfo = "FILE_UserInfo";//永远都是最新的UserInfo
        public const string FILE_ItemId = "FILE_ItemId.xml";//本地
        public const string FILE_ToMy_Request = "FILE_ToMy_Requst.txt";//本地
        public const string FILE_ToMy_Response = "FILE_ToMy_Response.xml";//本地
        /// <summary>
        /// Holds FaHuoSetting's settings line. The next file holds the Base64 account string that
        /// Taobao.Save writes.
        /// </summary>
        public const string FILE_FaHuo_Setting = "File_FaHuo_Seting";//本地
        public const string FILE_Taobao_Setting = "File_Taobao_Setting";//本地
        #endregion

        #region 常量
        /// <summary>
        /// 登陆账号
        /// </summary>
        public const string LOGIN_ID = "LOGIN_ID";
        /// <summary>
        /// 登陆key
        /// </summary>
        public const string LOGIN_KEYCODE = "LOGIN_KEYCODE";
        /// <summary>
        /// 平台code
        /// </summary>
        public const string PLATFORM_CODE = "PLATFORM_CODE";

        /// <summary>
        /// 提示框的标题
        /// </summary>
        public const string MSG_TITLE = "提示";

        #endregion
    }
}
