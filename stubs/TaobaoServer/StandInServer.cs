// 替身服务器：代替程序访问的外部站点，状态保存在内存中，初始数据来自一个XML数据文件。
//  - login.taobao.com/member/login.jhtml          淘宝登录(GB2312表单，成功后设置 .taobao.com 的会话cookie)
//  - www.taobao.com/                              登录成功后跳转到的首页
//  - trade.taobao.com/trade/itemlist/list_sold_items.htm   已卖出的宝贝(已付款订单，每页15条)
//  - trade.taobao.com/trade/detail/trade_item_detail.htm   订单详情(充值号码、发货链接)
//  - trade.taobao.com/trade/consign.htm           发货页面(GET取表单，POST确认发货)
//  - 充值平台的 /charge.ashx                       校验商户、签名、订单号重复和余额后扣款
// 作为HTTP代理端点监听 http://*:端口/，由 Request.Url.Host 区分被访问的站点；每个请求向标准输出写一行。
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml;

namespace TaobaoServer
{
    /// <summary>
    /// 淘宝订单
    /// </summary>
    public class Order
    {
        public string Id;
        public string Status;
        public decimal Price;
        public int Num;
        public string Name;
        public string ItemId;
        public string Phone;
    }

    /// <summary>
    /// 充值平台记录的一次充值
    /// </summary>
    public class Charge
    {
        public string TranId;
        public string ProductId;
        public string Phone;
        public int BuyNumber;
    }

    /// <summary>
    /// 淘宝和充值平台的替身服务器
    /// </summary>
    public class StandInServer
    {
        private const int PageSize = 15;
        private const string SessionCookie = "_tb_session_";
        private const string LoginUrl = "http://login.taobao.com/member/login.jhtml";
        private static readonly Encoding Gb2312 = Encoding.GetEncoding("gb2312");

        private readonly HashSet<string> _sessions = new HashSet<string>();
        private HttpListener _listener;

        public string SellerAccount;
        public string SellerPassword;
        public string MerchantId;
        public string MerchantKey;
        public decimal Balance;
        /// <summary>
        /// Orders and charges live only in memory after one read of the data file and are never
        /// written back, so consignments, charges and the balance reset on every start, unlike the
        /// real sites, which keep them.
        /// </summary>
        public readonly List<Order> Orders = new List<Order>();
        public readonly List<Charge> Charges = new List<Charge>();

        /// <summary>
        /// 从数据文件读取卖家账号、商户和订单
        /// </summary>
        public StandInServer(string dataFile)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(dataFile);
            XmlElement seller = (XmlElement)doc.SelectSingleNode("/data/seller");
            this.SellerAccount = seller.GetAttribute("account");
            this.SellerPassword = seller.GetAttribute("password");
            XmlElement merchant = (XmlElement)doc.SelectSingleNode("/data/merchant");
            this.MerchantId = merchant.GetAttribute("id");
            this.MerchantKey = merchant.GetAttribute("key");
            this.Balance = decimal.Parse(merchant.GetAttribute("balance"));
            foreach (XmlElement e in doc.SelectNodes("/data/orders/order"))
            {
                this.Orders.Add(new Order
                {
                    Id = e.GetAttribute("id"),
                    Status = e.GetAttribute("status"),
                    Price = decimal.Parse(e.GetAttribute("price")),
                    Num = int.Parse(e.GetAttribute("num")),
                    Name = e.GetAttribute("name"),
                    ItemId = e.GetAttribute("itemId"),
                    Phone = e.GetAttribute("phone")
                });
            }
        }

        /// <summary>
        /// 开始在 http://*:port/ 上接收请求
        /// </summary>
        public void Start(int port)
        {
            this._listener = new HttpListener();
            this._listener.Prefixes.Add("http://*:" + port + "/");
            this._listener.Start();
            Thread thread = new Thread(this.Listen);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            this._listener.Close();
        }

