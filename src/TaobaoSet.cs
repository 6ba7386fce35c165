/*
 * Loads the saved Taobao seller account and password into the two boxes, then on OK checks both
 * are filled and saves them through Taobao.Save, closing with DialogResult.OK only when saving
 * succeeds.
 */
using System;
using System.Windows.Forms;
using Base;
using Pay.UI.Common;

namespace Pay.UI
{
    /// <summary>
    /// 【设置】->【设置淘宝】：淘宝卖家账号和密码
    /// </summary>
    public partial class TaobaoSet : Form
    {
        /// <summary>
        /// 构造类新实例
        /// </summary>
        public TaobaoSet()
        {
            InitializeComponent();
            this.txtUserName.Text = Taobao.UserName;
            this.txtPassword.Text = Taobao.Password;
        }

        /// <summary>
        /// 【确定】按钮单击事件处理函数
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The account is trimmed but the password is not, so a password of only spaces passes
            // and is saved exactly as typed.
            if (this.txtUserName.Text.Trim().Length == 0 || this.txtPassword.Text.Length == 0)
            {
                MessageBox.Show("请输入淘宝账号和密码!", Consts.MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Taobao.Save(this.txtUserName.Text.Trim(), this.txtPassword.Text))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // No DialogResult is set here, so the dialog stays open for another try.
                ErrorHandler.HandleException(new BusinessError("保存淘宝信息失败,请重试!"), GetType());
            }
        }
    }
}
