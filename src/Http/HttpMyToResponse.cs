/*
 * Models one order's response from the recharge platform and checks its signature. IsValid
 * rebuilds a fixed name=value string from the fields plus Key, hashes it with
 * EncryptHelper.MD5By32 and compares the hash with Sign. ResultMsg turns the ResultNum code into
 * readable text. Key has to be set before IsValid is called, because it is part of the hashed
 * string.
 */
using System.Text;
using System.Xml.Serialization;

namespace Pay.UI.Http
{
    public class HttpMyToResponse
    {
        /// <summary>
        /// 代理商ID
        /// </summary>
        private int _agentID = 0;
        public int AgentID
        {
            get { return _agentID; }
            set { _agentID = value; }
        }

        /// <summary>
        /// 代理商帐号名
        /// </summary>
        private string _agentCode = string.Empty;
        public string AgentCode
        {
            get { return _agentCode; }
            set { _agentCode = value; }
        }

        /// <summary>
        /// 商品ID
        /// </summary>
        private string _prodID = string.Empty;
        public string ProdID
        {
            get { return _prodID; }
            set { _prodID = value; }
        }

        /// <summary>
        /// 代理商订单ID（简称订单ID）
        /// </summary>
        private string _tbOrderID = string.Empty;
        public string TbOrderID
        {
            get { return _tbOrderID; }
            set { _tbOrderID = value; }
        }

        /// <summary>
        /// 返回结果码
        /// </summary>
        private string _resultNum = string.Empty;
        public string ResultNum
        {
            get { return _resultNum; }
            set { _resultNum = value; }
        }

        /// <summary>
        /// 充值平台订单ID
        /// </summary>
        private string _orderID = string.Empty;
        public string OrderID
        {
            get { return _orderID; }
            set { _orderID = value; }
        }

        /// <summary>
        /// 签名值
        /// </summary>
        private string _sign = string.Empty;
        public string Sign
        {
            get { return _sign; }
            set { _sign = value; }
        }

        /// <summary>
        /// Included in the hashed string in IsValid but never compared on its own.
        /// </summary>
        private string _key = string.Empty;
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        /// <summary>
        /// 返回码解释
        /// </summary>
        public string ResultMsg
        {
            get
            {
                // Default text for any code not listed below, including an empty ResultNum.
                string msg = "未知错误";
                // Codes are compared as exact strings, so "7" or " 007" fall to the default text.
                // For example, "007" yields the insufficient-balance message.
                switch (_resultNum)
                {
                    case "000":
                        msg = "成功";
                        break;
                    case "001":
                        msg = "失败";
                        break;
                    case "002":
                        msg = "传入参数不完整";
                        break;
                    case "003":
                        msg = "用户不存在";
                        break;
                    case "004":
                        msg = "用户不能使用";
                        break;
                    case "005":
                        msg = "平台不存在";
                        break;
                    case "006":
                        msg = "平台不能使用";
                        break;
                    case "007":
                        msg = "账户余额不足";
                        break;
                    case "008":
                        msg = "商品不存在或不可购买";
                        break;
                    case "009":
                        msg = "验证加密字符串失败";
                        break;
                    case "010":
                        msg = "没有添加对应的商品";
                        break;
                    case "011":
                        msg = "运营商系统升级，暂不能充值";
                        break;
                    default:
                        break;
                }
                return msg; 
            }
        }

        public bool IsValid()
        {
            // The order and spelling of the pairs decide the hash, so any change breaks the match
            // with Sign. Sign itself is left out of the signed string. Example: AgentID 5 and
            // ResultNum "000" appear as "AgentID=5" and "&ResultNum=000".
            StringBuilder sb = new StringBuilder();
            sb.Append("AgentID=" + _agentID);
            sb.Append("&AgentCode=" + _agentCode);
            sb.Append("&ProdID=" + _prodID);
            sb.Append("&TbOrderID=" + _tbOrderID);
            sb.Append("&ResultNum=" + _resultNum);
            sb.Append("&OrderID=" + _orderID);
            sb.Append("&Key=" + _key);

            string md5 = Common.EncryptHelper.MD5By32(sb.ToString());
            // ignoreCase is true, so Sign matches the computed hash whatever its letter case.
            if (0 == string.Compare(md5, Sign, true))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
