namespace Pay.UI
{
    /// <summary>
    /// 【设置】->【设置发卡密密钥】：与登录窗口相同的对话框
    /// </summary>
    public partial class LoginSet : Login
    {
        /// <summary>
        /// 构造类新实例
        /// </summary>
        public LoginSet()
        {
            InitializeComponent();
        }
    }
}
