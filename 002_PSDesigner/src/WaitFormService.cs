using System;
using System.Management;
using System.Threading;

namespace PSDesigner
{
    /// <summary>
    /// Process-wide single instance that shows one progress popup on a separate UI thread, so the
    /// popup keeps painting while the caller's thread is busy.
    /// </summary>
    public class WaitFormService
    {
        private static WaitFormService _instance;//单例保存WaitForm类的对象。
        private Thread waitThread;//线程对象
        private static readonly object syncLock = new object();//锁对象
        public FormProgress waitForm;
        private volatile bool shown;//等待窗口已在其线程上显示完毕

        /// <summary>
        /// 生成并显示一个等待窗口。
        /// </summary>
        /// <returns>无返回值。</returns>
        public static void CreateWaitForm(string message)
        {
            WaitFormService.Instance.CreateForm(message);
        }

        /// <summary>
        /// 关闭当前程序中唯一的等待窗口并释放其所有占有资源。
        /// </summary>
        /// <returns>无返回值。</returns>
        public static void CloseWaitForm()
        {
            WaitFormService.Instance.CloseForm();
        }

        /// <summary>
        /// 获取当前程序中唯一的等待窗口实例。
        /// </summary>
        public static WaitFormService Instance//单例属性
        {
            get
            {
                // The lock is checked twice so that concurrent first calls still create only one
                // instance.
                if (_instance == null)
                {
                    lock (syncLock)
                    {
                        if (_instance == null)
                        {
                            _instance = new WaitFormService();
                        }
                    }
                }
                return _instance;
            }
        }
        //提供私有的构造方法
        private WaitFormService()
        {

        }
        

        /// <summary>
        /// 在一个新的线程中是创建一个等待窗口，
        /// 这里使用新的线程，是担心如果阻塞
        /// 用户界面主线程的话可能对力更新到UI造
        /// 成影响。
        /// </summary>
        /// <returns></returns>
        public void CreateForm(string message)
        {
            //我么新开线程运行对象，所以在这里new WaitForm
            shown = false;
            waitForm = null;
            waitThread = new Thread(
                new ThreadStart(() => 
                {
                    if (message == null || message == "")
                    {
                        waitForm = new FormProgress();
                    }
                    else
                    {
                        waitForm = new FormProgress(message);
                    }
                    // The form is created and run on the new thread, so its handle, and therefore
                    // the target of Invoke, belongs to that thread.
                    waitForm.Shown += delegate { shown = true; };
                    System.Windows.Forms.Application.Run(waitForm);
                }));
            // A background thread does not keep the process alive if the popup is never closed.
            waitThread.IsBackground = true;
            // Each call starts a new thread and overwrites waitThread and waitForm, so CloseForm
            // reaches only the latest popup.
            waitThread.Start();
        }

        /// <summary>
        /// 在一个单独的线程中关闭等待窗口。
        /// </summary>
        public void CloseForm()
        {
            if(waitThread != null)
            {
                try
                {
                    // The popup is created and shown on the other thread; closed before it has
                    // shown, it would be disposed while that thread still shows it. A close right
                    // after create waits for it, up to 10 s. Any exception here is caught,
                    // including the case where the form still does not exist.
                    for (int i = 0; i < 1000 && !shown; i++)
                    {
                        Thread.Sleep(10);
                    }
                    waitForm.MyClose();
                    waitForm.Dispose();
                }
                catch (Exception)
                { }
            }
        }
    }
}
