/*
 * A Windows Forms main window that automates mobile top-up orders from a Taobao seller account.
 * The sold-items list is fetched and parsed into dataGridView1 (GetYiChuMaiBaoBei, FillGridView).
 * Each paid order's detail page then supplies a phone number and a shipping link (GetLianXiXinXi).
 * Finally each order is sent to the charge platform and the Taobao shipping form is submitted
 * (FaHuoQueRen). The grid's hidden and visible cells are the only channel between these three
 * steps, so they must run in that order. They can run as manual buttons or all at once through
 * AutoFaHuo, which timer1 repeats. Every Taobao request shares the static cookie container and
 * gb2312 encoding, so one login serves all steps.
 */
using log4net;
using Pay.UI.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using System.Xml;
namespace Pay.UI
{
    /// <summary>
    /// 程序主窗口
    /// </summary>
    public partial class Main : Form
    {
        /// <summary>
        /// Shared logger for every static and instance member of the form; all progress and failure
        /// messages go to Debug level.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(Main));

        /// <summary>
        /// Default directory used by DEBUG_FileWrite, which creates it when missing.
        /// </summary>
        private static string _pathName = @"C:\taobao\";

        /// <summary>
        /// 调试文件所在的目录
        /// </summary>
        public static string PathName
        {
            get { return Main._pathName; }
            set { Main._pathName = value; }
        }

        /// <summary>
        /// 编码方式：gb2312
        /// </summary>
        private static Encoding _encoding = Encoding.GetEncoding("gb2312");

        /// <summary>
        /// Encoding used both to URL-encode form fields and to decode Taobao responses; the charge
        /// platform calls do not use it.
        /// </summary>
        public static Encoding Encoding
        {
            get { return Main._encoding; }
            set { Main._encoding = value; }
        }
        /// <summary>
        /// cookie容器
        /// </summary>
        private static CookieContainer _cookieContainer = new CookieContainer();

        /// <summary>
        /// One container shared by all Taobao requests, so cookies set by the login POST are sent
        /// with later list, detail and shipping requests; replacing it discards that session.
        /// </summary>
        public static CookieContainer CookieContainer
        {
            get { return Main._cookieContainer; }
            set { Main._cookieContainer = value; }
        }

        /// <summary>
        /// 自动发货功能是否正在加载(初始加载程序的过程中也会触发自动发货,因此用该变量区分是用户的操作还是程序加载)
        /// </summary>
        private bool _isOnLoading;

