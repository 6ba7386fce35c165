// 替身服务器的入口：代替淘宝(login.taobao.com、trade.taobao.com)和充值平台(charge.ashx)，
// 作为HTTP代理端点接收程序发出的全部请求。
using System;
using System.Threading;

namespace TaobaoServer
{
    public static class Program
    {
        /// <summary>
        /// 用法：TaobaoServer.exe 端口 数据文件
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("用法: mono TaobaoServer.exe 端口 数据文件");
                return 1;
            }
            StandInServer server = new StandInServer(args[1]);
            server.Start(Convert.ToInt32(args[0]));
            Console.WriteLine("替身服务器已启动: http_proxy=http://127.0.0.1:" + args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
