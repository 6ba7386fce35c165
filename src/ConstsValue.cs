/*
 * Display text for each trade status, under the same member names as the codes in Consts, so a
 * code maps to its text by name. INIT and OTHER reuse their code strings.
 */
namespace Pay.UI
{
    /// <summary>
    /// 淘宝交易状态内容
    /// </summary>
    public class ConstsValue
    {
        public const string INIT = "INIT";
        //ininput,买家已付款，等待卖家发货，即：买家已在支付宝成功付款
        public const string WAIT_SELLER_SEND_GOODS = "买家已付款，等待卖家发货";
        public const string WAIT_BUYER_PAY = "等待买家付款"; //unbunch，没有选择物流服务、等待买家付款
        //notconfirmed,卖家已发货，等待买家确认，
        public const string WAIT_BUYER_CONFIRM_GOODS = "卖家已发货，等待买家确认";
        public const string TRADE_FINISHED = "交易成功";
        public const string OTHER = "OTHER";
        public const string TRADE_CLOSED = "交易关闭";


    }
}