        /// <summary>
        /// 构造类新实例
        /// </summary>
        public Main()
        {
            // The skin file is assigned only after InitializeComponent has created skinEngine1.
            InitializeComponent();
            this.skinEngine1.SkinFile = "DiamondBlue.ssk";
            //设置dataGridView1列不可进行列排序
            foreach (DataGridViewColumn column in this.dataGridView1.Columns)
            {
                // Keeps rows in insertion order; FillGridView and the later steps address rows by
                // index, which a user sort would reorder.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// 登录淘宝
        /// </summary>
        public static bool LogingTaobao(out string loginedContent)
        {
            string url = @"http://login.taobao.com/member/login.jhtml";
            // Username and password are URL-encoded with the gb2312 encoding, matching the
            // encoding PostData uses to send the body.
            string inData = "TPL_username=" + HttpUtility.UrlEncode(Taobao.UserName, _encoding) + "&actionForStable=enable_post_user_action&action=Authenticator&mi_uid=&mcheck=&TPL_redirect_url=http%3A%2F%2Fwww.taobao.com%2F&_oooo_=http%3A%2F%2Fwww.taobao.com%2F&event_submit_do_login=anything&abtest=&pstrong=&from=&yparam=&done=&loginType=4&TPL_password=" + HttpUtility.UrlEncode(Taobao.Password, _encoding) + "&support=000001&CtrlVersion=1%2C0%2C0%2C7";
            string outUrl;
            loginedContent = Main.PostData(url, inData, _encoding, _cookieContainer, out outUrl);
            // Success is judged by where redirects ended, not by the page body: landing back on
            // login.jhtml, or no final URL at all, means the login was refused.
            if (string.IsNullOrEmpty(outUrl) || outUrl.Contains("login.jhtml"))
            {
                log.Debug("登录Taobao失败");
                return false;
            }
            else
            {
                log.Debug("登录Taobao成功");
                return true;
            }
        }

        /// <summary>
        /// 发货确认
        /// </summary>
        public void FaHuoQueRen()
        {
            // Walks every grid row; an exception in any row leaves this loop and the remaining
            // rows unprocessed, and the calling handler reports it in lblMessage.
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {
                // Rows without a shipping link, phone, order number, product name or price are
                // skipped untouched, for example orders not in the awaiting-shipment state, which
                // GetLianXiXinXi never fills.
                if (this.dataGridView1.Rows[i].Cells["colFaHuoUrl"].Value == null ||
                    this.dataGridView1.Rows[i].Cells["colLianXiDianHua"].Value == null ||
                    this.dataGridView1.Rows[i].Cells["colDingDanBianHao"].Value == null ||
                    this.dataGridView1.Rows[i].Cells["colChanPinName"].Value == null ||
                    this.dataGridView1.Rows[i].Cells["colDanJia"].Value == null) continue;

                string strFaHuoUrl = this.dataGridView1.Rows[i].Cells["colFaHuoUrl"].Value.ToString().Trim();

                #region 确定本次利润
                string proid = "yd0001";
                // Throws on a non-numeric price cell, which ends the whole run through the
                // caller's catch.
                Double order_price = Convert.ToDouble(this.dataGridView1.Rows[i].Cells["colDanJia"].Value.ToString().Trim());
                // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
                // neighbour, so 49.5 becomes 50 before the bands below are applied.
                int intPrice = Convert.ToInt32(order_price);
                // Each band snaps a discounted or marked-up price to a face value, e.g. 29.8
                // becomes 30, 98.5 becomes 100 and 199.0 becomes 200; prices outside every band
                // keep the rounded value.
                if (order_price > 28 && order_price < 32)
                    intPrice = 30;
                if (order_price > 45 && order_price < 51)
                    intPrice = 50;
                if (order_price > 95 && order_price < 101)
                    intPrice = 100;
                if (order_price > 195 && order_price < 201)
                    intPrice = 200;
                if (order_price > 290 && order_price < 301)
                    intPrice = 300;
                // Checks run in sequence and the last matching one wins, so a name containing both
                // a carrier keyword and the general keyword ends up with the general code; the
                // first check compares the snapped price, the others the raw price.
                if (this.dataGridView1.Rows[i].Cells["colChanPinName"].Value.ToString().IndexOf("移动") >= 0 && intPrice > 45)
                    proid = "yd0001";
                if (this.dataGridView1.Rows[i].Cells["colChanPinName"].Value.ToString().IndexOf("联通") >= 0 && order_price > 45)
                    proid = "lt0001";
                if (this.dataGridView1.Rows[i].Cells["colChanPinName"].Value.ToString().IndexOf("电信") >= 0 && order_price > 45)
                    proid = "dx0001";
                if (this.dataGridView1.Rows[i].Cells["colChanPinName"].Value.ToString().IndexOf("通用") >= 0 && order_price > 45)
                    proid = "yd0001";
                // An exact price of 30 overrides every carrier choice above.
                if (order_price == 30)
                    proid = "mf01030";
                #endregion

                string mobileNum = this.dataGridView1.Rows[i].Cells["colLianXiDianHua"].Value.ToString().Trim();
                string tbOrderID = this.dataGridView1.Rows[i].Cells["colDingDanBianHao"].Value.ToString().Trim();
                // Only rows whose phone passes the mobile check are processed; other rows keep
                // their colour and get no failure reason.
                if (Pay.UI.Common.ValidationHelper.IsMobile(mobileNum))
                {
                    // Yellow marks the row as in progress until one of the outcomes below
                    // recolours it.
                    this.dataGridView1.Rows[i].DefaultCellStyle.BackColor = Pay.UI.Common.Colors.Backcolor_Procesing;
                    //1.确认发货
                    string url = null;
                    // url receives the final address after redirects; it is used later as the POST
                    // target for the shipping form, so this GET must succeed before the form can
                    // be submitted.
                    string loginedContent = GetData(strFaHuoUrl, _encoding, _cookieContainer, out url);


                    string filenamePath = _pathName + Consts.FILE_FaHuoQueRen + this.dataGridView1.Rows[i].Cells["colDingDanBianHao"].Value;
                    //2.连接发卡密拿密
                    //发卡平台(发卡密)调用结果,成功时为:"0000";错误时为:描述错误的字符串
                    string fakaResult = Main.SendToTorvetixRequest(proid, tbOrderID, intPrice, mobileNum);
                    // The charge platform is called before the Taobao shipping form, so a platform
                    // failure leaves the order unshipped on Taobao and marked red with the reason.
                    if (fakaResult == null)
                    {
                        log.Debug("连接平台失败");
                        dataGridView1.Rows[i].Cells["colFailReason"].Value = "连接平台失败";
                        dataGridView1.Rows[i].DefaultCellStyle.BackColor = Pay.UI.Common.Colors.Backcolor_Process_Fail;
                        continue;
                    }
                    else if (fakaResult != "0000" && fakaResult != "0008|商户订单号重复")
                    {
                        // Any reply other than success or the duplicate-order reply is a failure;
                        // accepting the duplicate reply lets an order already charged in an
                        // earlier run still be shipped.
                        log.Debug("调用接口结果错误:" + fakaResult);
                        dataGridView1.Rows[i].Cells["colFailReason"].Value = "平台" + fakaResult;
                        dataGridView1.Rows[i].DefaultCellStyle.BackColor = Pay.UI.Common.Colors.Backcolor_Process_Fail;
                        continue;
                    }
                    else
                    {
                        log.Debug("调用接口结果成功");
                    }

                    //3.发货
                    string patternForm = @"<form id=""orderForm""[\s|\S|]*?</form>";
                    // Finds each form with id orderForm on the shipping page; normally one, and
                    // zero is reported as a failure after the loop.
                    Regex regForm = new Regex(patternForm, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    MatchCollection mcForm = regForm.Matches(loginedContent);
                    // Declared outside the loop, so if several forms match, parameters of later
                    // forms are appended after those of earlier ones.
                    StringBuilder formInputParams = new StringBuilder();
                    foreach (Match matchForm in mcForm)
                    {
                        //替换成新的form
                        loginedContent = matchForm.Groups[0].Value;
                        //查找form中的input
                        patternForm = @"<input[^>]*?\btype=[""']?hidden[""'][^>]*?\bname=['""]?(?<name>[^""]*)['""]?\b[^>]*?value=['""]?(?<value>[^""]*)['""]?\b[^>]*?>";
                        // Captures name and value of hidden inputs only; visible fields are not
                        // sent.
                        Regex regInput = new Regex(patternForm, RegexOptions.IgnoreCase);
                        MatchCollection mcInput = regInput.Matches(loginedContent);
                        foreach (Match matchInput in mcInput)
                        {
                            // Each pair ends with '&'; CR/LF pairs are removed from values before
                            // encoding, e.g. name a, value "x\r\ny" gives "a=xy&".
                            formInputParams.Append(matchInput.Groups["name"].Value + "=" + HttpUtility.UrlEncode(matchInput.Groups["value"].Value.Replace("\r\n", ""), _encoding) + "&");
                        }

                        // With no hidden inputs a fixed minimal action is posted instead;
                        // otherwise the dummy submit flag completes the string after the trailing
                        // '&'.
                        if (formInputParams.ToString().Trim().Length <= 0)
                        {
                            formInputParams.Append("action=consign_action");
                            formInputParams.Append("&event_submit_do_dummy=anything");
                        }
                        else
                        {
                            formInputParams.Append("event_submit_do_dummy=1");
                        }
                        // Posts to the address the shipping page was finally served from, carrying
                        // the session cookies.
                        loginedContent = Main.PostData(url, formInputParams.ToString(), _encoding, _cookieContainer);
                        patternForm = "恭喜您，操作成功";
                        // Success is recognised only by the confirmation text in the returned
                        // page; any other page marks the row red.
                        if (System.Text.RegularExpressions.Regex.IsMatch(loginedContent, patternForm))
                        {
                            log.Debug("调用淘宝发货确认成功");
                            dataGridView1.Rows[i].Cells["colFailReason"].Value = "fakami平台提交成功";
                            dataGridView1.Rows[i].DefaultCellStyle.BackColor = Pay.UI.Common.Colors.Backcolor_Process_Sucess;
                        }
                        else
                        {
                            log.Debug("调用淘宝发货确认失败");
                            dataGridView1.Rows[i].Cells["colFailReason"].Value = "调用淘宝发货确认失败";
                            dataGridView1.Rows[i].DefaultCellStyle.BackColor = Pay.UI.Common.Colors.Backcolor_Process_Fail;
                        }
                    }
                    // No orderForm on the shipping page means shipping was not attempted even
                    // though the platform was already charged.
                    if (mcForm.Count <= 0)
                    {
                        log.Debug("操作淘宝发货失败");
                        dataGridView1.Rows[i].Cells["colFailReason"].Value = "操作淘宝发货失败";
                        dataGridView1.Rows[i].DefaultCellStyle.BackColor = Pay.UI.Common.Colors.Backcolor_Process_Fail;
                    }
                }
            }
        }

        /// <summary>
        /// Calls to this method are removed by the compiler unless the DEBUG symbol is defined, so
        /// release builds write nothing.
        /// </summary>
        [Conditional("DEBUG")]
        private static void DEBUG_FileWrite(string fileName, Encoding encoding, string text)
        {
            // Creates _pathName, not the directory of fileName, so fileName is expected to lie
            // under _pathName.
            if (!Directory.Exists(_pathName)) Directory.CreateDirectory(_pathName);

            var sw = new StreamWriter(fileName, false, encoding);
            sw.Write(text);
            sw.Flush();
            sw.Close();
        }

        /// <summary>
        /// Reads the whole file with the given encoding; missing files throw to the caller.
        /// </summary>
        private string FileRead(string fileName, Encoding encoding)
        {
            var sr = new StreamReader(fileName, encoding);
            var rs = sr.ReadToEnd();
            sr.Close();
            return rs;
        }

        /// <summary>
        /// POST方式向web站点请求数据
        /// </summary>
        /// <param name="url">网址</param>
        /// <param name="inData">数据</param>
        /// <param name="encoding">设置入数据流的编码</param>
        /// <param name="myCookieContainer">访问web所使用的cookie容器</param>
        /// <returns></returns>
        public static string PostData(string url, string inData,
         Encoding encoding, CookieContainer myCookieContainer)
        {
            //设置返回值
            string outData = "";
            //创建WebReqeust对象
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
            //必须的设置
            webRequest.ContentType = "application/x-www-form-urlencoded";
            //将inData编码成数组
            //可以根据需要设置对应的编码方式
            byte[] lbPostData = encoding.GetBytes(inData);
            //设置请求的数据长度
            webRequest.ContentLength = lbPostData.Length;
            //设置请求的方法是POST
            webRequest.Method = "POST";
            //设置请求访问web的cookie容器
            webRequest.CookieContainer = myCookieContainer;
            //获得请求流
            System.IO.Stream stream = webRequest.GetRequestStream();
            //创建流数据的StreamWriter对象
            System.IO.StreamWriter streamWriter =
             new System.IO.StreamWriter(stream, encoding);
            //传入数据
            streamWriter.Write(inData);
            //关闭StreamWriter对象
            streamWriter.Close();
            //关闭stream对象
            stream.Close();
            //向WEB站点服务器发出我们之前拼好请求数据的post请求
            //并返回网络相应结果
            HttpWebResponse hwr =
             (HttpWebResponse)webRequest.GetResponse();
            //设置响应访问web的cookie容器
            hwr.Cookies = myCookieContainer.GetCookies(webRequest.RequestUri);
            //创建HttpWebResponse（响应结果）流对象
            Stream responseStream = hwr.GetResponseStream();
            //创建StreamReader对象来读取Stream对象
            StreamReader srtmp = new StreamReader(responseStream, encoding);
            //将StreamReader的内容都输入到数组中
            outData = srtmp.ReadToEnd();
            //关闭StreamReader对象
            srtmp.Close();
            //关闭Stream对象
            responseStream.Close();
            // ContentLength comes from the encoded byte count and must be set before
            // GetRequestStream; server cookies land in the container through
            // webRequest.CookieContainer, while hwr.Cookies is only filled from it. HTTP error
            // statuses surface as exceptions from GetResponse, not as a return value.
            return outData;
        }

        /// <summary>
        /// POST方式向web站点请求数据
        /// </summary>
        /// <param name="url">网址</param>
        /// <param name="inData">数据</param>
        /// <param name="encoding">设置入数据流的编码</param>
        /// <param name="myCookieContainer">访问web所使用的cookie容器</param>
        /// <returns></returns>
        public static string PostData(string url, string inData,
         Encoding encoding, CookieContainer myCookieContainer, out string outUrl)
        {
            //设置返回值
            string outData = "";
            // Empty until a response arrives; if GetResponse throws, the caller never sees a
            // value.
            outUrl = "";
            //创建WebReqeust对象
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
            //必须的设置
            webRequest.ContentType = "application/x-www-form-urlencoded";
            //将inData编码成数组
            //可以根据需要设置对应的编码方式
            byte[] lbPostData = encoding.GetBytes(inData);
            //设置请求的数据长度
            webRequest.ContentLength = lbPostData.Length;
            //设置请求的方法是POST
            webRequest.Method = "POST";
            //设置请求访问web的cookie容器
            webRequest.CookieContainer = myCookieContainer;
            //获得请求流
            System.IO.Stream stream = webRequest.GetRequestStream();
            //创建流数据的StreamWriter对象
            System.IO.StreamWriter streamWriter =
             new System.IO.StreamWriter(stream, encoding);
            //传入数据
            streamWriter.Write(inData);
            //关闭StreamWriter对象
            streamWriter.Close();
            //关闭stream对象
            stream.Close();
            //向WEB站点服务器发出我们之前拼好请求数据的post请求
            //并返回网络相应结果
            HttpWebResponse hwr =
             (HttpWebResponse)webRequest.GetResponse();
            //设置响应访问web的cookie容器
            hwr.Cookies = myCookieContainer.GetCookies(webRequest.RequestUri);
            //创建HttpWebResponse（响应结果）流对象
            Stream responseStream = hwr.GetResponseStream();
            //创建StreamReader对象来读取Stream对象
            StreamReader srtmp = new StreamReader(responseStream, encoding);
            //将StreamReader的内容都输入到数组中
            outData = srtmp.ReadToEnd();
            //关闭StreamReader对象
            srtmp.Close();
            //关闭Stream对象
            responseStream.Close();
            //设置跳转后的url
            outUrl = hwr.ResponseUri.ToString();
            // outUrl holds the address after automatic redirects, which LogingTaobao and
            // GetYiChuMaiBaoBei compare against the login page.
            return outData;
        }

        /// <summary>
        /// GET方式向web站点请求数据
        /// </summary>
        /// <param name="url">网址</param>
        /// <param name="encoding">设置入数据流的编码</param>
        /// <param name="myCookieContainer">访问web所使用的cookie容器</param>
        /// <returns></returns>
        public static string GetData(string url, Encoding encoding, CookieContainer myCookieContainer)
        {
            //设置返回值
            string outData = "";
            //创建WebReqeust对象
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
            //设置请求访问web的cookie容器
            webRequest.CookieContainer = myCookieContainer;
            //设置请求的方法是GET
            webRequest.Method = "GET";
            //向WEB站点服务器发出请求
            //并返回网络相应结果
            HttpWebResponse hwr =
             (HttpWebResponse)webRequest.GetResponse();
            //设置响应访问web的cookie容器
            if (myCookieContainer != null)
                hwr.Cookies = myCookieContainer.GetCookies(webRequest.RequestUri);
            //创建HttpWebResponse（响应结果）流对象
            Stream responseStream = hwr.GetResponseStream();
            //创建StreamReader对象来读取Stream对象
            StreamReader srtmp = new StreamReader(responseStream, encoding);
            //将StreamReader的内容都输入到数组中
            outData = srtmp.ReadToEnd();
            //关闭StreamReader对象
            srtmp.Close();
            //关闭Stream对象
            responseStream.Close();
            // A null container is allowed here: the request then carries no cookies and the
            // response cookie copy is skipped, which is how the charge platform call in
            // SendToMyRequest uses it.
            return outData;
        }

        /// <summary>
        /// GET方式向web站点请求数据
        /// </summary>
        /// <param name="url">网址</param>
        /// <param name="encoding">设置入数据流的编码</param>
        /// <param name="myCookieContainer">访问web所使用的cookie容器</param>
        /// <returns></returns>
        public static string GetData(string url, Encoding encoding, CookieContainer myCookieContainer, out string outUrl)
        {
            //设置返回值
            string outData = "";
            // Unlike the overload above, this one needs a non-null container because the cookie
            // copy is not guarded.
            outUrl = "";
            //创建WebReqeust对象
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
            //设置请求访问web的cookie容器
            webRequest.CookieContainer = myCookieContainer;
            //设置请求的方法是GET
            webRequest.Method = "GET";
            //向WEB站点服务器发出请求
            //并返回网络相应结果
            HttpWebResponse hwr =
             (HttpWebResponse)webRequest.GetResponse();
            //设置响应访问web的cookie容器
            hwr.Cookies = myCookieContainer.GetCookies(webRequest.RequestUri);
            //创建HttpWebResponse（响应结果）流对象
            Stream responseStream = hwr.GetResponseStream();
            //创建StreamReader对象来读取Stream对象
            StreamReader srtmp = new StreamReader(responseStream, encoding);
            //将StreamReader的内容都输入到数组中
            outData = srtmp.ReadToEnd();
            //关闭StreamReader对象
            srtmp.Close();
            //关闭Stream对象
            responseStream.Close();
            //设置跳转后的url
            outUrl = hwr.ResponseUri.ToString();
            // Callers use outUrl as the target of a later POST, so it reflects the page actually
            // served after redirects.
            return outData;
        }

        /// <summary>
        /// 以Get方式获取远程指定Url的返回数据
        /// </summary>
        /// <param name="url">原Url</param>
        /// <param name="str">附加求情字符串，如果没有则传string.Empty</param>
        /// <returns></returns>
        public static string GetPostUrlString(string url, string str)
        {
            // str is appended verbatim, so it must already be an encoded query string, e.g. url
            // ending in '?' plus "a=1&b=2".
            url += str;
            string result = string.Empty;
            // Uses no cookie container and no explicit encoding; the StreamReader falls back to
            // its own default decoding.
            WebClient myWebClient = new WebClient();
            using (Stream myStream = myWebClient.OpenRead(url))
            {
                using (StreamReader sr = new StreamReader(myStream))
                {
                    // Returns the raw body unparsed; network or HTTP errors throw rather than
                    // returning null.
                    result = sr.ReadToEnd();
                }
            }
            return result;
        }

        /// <summary>
        /// 填充页面数据控件
        /// </summary>
        /// <param name="strContent">页面数据</param>
        /// <param name="pageNum">当前页面页号</param>
        /// <param name="pagePerCount">每页显示产品数量</param>
        private void FillGridView(string strContent, int pageNum, int pagePerCount)
        {
            // Fills rows for one list page in several passes, one per field, each pass writing the
            // n-th regex match into row start+n.
            MatchCollection mcs = null;
            // Row offset for the page: page 2 with 15 per page starts at index 15, page 1 at 0;
            // this relies on the grid being cleared first and earlier pages filled earlier.
            int startPage = pageNum - 1;
            int i = startPage * pagePerCount;

            log.Debug("获取订单编号和订单状态");
            // Hidden inputs named tradeStatus_<order number> give both the order number and its
            // status code; each match creates one row.
            string pattern = @"<input[^>]*?\btype=[""']?hidden[""'][^>]*?\bname=['""]?(?<name>tradeStatus_[^""].*?)['""]?\b[^>]*?value=['""]?(?<value>[^""].*?)['""]?\b[^>]*?>";
            Regex reg = new System.Text.RegularExpressions.Regex(pattern);
            mcs = reg.Matches(strContent);
            foreach (Match m in mcs)
            {
                log.Debug("获取订单的数量为:" + mcs.Count);
                string orderNumber = m.Groups["name"].ToString().Replace("tradeStatus_", "");
                // Rows.Add returns the new row's index, which replaces the computed offset for
                // this pass.
                i = this.dataGridView1.Rows.Add();
                this.dataGridView1.Rows[i].Cells["colDingDanBianHao"].Value = orderNumber;
                string status = "";
                switch (m.Groups["value"].Value)
                {
                    case "WAIT_SELLER_SEND_GOODS":
                        status = "买家已付款，等待卖家发货";
                        break;
                    case "WAIT_BUYER_PAY":
                        status = "等待买家付款";
                        break;
                    case "WAIT_BUYER_CONFIRM_GOODS":
                        status = "卖家已发货，等待买家确认";
                        break;
                    case "TRADE_FINISHED":
                        status = "交易成功";
                        break;
                    case "TRADE_CLOSED":
                        status = "交易关闭";
                        break;
                    // Unknown codes display as empty text, while the raw code is still kept in the
                    // hidden status-code column for later checks.
                    default:
                        status = "";
                        break;
                }
                this.dataGridView1.Rows[i].Cells["colDingDanZhuangTaiCode"].Value = m.Groups["value"].Value;
                this.dataGridView1.Rows[i].Cells["colDingDanZhuangTai"].Value = status;
            }

            log.Debug("获取单价");
            // Only price cells whose title holds a decimal number match, e.g. title="30.00" with
            // text 29.80 yields 29.80.
            pattern = @"<td class=""price"" title=""\d{1,}\.\d{1,}"">(?<value>[+-]?[0-9.]{1,})</td>";
            Regex regDanJia = new Regex(pattern, RegexOptions.IgnoreCase);
            mcs = regDanJia.Matches(strContent);
            // Resets to the page offset so the n-th price lands in the n-th row created above.
            i = startPage * pagePerCount;
            foreach (Match m in mcs)
            {
                // The displayed serial number is the row index plus one, so row 15 shows 16.
                this.dataGridView1.Rows[i].Cells["colXuHao"].Value = (i + 1).ToString();
                this.dataGridView1.Rows[i].Cells["colDanJia"].Value = m.Groups["value"].Value;
                i++;
            }

            // The lookbehind only accepts a num cell that directly follows a price cell, so
            // quantities stay aligned with the prices matched above.
            pattern = @"(?<=<td[^>]+?class=""price""[^>]*>[^<]+</td>\s+<td[^>]+?class=""num""[^>]*>\s*)(?<num>\d+)(?=\s*</td>)";
            Regex regShuLiang = new Regex(pattern, RegexOptions.IgnoreCase);
            mcs = regShuLiang.Matches(strContent);
            i = startPage * pagePerCount;
            foreach (Match m in mcs)
            {
                this.dataGridView1.Rows[i].Cells["colShuLiang"].Value = m.Groups["num"].Value;
                i++;
            }

            // Each detail link's href becomes the hidden URL that GetLianXiXinXi later fetches for
            // that row.
            pattern = @"(<a href=""(?<value>[^""]+?)""([^>]*>)详情</a>)";
            Regex regUrl = new Regex(pattern, RegexOptions.IgnoreCase);
            mcs = regUrl.Matches(strContent);
            i = startPage * pagePerCount;
            foreach (Match m in mcs)
            {
                this.dataGridView1.Rows[i].Cells["colChaKanXiangQingUrl"].Value = m.Groups["value"].Value;
                i++;
            }

            // Matches item_id values of exactly 32 characters followed by '&'.
            pattern = @"item_id=(?<value>.{32})&";
            Regex regItemId = new Regex(pattern, RegexOptions.IgnoreCase);
            mcs = regItemId.Matches(strContent);
            i = startPage * pagePerCount;

            List<string> itemIds = new List<string>();
            foreach (Match m in mcs)
            {
                itemIds.Add(m.Groups["value"].Value);
            }
            if (mcs.Count > 0)
            {
                // Takes only every other match (indexes 0, 2, 4 …), one per row, so six matches
                // fill three rows.
                for (int k = 0; k < itemIds.Count; k = k + 2)
                {
                    this.dataGridView1.Rows[i].Cells["colChanPinID"].Value = itemIds[k];
                    if (Pay.UI.Common.ItemIds.DicItemId.ContainsKey(itemIds[k]) &&
                        this.dataGridView1.Rows[i].Cells["colDingDanZhuangTaiCode"].Value.ToString() == "WAIT_SELLER_SEND_GOODS")
                    {
                        // A product listed in ItemIds.DicItemId whose order awaits shipment is
                        // coloured as due for processing in this run.
                        this.dataGridView1.Rows[i].DefaultCellStyle.BackColor = Pay.UI.Common.Colors.Backcolor_Process_Pre;
                    }
                    i++;
                }
            }

            // The product name is the link text inside the desc div, trimmed; FaHuoQueRen later
            // searches it for carrier keywords.
            pattern = @"<div class=""desc"">\s*<a[^>]*>(?<value>[^<]*)</a>";
            Regex regProName = new Regex(pattern, RegexOptions.IgnoreCase);
            mcs = regProName.Matches(strContent);
            i = startPage * pagePerCount;
            foreach (Match m in mcs)
            {
                this.dataGridView1.Rows[i].Cells["colChanPinName"].Value = m.Groups["value"].Value.Trim();
                i++;
            }
        }

        /// <summary>
        /// 获取联系信息
        /// </summary>
        private void GetLianXiXinXi()
        {
            // Second step: needs rows filled by FillGridView, and throws if a row's status-code or
            // detail-URL cell is empty.
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {
                // Only orders paid and awaiting shipment get a detail fetch; all others keep empty
                // phone and shipping cells and are skipped by FaHuoQueRen.
                if (this.dataGridView1.Rows[i].Cells["colDingDanZhuangTaiCode"].Value.ToString() != "WAIT_SELLER_SEND_GOODS") continue;

                MatchCollection mcs;
                string url = this.dataGridView1.Rows[i].Cells["colChaKanXiangQingUrl"].Value.ToString();
                string loginedContent = GetData(url, _encoding, _cookieContainer);
                // A detail page containing the login address means the session expired; the page
                // is fetched again after a fresh login.
                if (loginedContent.Contains("login.jhtml"))
                {
                    log.Debug("需要重新登录淘宝");
                    // On a failed login, loginedContent holds the login response, so the matches
                    // below usually find nothing and the row stays incomplete.
                    if (LogingTaobao(out loginedContent))
                    {
                        loginedContent = GetData(url, _encoding, _cookieContainer);
                    }
                    else
                    {
                        lblMessage.Text = "登录淘宝失败,请重试或重新设置淘宝信息.\n[设置][设置淘宝]";
                    }
                }

                // Takes the digits after the first "号码:" label as the recharge number, e.g.
                // "号码:13800000000" gives 13800000000.
                string pattern = @"号码:(?<value>[0-9]{1,})";
                Regex regLianXiDianHua = new Regex(pattern);
                mcs = regLianXiDianHua.Matches(loginedContent);
                foreach (Match m in mcs)
                {
                    this.dataGridView1.Rows[i].Cells["colLianXiDianHua"].Value = m.Groups["value"].Value;
                    break;
                }

                // The first trade.taobao.com link labelled 发货 becomes the shipping URL that
                // FaHuoQueRen opens.
                pattern = @"(href=""(?<value>http://trade.taobao.com/[^""]*)[^>]*>发货</a>)";
                Regex regFaHuoUrl = new Regex(pattern);
                mcs = regFaHuoUrl.Matches(loginedContent);
                foreach (Match m in mcs)
                {
                    this.dataGridView1.Rows[i].Cells["colFaHuoUrl"].Value = m.Groups["value"].Value;
                    break;
                }
            }
        }

        /// <summary>
        /// 【获取数据】按钮单击事件处理函数
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            // The waiting form and the disabled window stop further clicks while the long
            // synchronous fetch runs on the UI thread.
            Waiting waitingForm = null;
            this.lblMessage.Text = string.Empty;
            try
            {
                this.Enabled = false;
                log.Debug("[获取数据]按钮处理_START");
                // Clearing first matters: FillGridView computes row positions from the page number
                // and assumes an empty grid.
                this.dataGridView1.Rows.Clear();
                waitingForm = new Waiting();
                waitingForm.ShowWaitForm("正在获取数据，请稍候......");

                GetYiChuMaiBaoBei();
            }
            catch (Exception ex)
            {
                // Closing here and setting null keeps the finally block from closing it a second
                // time; finally still runs after the return.
                if (waitingForm != null)
                {
                    waitingForm.CloseWaitForm();
                    waitingForm = null;
                }
                log.Debug("[获取数据]按钮处理_ERROR" + ex.Message);
                this.lblMessage.Text = "获取数据发生错误,请稍后重试!\n详细信息:\n" + ex.Message;
                return;
            }
            finally
            {
                if (waitingForm != null)
                {
                    waitingForm.CloseWaitForm();
                    waitingForm = null;
                }
                log.Debug("[获取数据]按钮处理_END");
                this.Enabled = true;
            }

        }

        /// <summary>
        /// 【设置】->【设置产品信息】菜单单击事件处理函数
        /// </summary>
        private void 设置产品信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal dialog owned by this form; settings it saves are read through
            // ItemIds.DicItemId when the grid is filled.
            ItemIdSet itemIdSet = new ItemIdSet();
            itemIdSet.ShowDialog(this);
            itemIdSet.Close();
        }

        /// <summary>
        /// 与发卡密平台进行通信
        /// </summary>
        /// <param name="prodID">产品编号</param>
        /// <param name="tbOrderID">交易号：淘宝订单号</param>
        /// <param name="buyNum">交易数量：购买东西的数量</param>
        /// <param name="mobileNum">充值信息：主要是充值手机号</param>
        public static Pay.UI.Http.HttpMyToResponse SendToMyRequest(string prodID, string tbOrderID, int buyNum, string mobileNum)
        {
            // Builds the same request as SendToTorvetixRequest but parses the XML reply into an
            // object.
            Pay.UI.Http.HttpToMyRequest httpToMyRequest = new Pay.UI.Http.HttpToMyRequest();
            httpToMyRequest.merchantid = LoginInfo.LoginUserId;
            httpToMyRequest.productid = prodID;
            httpToMyRequest.tranid = tbOrderID;
            httpToMyRequest.buynumber = buyNum;
            httpToMyRequest.playerusername = mobileNum;
            httpToMyRequest.key = LoginInfo.LoginKeyCode;
            string strUrl = @"http://api.torvetix.com/charge.ashx?";

            //通信发卡密平台，并获得返回xml串
            string str = GetData(strUrl + httpToMyRequest.ToSendString(), System.Text.Encoding.UTF8, null);

            //xml串解析赋值
            Pay.UI.Http.HttpMyToResponse httpMyToResponse = null;
            // Any missing element, malformed XML or non-numeric AgentID lands in the catch, which
            // logs it and returns null.
            try
            {
                var doc = new XmlDocument();
                doc.LoadXml(str);
                // All fields are read from child elements of the Infos root element.
                XmlNode root = doc.SelectSingleNode("Infos");
                var agentid = root["AgentID"].InnerText;
                var agentcode = root["AgentCode"].InnerText;
                var proid = root["ProdID"].InnerText;
                tbOrderID = root["TbOrderID"].InnerText;
                var resultnum = root["ResultNum"].InnerText;
                var orderid = root["OrderID"].InnerText;
                var sign = root["Sign"].InnerText;
                httpMyToResponse = new Pay.UI.Http.HttpMyToResponse();
                httpMyToResponse.AgentID = Convert.ToInt32(agentid);
                httpMyToResponse.AgentCode = agentcode;
                httpMyToResponse.ProdID = proid;
                httpMyToResponse.ResultNum = resultnum;
                httpMyToResponse.OrderID = orderid;
                httpMyToResponse.TbOrderID = tbOrderID;
                httpMyToResponse.Key = LoginInfo.LoginKeyCode;
                httpMyToResponse.Sign = sign;
            }
            catch (Exception xe)
            {
                log.Debug(xe.Message);
            }
            // Null means the reply could not be parsed; callers must check before use.
            return httpMyToResponse;
        }

        /// <summary>
        /// 发卡密平台(发卡密)调用
        /// </summary>
        /// <param name="productid">产品编号</param>
        /// <param name="tbOrderID">交易号：淘宝订单号</param>
        /// <param name="buyNum">交易数量：购买东西的数量</param>
        /// <param name="mobileNum">充值信息：主要是充值手机号</param>
        /// <returns>调用成功返回:"0000";调用失败返回:描述错误的字符串</returns>
        public static string SendToTorvetixRequest(string productid, string tbOrderID, int buyNum, string mobileNum)
        {
            // Credentials come from LoginInfo, which frmMain_Load makes the user set when it
            // cannot be read.
            Pay.UI.Http.HttpToMyRequest httpToMyRequest = new Pay.UI.Http.HttpToMyRequest();
            httpToMyRequest.merchantid = LoginInfo.LoginUserId;
            httpToMyRequest.productid = productid;
            httpToMyRequest.tranid = tbOrderID;
            httpToMyRequest.buynumber = buyNum;
            httpToMyRequest.playerusername = mobileNum;
            httpToMyRequest.key = LoginInfo.LoginKeyCode;
            string strUrl = @"http://api.torvetix.com/charge.ashx?";
            // Returns the platform's raw text reply, which FaHuoQueRen compares against the
            // success and duplicate-order replies.
            return GetPostUrlString(strUrl, httpToMyRequest.ToSendString());
        }

        /// <summary>
        /// 【发货】按钮单击事件处理函数
        /// </summary>
        private void btnFaHuo_Click(object sender, EventArgs e)
        {
            // Runs only the final step, so the grid must already hold rows from the two earlier
            // buttons.
            Waiting waitingForm = null;
            this.lblMessage.Text = string.Empty;
            try
            {
                this.Enabled = false;
                log.Debug("[发货]按钮处理_START");

                waitingForm = new Waiting();
                waitingForm.ShowWaitForm("正在执行发货,请稍侯......");

                FaHuoQueRen();
            }
            catch (Exception ex)
            {
                if (waitingForm != null)
                {
                    waitingForm.CloseWaitForm();
                    waitingForm = null;
                }
                log.Debug("[发货]按钮处理_ERROR\n" + ex.Message);
                this.lblMessage.Text = "发货出现错误,请稍候重试!\n详细信息:\n" + ex.Message;
                return;
            }
            finally
            {
                if (waitingForm != null)
                {
                    waitingForm.CloseWaitForm();
                    waitingForm = null;
                }
                log.Debug("[发货]按钮处理_END");
                this.Enabled = true;
            }
        }

        /// <summary>
        /// 【主窗体】关闭事件处理函数
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a Windows shutdown is allowed to close the form; every other close request is
            // cancelled and the window is sent to the tray.
            if (e.CloseReason == CloseReason.WindowsShutDown) return;
            // Because of this cancel, File > Exit only hides the window; ending the program goes
            // through the tray menu.
            e.Cancel = true;
            ShowInTaskbar = false;
            this.Hide();
            this.notifyIcon1.Visible = true;
        }