        private void Listen()
        {
            while (this._listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = this._listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    lock (this)
                    {
                        this.Handle(context.Request, context.Response);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("错误: " + ex.Message);
                    context.Response.StatusCode = 500;
                }
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + context.Request.HttpMethod + " "
                    + context.Request.Url.Host + context.Request.Url.PathAndQuery + " -> " + context.Response.StatusCode);
                context.Response.Close();
            }
        }

        private void Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            string host = request.Url.Host;
            string path = request.Url.AbsolutePath;
            bool post = request.HttpMethod == "POST";
            NameValueCollection query = HttpUtility.ParseQueryString(request.Url.Query.TrimStart('?'), Encoding.UTF8);

            // Any host whose path ends in /charge.ashx is answered as the charge platform, whereas
            // the real platform is one site at its own host.
            if (path.EndsWith("/charge.ashx"))
            {
                Write(response, this.ChargeAnswer(query), Encoding.UTF8, "text/plain");
                return;
            }
            if (host == "www.taobao.com")
            {
                WritePage(response, "淘宝网首页", "<p>您好，" + this.SellerAccount + "</p>");
                return;
            }
            if (host == "login.taobao.com" && path == "/member/login.jhtml")
            {
                NameValueCollection form = post ? ReadForm(request) : new NameValueCollection();
                // Only the single seller account and password read from the data file can log in;
                // the real login accepts any registered account.
                if (post && form["TPL_username"] == this.SellerAccount && form["TPL_password"] == this.SellerPassword)
                {
                    string session = Guid.NewGuid().ToString("N");
                    this._sessions.Add(session);
                    response.Headers.Add(HttpResponseHeader.SetCookie, SessionCookie + "=" + session + "; Domain=.taobao.com; Path=/");
                    response.Redirect("http://www.taobao.com/");
                    return;
                }
                this.WriteLoginPage(response, post ? "您输入的账户名和密码不匹配" : "");
                return;
            }
            if (host != "trade.taobao.com")
            {
                response.StatusCode = 404;
                return;
            }

            bool loggedIn = request.Cookies[SessionCookie] != null && this._sessions.Contains(request.Cookies[SessionCookie].Value);
            if (!loggedIn)
            {
                if (post && path == "/trade/itemlist/list_sold_items.htm")
                {
                    response.Redirect(LoginUrl + "?redirect_url=http%3A%2F%2Ftrade.taobao.com%2Ftrade%2Fitemlist%2Flist_sold_items.htm");
                }
                else
                {
                    this.WriteLoginPage(response, "");
                }
                return;
            }

            switch (path)
            {
                case "/trade/itemlist/list_sold_items.htm":
                    this.WriteSoldItems(response, ReadForm(request)["pageNum"]);
                    break;
                case "/trade/detail/trade_item_detail.htm":
                    this.WriteDetail(response, this.FindOrder(query["bizOrderId"]));
                    break;
                case "/trade/consign.htm":
                    NameValueCollection form = post ? ReadForm(request) : query;
                    this.Consign(response, this.FindOrder(form["trade_id"]), post);
                    break;
                default:
                    response.StatusCode = 404;
                    break;
            }
        }

        private Order FindOrder(string id)
        {
            return this.Orders.FirstOrDefault(o => o.Id == id);
        }

        /// <summary>
        /// 充值平台：成功返回"0000"，否则返回"NNNN|原因"
        /// </summary>
        private string ChargeAnswer(NameValueCollection q)
        {
            string[] names = { "merchantid", "productid", "playerusername", "buynumber", "tranid", "sign" };
            int buyNumber;
            if (names.Any(n => string.IsNullOrEmpty(q[n])) || !int.TryParse(q["buynumber"], out buyNumber) || buyNumber <= 0)
            {
                return "0002|传入参数不完整";
            }
            if (q["merchantid"] != this.MerchantId)
            {
                return "0003|用户不存在";
            }
            string source = "merchantid=" + q["merchantid"] + "&productid=" + q["productid"] + "&playerusername=" + q["playerusername"]
                + "&buynumber=" + q["buynumber"] + "&tranid=" + q["tranid"] + "&key=" + this.MerchantKey;
            if (Md5(source) != q["sign"].ToLower())
            {
                return "0009|验证加密字符串失败";
            }
            if (this.Charges.Any(c => c.TranId == q["tranid"]))
            {
                return "0008|商户订单号重复";
            }
            if (this.Balance < buyNumber)
            {
                return "0007|账户余额不足";
            }
            this.Balance -= buyNumber;
            this.Charges.Add(new Charge { TranId = q["tranid"], ProductId = q["productid"], Phone = q["playerusername"], BuyNumber = buyNumber });
            return "0000";
        }

        /// <summary>
        /// 已卖出的宝贝：已付款的订单(除WAIT_BUYER_PAY外)，按页码分页
        /// </summary>
        private void WriteSoldItems(HttpListenerResponse response, string pageNum)
        {
            List<Order> paid = this.Orders.Where(o => o.Status != "WAIT_BUYER_PAY").ToList();
            int pages = Math.Max(1, (paid.Count + PageSize - 1) / PageSize);
            int page = Math.Min(Math.Max(1, Convert.ToInt32(pageNum ?? "1")), pages);

            StringBuilder html = new StringBuilder("<table class=\"bought-table\">\n");
            foreach (Order o in paid.Skip((page - 1) * PageSize).Take(PageSize))
            {
                string price = o.Price.ToString("0.00");
                html.Append("<tbody>\n<tr class=\"order-hd\"><td colspan=\"5\"><input type=\"hidden\" name=\"tradeStatus_" + o.Id + "\" value=\"" + o.Status + "\" />订单号：" + o.Id + "</td></tr>\n");
                html.Append("<tr>\n<td class=\"item\"><a href=\"http://item.taobao.com/item.htm?item_id=" + o.ItemId + "&amp;from=sold\">宝贝</a>\n");
                html.Append("<div class=\"desc\"><a href=\"http://trade.taobao.com/trade/detail/tradeSnap.htm?item_id=" + o.ItemId + "&amp;trade_id=" + o.Id + "\">" + o.Name + "</a></div></td>\n");
                html.Append("<td class=\"price\" title=\"" + price + "\">" + price + "</td>\n");
                html.Append("<td class=\"num\">" + o.Num + "</td>\n");
                html.Append("<td class=\"op\"><a href=\"http://trade.taobao.com/trade/detail/trade_item_detail.htm?bizOrderId=" + o.Id + "\" target=\"_blank\">详情</a></td>\n</tr>\n</tbody>\n");
            }
            html.Append("</table>\n<div class=\"page\">");
            for (int p = 1; p <= pages; p++)
            {
                html.Append("<a href=\"#\" onclick=\"javascript:return changePage(" + p + ");\">" + p + "</a> ");
            }
            html.Append("</div>");
            WritePage(response, "已卖出的宝贝", html.ToString());
        }

        private void WriteDetail(HttpListenerResponse response, Order order)
        {
            if (order == null)
            {
                response.StatusCode = 404;
                return;
            }
            string body = "<p>订单号：" + order.Id + "</p><p>" + order.Name + "</p><p>充值号码:" + order.Phone + "</p>";
            if (order.Status == "WAIT_SELLER_SEND_GOODS")
            {
                body += "<a href=\"http://trade.taobao.com/trade/consign.htm?trade_id=" + order.Id + "\" class=\"btn\">发货</a>";
            }
            WritePage(response, "交易详情", body);
        }

        /// <summary>
        /// 发货页面：GET返回发货表单，POST确认发货
        /// </summary>
        private void Consign(HttpListenerResponse response, Order order, bool post)
        {
            if (order == null || order.Status != "WAIT_SELLER_SEND_GOODS")
            {
                WritePage(response, "出错了", "<p class=\"error\">该订单当前状态不能发货</p>");
                return;
            }
            if (post)
            {
                order.Status = "WAIT_BUYER_CONFIRM_GOODS";
                WritePage(response, "发货", "<p>恭喜您，操作成功</p>");
                return;
            }
            WritePage(response, "发货", "<form id=\"orderForm\" method=\"post\" action=\"http://trade.taobao.com/trade/consign.htm\">\n"
                + "<input type=\"hidden\" name=\"trade_id\" value=\"" + order.Id + "\" />\n"
                + "<input type=\"hidden\" name=\"action\" value=\"consign_action\" />\n"
                + "<input type=\"submit\" value=\"确认发货\" />\n</form>");
        }

        private void WriteLoginPage(HttpListenerResponse response, string message)
        {
            WritePage(response, "淘宝网 - 登录", "<p class=\"error\">" + message + "</p>\n<form method=\"post\" action=\"" + LoginUrl + "\">"
                + "<input type=\"text\" name=\"TPL_username\" /><input type=\"password\" name=\"TPL_password\" /><input type=\"submit\" value=\"登录\" /></form>");
        }

        private static void WritePage(HttpListenerResponse response, string title, string body)
        {
            Write(response, "<html><head><meta charset=\"gb2312\" /><title>" + title + "</title></head><body>\n" + body + "\n</body></html>", Gb2312, "text/html");
        }

        private static void Write(HttpListenerResponse response, string text, Encoding encoding, string contentType)
        {
            byte[] bytes = encoding.GetBytes(text);
            response.ContentType = contentType + "; charset=" + encoding.WebName;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private static NameValueCollection ReadForm(HttpListenerRequest request)
        {
            using (StreamReader reader = new StreamReader(request.InputStream, Gb2312))
            {
                return HttpUtility.ParseQueryString(reader.ReadToEnd(), Gb2312);
            }
        }

        private static string Md5(string source)
        {
            using (MD5 md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(source)).Select(b => b.ToString("x2")));
            }
        }
    }
}
