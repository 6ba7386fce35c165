using System.Diagnostics;
using System.Windows.Forms;

namespace Pay.UI
{
    /// <summary>
    /// 【帮助】->【关于】
    /// </summary>
    public partial class About : Form
    {
        /// <summary>
        /// 构造类新实例
        /// </summary>
        public About()
        {
            InitializeComponent();
            // Captions are set after InitializeComponent because the labels and button do not
            // exist before it runs.
            this.Text = StringTable.About.FormTitle;
            this.lblProductName.Text = StringTable.About.ProductName;
            this.lblVersion.Text = StringTable.About.ProductVersion;
            this.lblCopyright.Text = StringTable.About.Copyright;
            this.lnkSite.Text = StringTable.About.LblSite;
            this.btnOK.Text = StringTable.About.BtnOKText;
        }

        /// <summary>
        /// 网址链接单击事件处理函数
        /// </summary>
        private void lnkSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(StringTable.About.CopyrightUrl);
        }
    }
}
