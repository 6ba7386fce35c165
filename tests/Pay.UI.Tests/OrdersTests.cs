/*
 * Drives the main form against an in-process StandInServer loaded from sample-data.xml. The
 * constructor starts the server on a free loopback port, makes it the default proxy for every
 * WebRequest, saves Taobao, merchant, delivery and item-id settings that match the data file, then
 * opens Main. Each test clicks Main's buttons, getting data first, and checks both the grid cells
 * and the server's in-memory orders, charges and balance. Dispose closes the form and stops the
 * listener, so the next test binds its own port.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Pay.UI.Common;
using TaobaoServer;
using Xunit;
using static Pay.UI.Tests.TestHelper;

namespace Pay.UI.Tests
{
    /// <summary>
    /// 订单的获取数据、获取联系信息、发货和定时自动发货，通过替身服务器(示例数据)
    /// </summary>
    public class OrdersTests : IDisposable
    {
        private readonly StandInServer _server = new StandInServer("sample-data.xml");
        private readonly Main _main;
        private readonly DataGridView _grid;

        public OrdersTests()
        {
            DeleteSettingFiles();
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            this._server.Start(port);
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
            // A new cookie jar holds no session cookie, so Main has to log in against this test's
            // server instead of reusing an earlier session.
            Main.CookieContainer = new CookieContainer();

            // Credentials are copied from the server so the login matches and the charge signature
            // is built with the same merchant key.
            Taobao.Save(this._server.SellerAccount, this._server.SellerPassword);
            LoginInfo.LoginUserId = this._server.MerchantId;
            LoginInfo.LoginKeyCode = this._server.MerchantKey;
            LoginInfo.SaveSettingToFile();
            FaHuoSetting.FixedtimeFaHuoEnabled = false;
            // Two pages cover all 18 paid sample orders at the server's 15 orders per page.
            FaHuoSetting.Pages = 2;
            FaHuoSetting.SaveSettingToFile();
            DataTable itemIds = ItemIds.Read();
            // Adds the item id used by the sample orders to the saved item-id table before Main
            // loads it.
            itemIds.Rows.Add("8a3f0c2e5b7d41f69e0a1b2c3d4e5f60", "移动50");
            ItemIds.Save(itemIds);

            this._main = Shown(new Main());
            this._grid = Find<DataGridView>(this._main, "dataGridView1");
        }

        public void Dispose()
        {
            this._main.Dispose();
            this._server.Stop();
        }

        private void Click(string button)
        {
            Find<Button>(this._main, button).PerformClick();
        }

        private object Cell(int row, string column)
        {
            return this._grid.Rows[row].Cells[column].Value;
        }

        /// <summary>
        /// Reads the status straight from the server, so a test sees whether Main's consign POST
        /// actually reached it.
        /// </summary>
        private string Status(string orderId)
        {
            return this._server.Orders.Single(o => o.Id == orderId).Status;
        }

        [Fact]
        public void GetData_LogsInAgain_AndReadsPagesUpToSetting()
        {
            // One page loads only the first 15 paid orders; two pages then give all 18.
            FaHuoSetting.Pages = 1;
            Click("btnGetData");
            Assert.Equal(15, this._grid.Rows.Count);

            FaHuoSetting.Pages = 2;
            Click("btnGetData");
            Assert.Equal(18, this._grid.Rows.Count);
            Assert.Equal("2012021692497401", Cell(0, "colDingDanBianHao"));
            Assert.Equal("买家已付款，等待卖家发货", Cell(0, "colDingDanZhuangTai"));
            Assert.Equal("49.80", Cell(0, "colDanJia"));
            Assert.Equal("1", Cell(0, "colShuLiang"));
            Assert.Equal("全国移动话费充值50元 自动充值", Cell(0, "colChanPinName"));
            Assert.Equal("8a3f0c2e5b7d41f69e0a1b2c3d4e5f60", Cell(0, "colChanPinID"));
            Assert.Equal("2012021692497419", Cell(17, "colDingDanBianHao"));
            Assert.Equal("29.90", Cell(17, "colDanJia"));
            // Row 0 is a waiting order, so it gets the pending colour.
            Assert.Equal(Colors.Backcolor_Process_Pre, this._grid.Rows[0].DefaultCellStyle.BackColor);
            //同一产品但已成交的订单不标记
            Assert.Equal("TRADE_FINISHED", Cell(10, "colDingDanZhuangTaiCode"));
            Assert.NotEqual(Colors.Backcolor_Process_Pre, this._grid.Rows[10].DefaultCellStyle.BackColor);

            //密码中有 & + % 和中文时也能登录
            this._server.SellerPassword = "淘宝&tb+12%34";
            Taobao.Save(this._server.SellerAccount, this._server.SellerPassword);
            // A new cookie jar drops the old session, so Main must post the new password, which
            // the server reads as GB2312 form data.
            Main.CookieContainer = new CookieContainer();
            Click("btnGetData");
            Assert.Equal(18, this._grid.Rows.Count);
        }

        [Fact]
        public void LianXi_FillsPhoneAndDeliveryLinkOfWaitingOrders()
        {
            Click("btnGetData");
            Click("btnLianXi");
            Assert.Equal("13800138001", Cell(0, "colLianXiDianHua"));
            Assert.Equal("http://trade.taobao.com/trade/consign.htm?trade_id=2012021692497401", Cell(0, "colFaHuoUrl"));
            Assert.Null(Cell(1, "colLianXiDianHua"));
            Assert.Null(Cell(1, "colFaHuoUrl"));
        }

        [Fact]
        public void FaHuo_ChargesPlatformAndConfirmsDelivery()
        {
            Click("btnGetData");
            Click("btnLianXi");
            //订单403已经在平台充值过：平台回答"商户订单号重复"，仍然发货
            Assert.Equal("0000", Main.SendToTorvetixRequest("lt0001", "2012021692497403", 100, "13012345603"));
            Click("btnFaHuo");

            Assert.Equal(Colors.Backcolor_Process_Sucess, this._grid.Rows[0].DefaultCellStyle.BackColor);
            Assert.Equal("WAIT_BUYER_CONFIRM_GOODS", Status("2012021692497401"));
            Assert.Equal(Colors.Backcolor_Process_Sucess, this._grid.Rows[2].DefaultCellStyle.BackColor);
            Assert.Equal("WAIT_BUYER_CONFIRM_GOODS", Status("2012021692497403"));
            // Exactly one charge for 403 proves the duplicate answer added nothing, while the
            // assert above shows the order was still consigned.
            Assert.Single(this._server.Charges, c => c.TranId == "2012021692497403");

            //产品编号和面值由产品名称和单价决定
            string[] charged = this._server.Charges.Select(c => c.TranId.Substring(13) + ":" + c.ProductId + ":" + c.BuyNumber + ":" + c.Phone).ToArray();
            // Each entry is the last three digits of the order id, then product id, face value and
            // phone; Substring(13) keeps those digits of the 16-digit ids. 403 is first because
            // this test charged it before clicking delivery.
            Assert.Equal(new[] { "403:lt0001:100:13012345603", "401:yd0001:50:13800138001", "405:mf01030:30:13800138005", "407:dx0001:200:18912345607", "410:dx0001:50:18912345610", "417:lt0001:50:13012345617" }, charged);
            // The six charges total 100+50+30+200+50+50 = 480 and each subtracts its face value,
            // so 20 left means the sample balance began at 500.
            Assert.Equal(20m, this._server.Balance);

            //余额不足：平台拒绝，行变红并显示原因，淘宝订单不发货
            Assert.Equal(Colors.Backcolor_Process_Fail, this._grid.Rows[13].DefaultCellStyle.BackColor);
            // The failure reason is the platform's answer with 平台 put in front.
            Assert.Equal("平台0007|账户余额不足", Cell(13, "colFailReason"));
            Assert.Equal("WAIT_SELLER_SEND_GOODS", Status("2012021692497415"));
            //不是手机号码的订单不处理
            Assert.Null(Cell(9, "colFailReason"));
            Assert.Equal("WAIT_SELLER_SEND_GOODS", Status("2012021692497411"));
        }

        [Fact]
        public void AutoAll_SwitchedOn_DeliversSavesStateAndRunsOnTimer()
        {
            // Switching on delivers at once: all 18 rows are loaded, 417 is consigned, and the six
            // charges match manual delivery, this time including 403 with no earlier charge.
            Click("btnAutoAll");
            Assert.Equal("暂停定时自动发货", Find<Button>(this._main, "btnAutoAll").Text);
            Assert.False(Find<GroupBox>(this._main, "grpShouDongFaHuo").Enabled);
            Assert.True(Field<Timer>(this._main, "timer1").Enabled);
            Assert.Equal(18, this._grid.Rows.Count);
            Assert.Equal("WAIT_BUYER_CONFIRM_GOODS", Status("2012021692497417"));
            Assert.Equal(6, this._server.Charges.Count);

            // Clearing the static flag and re-reading proves switching on also saved the enabled
            // state to file.
            FaHuoSetting.FixedtimeFaHuoEnabled = false;
            FaHuoSetting.GetSettingFromFile();
            Assert.True(FaHuoSetting.FixedtimeFaHuoEnabled);
            FaHuoSetting.FixedtimeFaHuoJianGe = 15;
            this._main.SetTimer();
            // SetTimer takes the interval in minutes: 15 becomes 15 * 60 * 1000 = 900000 ms.
            Assert.Equal(15 * 60 * 1000, Field<Timer>(this._main, "timer1").Interval);

            //下次启动时按保存的状态开启定时发货
            using (Main next = Shown(new Main()))
            {
                Assert.Equal("暂停定时自动发货", Find<Button>(next, "btnAutoAll").Text);
                Assert.True(Field<Timer>(next, "timer1").Enabled);
            }
        }
    }
}
