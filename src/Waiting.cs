using System.Windows.Forms;

namespace Pay.UI
{
    /// <summary>
    /// 操作进行中的提示窗口(非模态)
    /// </summary>
    public partial class Waiting : Form
    {
        /// <summary>
        /// 构造类新实例
        /// </summary>
        public Waiting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示提示窗口并立即绘制
        /// </summary>
        /// <param name="message">提示信息</param>
        public void ShowWaitForm(string message)
        {
            this.lblMessage.Text = message;
            this.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// 关闭提示窗口
        /// </summary>
        public void CloseWaitForm()
        {
            this.Close();
        }
    }
}
