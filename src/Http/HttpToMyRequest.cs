/*
 * Builds the query string for a purchase request. ToSendString lists the order fields and appends
 * a signature that ToSign computes over the same fields plus the merchant key. The key is hashed
 * but never sent, and the fixed notifyurl field is sent but not covered by the signature.
 */
using System.Text;
using System.Xml.Serialization;

namespace Pay.UI.Http
{
    public class HttpToMyRequest
    {
        /// <summary>
        /// 用户平台上的合作身份者ID
        /// </summary>
         public string merchantid { get; set; }

        /// <summary>
        /// 商品ID(必填)
        /// 示例值：10
        /// </summary>
        public string productid { get; set; }

        /// <summary>
        /// 玩家用户名（必填）
        /// 示例值：playerusername
        /// </summary>
        public string playerusername { get; set; }

        /// <summary>
        /// 购买数量(必填)
        /// 示例值：1     代表买1个对应的商品
        /// </summary>
        public int buynumber { get; set; }

        /// <summary>
        /// 订单ID(必填)，淘宝订单ID唯一
        /// 示例值：2012021692497467　　
        /// </summary>
        public string tranid { get; set; }

        /// <summary>
        /// 签名
        /// </summary>
        public string sign { get; set; }

        /// <summary>
        /// （MerchantKey）
        /// </summary>
        public string key { get; set; }

        /// <summary>
        /// Any change in field order or spelling changes the hash. A buynumber of 1 renders as
        /// "&amp;buynumber=1".
        /// </summary>
        private string ToSign()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("merchantid=" + merchantid);
            sb.Append("&productid=" + productid);
            sb.Append("&playerusername=" + playerusername);
            sb.Append("&buynumber=" + buynumber);
            sb.Append("&tranid=" + tranid);
            sb.Append("&key=" + key);
            return Common.EncryptHelper.MD5ByAlipay(sb.ToString());
        }

        /// <summary>
        /// 生成客户端发送的数据
        /// </summary>
        /// <returns></returns>
        public string ToSendString()
        {
            // Values are appended without URL encoding, so they go out exactly as stored.
            StringBuilder sb = new StringBuilder();
            sb.Append("merchantid=" + merchantid);
            sb.Append("&productid=" + productid);
            sb.Append("&playerusername=" + playerusername);
            sb.Append("&buynumber=" + buynumber);
            sb.Append("&tranid=" + tranid);
            sb.Append("&notifyurl=taobao");
            sb.Append("&sign=" + ToSign());
            return sb.ToString();
        }
    }

}
