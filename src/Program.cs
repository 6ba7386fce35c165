/*
 * Starts the app: a named system mutex stops a second instance, then the login dialog is shown,
 * and the main window opens only when login returns OK.
 */
using System;
using System.Windows.Forms;

namespace Pay.UI
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {

            //判断程序是否重复运行 发卡密
            System.Threading.Mutex mutex = new System.Threading.Mutex(false, "Pay.UI.FENVANO.20090301");
            // A zero timeout makes WaitOne a non-blocking test. A false result means another
            // process already owns the mutex.
            bool isRunning = !mutex.WaitOne(0, false);
            if (isRunning == true)
            {
                MessageBox.Show("程序已启动!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Login frmLogin = new Login();
            if (frmLogin.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new Main());
            }
            // Keeps the mutex reachable until Main ends, so garbage collection cannot release it
            // while the main window is open.
            GC.KeepAlive(mutex);
        }
    }
}
