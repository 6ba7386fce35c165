/*
 * Shows a modal error box for an exception caught in the UI and picks the text by the kind of
 * exception. A BusinessError shows its own message. An exception raised from the web-service or
 * XML assemblies gets a retry-later message, and anything else gets a generic
 * contact-the-administrator message.
 */
using System;
using System.Windows.Forms;
using Base;

namespace Pay.UI.Common
{
	/// <summary>
	/// UI层异常管理
	/// </summary>
	public class ErrorHandler
	{
        public static void HandleException(Exception exp, Type type)
        {
            if (exp is BusinessError)                   //业务层异常
            {
                MessageBox.Show(((BusinessError)exp).ErrorMessage, Consts.MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (exp is SystemError)
            {
                MessageBox.Show("发生了系统错误。请与管理员联系。", Consts.MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if ("System.Web.Services".Equals(exp.Source, StringComparison.OrdinalIgnoreCase)
                    || "System.XML".Equals(exp.Source, StringComparison.OrdinalIgnoreCase))            //服务器调用异常
            {
                MessageBox.Show("系统超时，请稍后重试。", Consts.MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else                //应用程序异常
            {
                MessageBox.Show("发生了系统错误。请与管理员联系。", Consts.MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
	}
}
