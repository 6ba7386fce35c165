/*
 * Exercises the login, settings, about and main forms in-process: each test fills controls fetched
 * with Find or Field, clicks OK through PerformClick, then clears the static setting values and
 * re-reads them from file, so an assert passes only if the dialog really saved. The constructor
 * deletes the setting files, and since xUnit builds a new instance for every test, each test
 * starts from no saved settings.
 */
using System.Reflection;
using System.Windows.Forms;
using Pay.UI.Common;
using Xunit;
using static Pay.UI.Tests.TestHelper;

namespace Pay.UI.Tests
{
    /// <summary>
    /// 登录、设置对话框、关于、主窗体的装载和托盘
    /// </summary>
    public class FormsTests
    {
        public FormsTests()
        {
            DeleteSettingFiles();
        }

        [Fact]
        public void Login_OK_SavesMerchantIdAndKey()
        {
            using (Login login = Shown(new Login()))
            {
                Find<TextBox>(login, "txtUserId").Text = "10001";
                Find<TextBox>(login, "txtKeyCode").Text = "k3y";
                Find<Button>(login, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            // Blanking both static values first means the asserts below pass only if Read reloads
            // them from the file the dialog wrote.
            LoginInfo.LoginUserId = null;
            LoginInfo.LoginKeyCode = null;
            Assert.True(LoginInfo.Read());
            Assert.Equal("10001", LoginInfo.LoginUserId);
            Assert.Equal("k3y", LoginInfo.LoginKeyCode);

            // A fresh LoginSet is only constructed, yet already shows the saved merchant id, so
            // the derived dialog picks up what Login saved.
            using (LoginSet loginSet = new LoginSet())
            {
                Assert.Equal("10001", Find<TextBox>(loginSet, "txtUserId").Text);
            }
        }

        [Fact]
        public void MainLoad_WithSavedSettings_AppliesTimedDeliveryOff()
        {
            // Every setting is saved before Main is built because Main reads them when it loads;
            // timed delivery is saved as off, so the button offers to switch it on, the timer
            // stays stopped and the manual group stays enabled.
            Assert.True(Taobao.Save("seller", "pw"));
            LoginInfo.LoginUserId = "10001";
            LoginInfo.LoginKeyCode = "k3y";
            LoginInfo.SaveSettingToFile();
            FaHuoSetting.FixedtimeFaHuoEnabled = false;
            FaHuoSetting.SaveSettingToFile();

            using (Main main = Shown(new Main()))
            {
                Assert.Equal("开启定时自动发货", Find<Button>(main, "btnAutoAll").Text);
                Assert.False(Field<Timer>(main, "timer1").Enabled);
                Assert.True(Find<GroupBox>(main, "grpShouDongFaHuo").Enabled);
                Assert.Contains("设置产品信息;", GetSetMenuTexts(main));

                // A user close only hides the main form and leaves the tray icon visible; the tray
                // menu item then shows it again.
                main.Close();
                Assert.False(main.Visible);
                Assert.True(Field<NotifyIcon>(main, "notifyIcon1").Visible);
                Field<ToolStripMenuItem>(main, "显示主窗体ToolStripMenuItem").PerformClick();
                Assert.True(main.Visible);

                //Windows关机时不取消关闭
                FormClosingEventArgs shutDown = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
                // The closing handler is private, so it is invoked by reflection, which lets the
                // test pass a WindowsShutDown reason that a plain Close cannot supply; Cancel must
                // stay false for that reason.
                main.GetType().GetMethod("frmMain_FormClosing", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main, shutDown });
                Assert.False(shutDown.Cancel);
            }
        }

        /// <summary>
        /// Joins the Set menu's item texts with a ';' after each, e.g. items A and B give "A;B;",
        /// so Contains("X;") finds an item whose text ends in X.
        /// </summary>
        private static string GetSetMenuTexts(Main main)
        {
            string texts = "";
            foreach (ToolStripItem item in Field<ToolStripMenuItem>(main, "menuSet").DropDownItems)
            {
                texts += item.Text + ";";
            }
            return texts;
        }

        [Fact]
        public void FaHuoSet_OK_SavesIntervalAndPages()
        {
            using (FaHuoSet set = Shown(new FaHuoSet()))
            {
                NumericUpDown jianGe = Find<NumericUpDown>(set, "numJianGe");
                // The spin box limits must equal the FaHuoSetting bounds; 25 and 2 are chosen to
                // differ from the 10 and 3 set below.
                Assert.Equal(FaHuoSetting.FixedtimeFaHuoJianGeMin, (int)jianGe.Minimum);
                Assert.Equal(FaHuoSetting.FixedtimeFaHuoJianGeMax, (int)jianGe.Maximum);
                jianGe.Value = 25;
                Find<NumericUpDown>(set, "numPages").Value = 2;
                Find<Button>(set, "btnOK").PerformClick();
            }
            // Setting 10 and 3 before GetSettingFromFile makes the asserts fail unless the file
            // holds the 25 and 2 saved by OK.
            FaHuoSetting.FixedtimeFaHuoJianGe = 10;
            FaHuoSetting.Pages = 3;
            FaHuoSetting.GetSettingFromFile();
            Assert.Equal(25, FaHuoSetting.FixedtimeFaHuoJianGe);
            Assert.Equal(2, FaHuoSetting.Pages);
        }

        [Fact]
        public void TaobaoSet_OK_SavesAccount()
        {
            using (TaobaoSet set = Shown(new TaobaoSet()))
            {
                Find<TextBox>(set, "txtUserName").Text = "店主";
                Find<TextBox>(set, "txtPassword").Text = "p;w";
                Find<Button>(set, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, set.DialogResult);
            }
            // UserName is blanked so the assert proves Read reloaded the saved account; the
            // password with its ';' is saved but not checked here.
            Taobao.UserName = "";
            Assert.True(Taobao.Read());
            Assert.Equal("店主", Taobao.UserName);
        }

        [Fact]
        public void ItemIdSet_OK_SavesIdsThatDicItemIdFollows()
        {
            // A 32-character id, the same length as the item id OrdersTests saves for its sample
            // orders.
            string itemId = new string('a', 32);
            using (ItemIdSet set = Shown(new ItemIdSet()))
            {
                DataGridView grid = Find<DataGridView>(set, "dgvItemId");
                ((System.Data.DataTable)grid.DataSource).Rows.Add(itemId, "移动50");
                Find<Button>(set, "btnOK").PerformClick();
            }
            // After OK the static dictionary already maps the new id, and a fresh dialog loads
            // exactly one row, so the saved table holds only the added entry.
            Assert.Equal("移动50", ItemIds.DicItemId[itemId]);
            using (ItemIdSet set = new ItemIdSet())
            {
                Assert.Single(((System.Data.DataTable)Find<DataGridView>(set, "dgvItemId").DataSource).Rows);
            }
        }

        [Fact]
        public void About_ShowsStringTableTexts()
        {
            // About is constructed but never shown, so its texts must already be set by the
            // constructor rather than by a load handler.
            using (About about = new About())
            {
                Assert.Equal(StringTable.About.FormTitle, about.Text);
                Assert.Equal(StringTable.About.ProductName, Find<Label>(about, "lblProductName").Text);
                Assert.Equal(StringTable.About.ProductVersion, Find<Label>(about, "lblVersion").Text);
                Assert.Equal(StringTable.About.Copyright, Find<Label>(about, "lblCopyright").Text);
                Assert.Equal(StringTable.About.LblSite, Find<LinkLabel>(about, "lnkSite").Text);
                Assert.Equal(StringTable.About.BtnOKText, Find<Button>(about, "btnOK").Text);
            }
        }
    }
}
