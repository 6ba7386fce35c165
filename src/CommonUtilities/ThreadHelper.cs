/*
 * Wraps common threading chores for a WinForms app: running delegates on a control's UI thread,
 * reading thread-pool counts, queueing pool work, naming and sleeping the current thread, and
 * starting, cancelling and reporting on a BackgroundWorker. The members are static and share no
 * state. The two nested delegate types are the signatures that the marshalling overloads expect.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;

namespace CommonUtilities
{
    public class ThreadHelper
    {
        /// <summary>
        /// 在创建的新线程中操作controlID控件的角度获得当前调用的系统线程
        /// </summary>
        /// <param name="controlID">需要操作的控件ID</param>
        /// <param name="callHandler"></param>
        /// <param name="datas"></param>
        public static void CallControlFromOtherThread(Control controlID, CallHandlerData callHandler, object[] datas)
        {
            try
            {
                // Invoke blocks the calling thread until the delegate has run on the control's
                // thread. The data array is wrapped in a one-element array so that Invoke passes
                // it as the single object[] argument of CallHandlerData instead of spreading its
                // items as separate arguments.
                if (controlID.InvokeRequired == true)
                    controlID.Invoke(callHandler, new object[] { datas });
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// 在其他线程中调用controlID控件所在线程执行无参委托
        /// </summary>
        /// <param name="controlID">需要操作的控件ID</param>
        /// <param name="callHandler"></param>
        public static void CallControlFromOtherThread(Control controlID, CallHandler callHandler)
        {
            try
            {
                // An empty argument array matches the parameterless CallHandler signature, and
                // Invoke waits for the call to finish.
                if (controlID.InvokeRequired == true)
                    controlID.Invoke(callHandler, new object[] { });
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// 当前正在激活的线程池线程
        /// </summary>
        public static int ActiveThreadNumByThreadPool
        {
            get
            {
                //获取ThreadPool
                int maxThreads;
                int completionPortThreads;
                int availableThreads;
                ThreadPool.GetMaxThreads(out maxThreads, out completionPortThreads);
                ThreadPool.GetAvailableThreads(out availableThreads, out completionPortThreads);
                // Busy worker threads are the configured maximum minus those still available. For
                // example, a maximum of 1000 with 990 available reports 10.
                int activeThreads = maxThreads - availableThreads;

                return activeThreads;
            }
        }

        /// <summary>
        ///  可用线程池线程
        /// </summary>
        public static int AvailableThreadNumByThreadPool
        {
            get
            {
                //获取ThreadPool
                int availableThreads;
                int availableCompletionPortThreads;
                ThreadPool.GetAvailableThreads(out availableThreads, out availableCompletionPortThreads);

                // Only worker threads are returned; the completion-port count is discarded.
                return availableThreads;
            }
        }

        /// <summary>
        /// 当前进程内最大可用线程数
        /// </summary>
        public static int MaxThreadNumByThreadPool
        {
            get
            {
                //获取ThreadPool
                int maxThreads;
                int completionPortThreads;
                ThreadPool.GetMaxThreads(out maxThreads, out  completionPortThreads);

                return maxThreads;
            }
        }

        /// <summary>
        /// 向线程池发送线程
        /// </summary>
        /// <param name="callback"></param>
        /// <returns></returns>
        public static bool ExecThreadPool(WaitCallback callback)
        {
            // Returns the result of QueueUserWorkItem. The callback later runs on a pool thread
            // with a null state.
            return ThreadPool.QueueUserWorkItem(callback);
        }

        /// <summary>
        /// 向线程池发送线程
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool ExecThreadPool(WaitCallback callback, object data)
        {
            // The data object reaches the callback as its state argument.
            return ThreadPool.QueueUserWorkItem(callback, data);
        }

        /// <summary>
        /// 当前线程名
        /// </summary>
        public static string ThreadName
        {
            get
            {
                Thread thread = Thread.CurrentThread;
                // Name is null unless the thread was given one.
                return thread.Name;
            }
        }

        /// <summary>
        /// 当前线程ID
        /// </summary>
        public static int ThreadID
        {
            get
            {
                Thread thread = Thread.CurrentThread;
                return thread.ManagedThreadId;
            }
        }

        /// <summary>
        /// 当前线程睡眠周期
        /// </summary>
        /// <param name="timeout"></param>
        public static void Sleep(int timeout)
        {
            Thread.Sleep(timeout);
        }

        /// <summary>
        /// 执行后台任务
        /// </summary>
        /// <param name="bgWorker"></param>
        public static void ExecBgWorker(BackgroundWorker bgWorker)
        {
            // RunWorkerAsync throws on a worker that is already running, so the call is ignored
            // while it is busy.
            if (!bgWorker.IsBusy)
            {
                bgWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 执行后台任务
        /// </summary>
        /// <param name="bgWorker"></param>
        /// <param name="data"></param>
        public static void ExecBgWorker(BackgroundWorker bgWorker, object data)
        {
            // Same guard as above: while the worker is busy, the new data is dropped rather than
            // queued.
            if (!bgWorker.IsBusy)
            {
                bgWorker.RunWorkerAsync(data);
            }
        }

        /// <summary>
        /// 停止并取消后台任务
        /// </summary>
        /// <param name="bgWorker"></param>
        public static  void CancelBgWorker(BackgroundWorker bgWorker)
        {
            //若不支持取消 则 强制支持
            if (!bgWorker.WorkerSupportsCancellation)
            {
                // CancelAsync throws unless cancellation is supported, so the flag is switched on
                // first. The work routine still has to check CancellationPending to stop.
                bgWorker.WorkerSupportsCancellation = true;
            }
            //发出停止请求
            bgWorker.CancelAsync();
        }

        /// <summary>
        /// 后台线程汇报进度
        /// </summary>
        /// <param name="bgWorker"></param>
        /// <param name="progress"></param>
        public static void ReportBgWorker(BackgroundWorker bgWorker, int progress)
        {
            //若不支持报告进度 则 强制支持
            if (!bgWorker.WorkerReportsProgress)
            {
                // ReportProgress throws unless progress reporting is enabled, so the flag is
                // switched on before the report. The progress value is passed through unchanged.
                bgWorker.WorkerReportsProgress = true;
            } 
            //发出进度报告
            bgWorker.ReportProgress(progress);

        }

        /// <summary>
        /// 后台线程汇报进度
        /// </summary>
        /// <param name="bgWorker"></param>
        /// <param name="progress"></param>
        /// <param name="state"></param>
        public static void ReportBgWorker(BackgroundWorker bgWorker, int progress, object state)
        {
            //若不支持报告进度 则 强制支持
            if (!bgWorker.WorkerReportsProgress)
            {
                // Same enabling step as above. The state reaches the ProgressChanged handler as
                // UserState alongside the percentage.
                bgWorker.WorkerReportsProgress = true;
            } 
            //发出进度报告
            bgWorker.ReportProgress(progress, state);
        }

        /// <summary>
        /// Signature run by the parameterless marshalling overload.
        /// </summary>
        public delegate void CallHandler();

        /// <summary>
        /// Signature run by the data overload; it receives the caller's object[] as one argument.
        /// </summary>
        public delegate void CallHandlerData(object[] datas);
    }
}
