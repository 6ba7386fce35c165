/*
 * Collects the merchant id and key. The constructor shows the stored values, and OK saves the
 * trimmed input to file and sets DialogResult.OK only when saving succeeds.
 */
using System;
using System.Windows.Forms;
using Pay.UI.Common;

namespace Pay.UI
{
    /// <summary>
    /// 登录窗口：输入发卡密平台的商户编号和密钥
    /// </summary>
    public partial class Login : Form
    {
        /// <summary>
        /// 构造类新实例
        /// </summary>
        public Login()
        {
            InitializeComponent();
            // Read runs first so that LoginUserId and LoginKeyCode hold the stored values before
            // they are copied into the text boxes.
            LoginInfo.Read();
            this.txtUserId.Text = LoginInfo.LoginUserId;
            this.txtKeyCode.Text = LoginInfo.LoginKeyCode;
        }

        /// <summary>
        /// 【确定】按钮单击事件处理函数
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty. The warning returns early without setting
            // DialogResult, so the dialog stays open.
            if (this.txtUserId.Text.Trim().Length == 0 || this.txtKeyCode.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入商户编号和密钥!", Consts.MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                LoginInfo.LoginUserId = this.txtUserId.Text.Trim();
                LoginInfo.LoginKeyCode = this.txtKeyCode.Text.Trim();
                LoginInfo.SaveSettingToFile();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex, GetType());
            }
        }
    }
}
