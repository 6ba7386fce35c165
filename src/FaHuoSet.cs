/*
 * Edits the timed-delivery interval in minutes and the page count. The constructor loads
 * FaHuoSetting into two spin boxes, and OK writes them back, saves them to file and closes the
 * dialog only when that succeeds.
 */
using System;
using System.Windows.Forms;
using Pay.UI.Common;

namespace Pay.UI
{
    /// <summary>
    /// 【设置】->【设置发货】：定时发货的间隔和获取的页数
    /// </summary>
    public partial class FaHuoSet : Form
    {
        /// <summary>
        /// 构造类新实例
        /// </summary>
        public FaHuoSet()
        {
            InitializeComponent();
            // The range is set before Value because NumericUpDown rejects a value outside its
            // current Minimum and Maximum.
            this.numJianGe.Minimum = FaHuoSetting.FixedtimeFaHuoJianGeMin;
            this.numJianGe.Maximum = FaHuoSetting.FixedtimeFaHuoJianGeMax;
            this.numJianGe.Value = FaHuoSetting.FixedtimeFaHuoJianGe;
            this.numPages.Value = FaHuoSetting.Pages;
        }

        /// <summary>
        /// 【确定】按钮单击事件处理函数
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                FaHuoSetting.FixedtimeFaHuoJianGe = (int)this.numJianGe.Value;
                FaHuoSetting.Pages = (int)this.numPages.Value;
                FaHuoSetting.SaveSettingToFile();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex, GetType());
            }
        }
    }
}
