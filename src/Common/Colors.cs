using System.Drawing;

namespace Pay.UI.Common
{
    /// <summary>
    /// 订单行的背景色(与主窗体左侧的图例一致)
    /// </summary>
    public static class Colors
    {
        /// <summary>
        /// 黄色:正在处理产品
        /// </summary>
        public static readonly Color Backcolor_Procesing = Color.Yellow;

        /// <summary>
        /// 绿色:本次处理成功产品
        /// </summary>
        public static readonly Color Backcolor_Process_Sucess = Color.LimeGreen;

        /// <summary>
        /// 红色:本次处理失败产品
        /// </summary>
        public static readonly Color Backcolor_Process_Fail = Color.Red;

        /// <summary>
        /// 本次要处理的产品
        /// </summary>
        public static readonly Color Backcolor_Process_Pre = Color.LightSkyBlue;
    }
}