        /// <summary>
        /// 【获取联系信息】按钮单击事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLianXi_Click(object sender, EventArgs e)
        {
            // Runs only the second step, so the grid must already hold rows from 获取数据.
            Waiting waitingForm = null;
            this.lblMessage.Text = string.Empty;
            try
            {
                this.Enabled = false;
                log.Debug("[获取联系信息]按钮处理_START");

                waitingForm = new Waiting();
                waitingForm.ShowWaitForm("正在操作，请稍候......");

                GetLianXiXinXi();
            }
            catch (Exception ex)
            {
                if (waitingForm != null)
                {
                    waitingForm.CloseWaitForm();
                    waitingForm = null;
                }
                log.Debug("[获取联系信息]按钮处理_ERROR\n" + ex.Message);
                this.lblMessage.Text = "获取数据错误,请稍后重试!\n详细信息:\n " + ex.Message;
                return;
            }
            finally
            {
                if (waitingForm != null)
                {
                    waitingForm.CloseWaitForm();
                    waitingForm = null;
                }
                log.Debug("[获取联系信息]按钮处理_END");
                this.Enabled = true;
            }
        }

        /// <summary>
        /// 【设置注册信息】按钮单击事件处理函数
        /// </summary>
        private void 设置注册信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal dialog; its saved values are read through LoginInfo when the platform is
            // called.
            LoginSet loginSet = new LoginSet();
            loginSet.ShowDialog();
            loginSet.Close();
        }

        /// <summary>
        /// 【关于】按钮单击事件处理函数
        /// </summary>
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About about = new About();
            about.ShowDialog();
            about.Close();
        }

        /// <summary>
        /// 【开启定时自动发货】按钮单击事件处理函数
        /// </summary>
        private void btnAutoAll_Click(object sender, EventArgs e)
        {
            // The button text is the state: it names the action the next click performs, and this
            // handler flips it.
            var btn = sender as Button;
            if (btn.Text == "开启定时自动发货")
            {
                this.grpShouDongFaHuo.Enabled = false;
                btn.Text = "暂停定时自动发货";
                // During frmMain_Load the simulated click only restores the saved state, so it
                // must not write it back to the settings file.
                if (!_isOnLoading)
                {
                    FaHuoSetting.FixedtimeFaHuoEnabled = true;
                    FaHuoSetting.SaveSettingToFile();
                }
                // Stopping first keeps a tick from firing during the immediate run; the timer
                // restarts with its current interval afterwards.
                this.timer1.Stop();
                AutoFaHuo();
                this.timer1.Start();
            }
            else
            {
                // Turning off stops the timer and re-enables the manual buttons.
                btn.Text = "开启定时自动发货";
                if (!_isOnLoading)
                {
                    FaHuoSetting.FixedtimeFaHuoEnabled = false;
                    FaHuoSetting.SaveSettingToFile();
                }
                this.grpShouDongFaHuo.Enabled = true;
                this.timer1.Stop();
            }
        }

        /// <summary>
        /// 【设置发货】按钮单击事件处理函数
        /// </summary>
        private void 设置发货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal dialog; its interval and page limit are read from FaHuoSetting on the next
            // timer tick and list fetch.
            FaHuoSet faHuoSet = new FaHuoSet();
            faHuoSet.ShowDialog();
            faHuoSet.Close();
        }

        /// <summary>
        /// 【退出】按钮单击事件处理函数
        /// </summary>
        private void menuFile_Exit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which cancels it and hides to the tray.
            this.Close();
        }

        /// <summary>
        /// First step: loads the paid sold orders into the grid, stopping after the
        /// FaHuoSetting.Pages page limit.
        /// </summary>
        public void GetYiChuMaiBaoBei()
        {
            string url = null;
            string loginedContent = null;
            string loginedOutUrl = null;

            StringBuilder paracontent;
            //根据淘宝的结构特点，表单是可以通过传递参数直接获得特定显示模式的页面的
            //下面的参数设定表示查询用户已卖出的产品。
            try
            {
                log.Debug("开始获取已卖出的宝贝");
                paracontent = new StringBuilder();
                paracontent.Append("event_submit_do_query=1");
                paracontent.Append("&user_type=1");
                paracontent.Append("&pageNum=0");
                paracontent.Append("&isArchive=false");
                paracontent.Append("&order=desc");
                paracontent.Append("&order_type=orderList");
                paracontent.Append("&isArchiveDefault=0");
                paracontent.Append("&_fmt.q._0.c=ALL");
                paracontent.Append("&_fmt.q._0.t=ALL");
                //只关注付款成功的
                paracontent.Append("&_fmt.q._0.au=PAID");
                // The first request asks for page 0 with a paid-only filter; its reply is used as
                // page 1 and also supplies the page links.
                paracontent.Append("&action=itemlist/QueryAction");

                url = "http://trade.taobao.com/trade/itemlist/list_sold_items.htm";
                //通过参数内容登录一次，主要是得到相应的Cookie
                //采用cookie分成页面不显示正确数据
                //所以采用相同地址不同数据的方式获多页数据

                loginedContent = Main.PostData(url, paracontent.ToString(), _encoding, _cookieContainer, out loginedOutUrl);
                //判断是否需要重新登录
                if (loginedOutUrl.Contains("login.jhtml"))
                {
                    // Redirection to the login page means the cookies are missing or expired; one
                    // login is tried and the query repeated.
                    log.Debug("需要重新登录淘宝");
                    if (LogingTaobao(out loginedContent))
                    {
                        loginedContent = Main.PostData(url, paracontent.ToString(), _encoding, _cookieContainer, out loginedOutUrl);
                    }
                    else
                    {
                        lblMessage.Text = "登录淘宝失败,请重试或重新设置淘宝信息.\n[设置][设置淘宝]";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error while logging in or querying leaves the grid empty and shows this
                // message instead of throwing.
                lblMessage.Text = "登录淘宝失败,请重试或重新设置淘宝信息.\n[设置][设置淘宝]";
                log.Debug(ex.Message);
                return;
            }

            //多页获取订单列表
            //根据页码计算需要获取的界面
            string patternPageNum = @"return changePage[^>]*>(?<value>[1-9]{1}[0-9]?)</a>";
            // Page links carry numbers from 1 to 99, e.g. text 12 gives page 12; a 0 or three
            // digits does not match, and a page without links fills no rows.
            Regex regPageNum = new Regex(patternPageNum);
            MatchCollection mcsPageNum = regPageNum.Matches(loginedContent);
            List<int> arrPageNums = new List<int>();
            foreach (Match m in mcsPageNum)
            {
                arrPageNums.Add(Convert.ToInt32(m.Groups["value"].Value));
            }

            log.Debug("获取的页号数为:" + arrPageNums.Count);
            StringBuilder pagecontent;
            foreach (var pageNum in arrPageNums)
            {
                // Page 1 reuses the content already fetched instead of requesting it again.
                if (pageNum == 1)
                {
                    FillGridView(loginedContent, pageNum, 15);
                }
                else if (pageNum >= 1 && pageNum <= FaHuoSetting.Pages)
                {
                    //根据页码设定获取数据的页面
                    pagecontent = new StringBuilder();
                    // The same query as the first request, differing only in pageNum.
                    pagecontent.Append("event_submit_do_query=1");
                    pagecontent.Append("&user_type=1");
                    pagecontent.Append("&pageNum=" + pageNum.ToString());
                    pagecontent.Append("&isArchive=false");
                    pagecontent.Append("&order=desc");
                    pagecontent.Append("&order_type=orderList");
                    pagecontent.Append("&isArchiveDefault=0");
                    pagecontent.Append("&_fmt.q._0.c=ALL");
                    pagecontent.Append("&_fmt.q._0.t=ALL");
                    //查询付款成功的
                    pagecontent.Append("&_fmt.q._0.au=PAID");
                    pagecontent.Append("&action=itemlist/QueryAction");

                    url = "http://trade.taobao.com/trade/itemlist/list_sold_items.htm";
                    // Uses the overload without outUrl, so an expired session on a later page is
                    // not detected here.
                    loginedContent = Main.PostData(url, pagecontent.ToString(), _encoding, _cookieContainer);
                    FillGridView(loginedContent, pageNum, 15);
                }
                else
                {
                    // Pages past the configured limit are only logged, so orders on them are never
                    // shipped in this run.
                    log.Debug("获取的页号大于" + FaHuoSetting.Pages.ToString() + ",pageNum=" + pageNum.ToString());
                }
            }
        }

        /// <summary>
        /// 【主窗体】装载事件处理函数
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            //重置定时器
            this.timer1.Stop();
            // Settings must be loaded before the button text is chosen and before the simulated
            // click reads them.
            FaHuoSetting.GetSettingFromFile();
            // The text is set to the opposite of the saved state so the click below flips it back:
            // enabled shows 开启…, the click turns auto mode on and runs a pass; disabled shows 暂停…,
            // the click turns it off.
            if (FaHuoSetting.FixedtimeFaHuoEnabled)
            {
                this.btnAutoAll.Text = "开启定时自动发货";
            }
            else
            {
                this.btnAutoAll.Text = "暂停定时自动发货";
            }

            // When stored Taobao or registration details cannot be read, the matching settings
            // dialog opens before any automatic run.
            if (!Taobao.Read())
            {
                设置淘宝ToolStripMenuItem_Click(null, null);
            }
            if (!LoginInfo.Read())
            {
                设置注册信息ToolStripMenuItem_Click(null, null);
            }
            // Flag raised only around the simulated click so btnAutoAll_Click skips saving the
            // setting.
            this._isOnLoading = true;
            this.btnAutoAll.PerformClick();
            this._isOnLoading = false;
        }

        /// <summary>
        /// 定时器计时事件处理函数
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            log.Debug("timer");
            // Stopping for the whole pass keeps ticks from piling up while the synchronous run
            // blocks the UI thread.
            this.timer1.Stop();
            AutoFaHuo();
            // The configured interval takes effect only from here, so the first tick after
            // enabling uses the interval already on the timer, 60000 ms from the designer.
            SetTimer();
            this.timer1.Start();
        }

        /// <summary>
        /// 设定定时器
        /// </summary>
        public void SetTimer()
        {
            // FixedtimeFaHuoJianGe is in minutes, e.g. 5 gives 5 × 1000 × 60 = 300000 ms.
            this.timer1.Interval = (FaHuoSetting.FixedtimeFaHuoJianGe * 1000) * 60;
        }

        /// <summary>
        /// 自动发货实现
        /// </summary>
        public void AutoFaHuo()
        {
            // Runs the three steps in order on a cleared grid; an exception in any step skips the
            // later ones and is shown in lblMessage.
            Waiting waitingForm = null;
            this.lblMessage.Text = string.Empty;
            try
            {
                this.Enabled = false;
                log.Debug("[自动发货]按钮处理_START");
                this.dataGridView1.Rows.Clear();

                waitingForm = new Waiting();
                waitingForm.ShowWaitForm("正在执行自动发货，请稍候......");

                // Login failures inside this step only set lblMessage; the later steps then find
                // no rows.
                GetYiChuMaiBaoBei();
                GetLianXiXinXi();
                FaHuoQueRen();
            }
            catch (Exception ex)
            {
                if (waitingForm != null)
                {
                    waitingForm.CloseWaitForm();
                    waitingForm = null;
                }
                log.Debug("[自动发货]按钮处理_ERROR\n" + ex.Message);
                this.lblMessage.Text = "执行自动发货发生错误,请稍后重试!\n详细信息: " + ex.Message;
                return;
            }
            finally
            {
                if (waitingForm != null)
                {
                    waitingForm.CloseWaitForm();
                    waitingForm = null;
                }
                log.Debug("[自动发货]按钮处理_END");
                this.Enabled = true;
            }
        }

        /// <summary>
        /// 【设置淘宝】菜单单击事件处理函数
        /// </summary>
        private void 设置淘宝ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TaobaoSet taobaoSet = new TaobaoSet();
            // Only an OK result replaces the cookie container, dropping the old session so the
            // next request logs in with the new account details.
            if (taobaoSet.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //重置cookie容器
                _cookieContainer = new CookieContainer();
            }
            taobaoSet.Close();
        }

        /// <summary>
        /// 【访问官网】菜单单击事件处理函数
        /// </summary>
        private void 访问官网ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = @"http://www.torvetix.com";
            // Opens the address with the shell's default handler, normally the web browser.
            Process.Start(url);
        }

        /// <summary>
        /// 【加款地址】菜单单击事件处理函数
        /// </summary>
        private void 加款地址ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = @"http://item.taobao.com/item.htm?id=1000000000";
            // Same as above for the top-up page.
            Process.Start(url);
        }

        /// <summary>
        /// 系统托盘菜单【显示主窗体】菜单单击事件处理函数
        /// </summary>
        private void 显示主窗体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the window and hides the tray icon until the next close request sends it
            // back.
            this.Show();
            ShowInTaskbar = true;
            notifyIcon1.Visible = false;
        }

        /// <summary>
        /// 系统托盘菜单【退出】菜单单击事件处理函数
        /// </summary>
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Disposing the tray icon first removes it from the notification area before the
            // message loop ends.
            this.notifyIcon1.Dispose();
            this.Dispose(true);
            // Ends the message loop directly instead of calling Close, which FormClosing would
            // cancel.
            System.Windows.Forms.Application.ExitThread();
        }

        /// <summary>
        /// 系统托盘菜单主窗体恢复
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click restores the window; the right button is left to the context menu.
            if (e.Button == MouseButtons.Left)
            {
                this.Show();
                ShowInTaskbar = true;
                notifyIcon1.Visible = false;
            }
        }
    }
}
