/*
 * Runs a callback for a control on its UI thread, going through Invoke or BeginInvoke when called
 * from another thread and calling it directly otherwise. The callback is silently dropped if the
 * control is disposed or the call throws.
 */
using System.Windows.Forms;
using log4net;


namespace Zenvitor.ScreenRecorder
{
    public static class ControlExtensions
    {
        private static ILog log = LogManager.GetLogger(typeof(ControlExtensions));


        public static void SafeInvokeCallback(this Control ctrl, MethodInvoker callback)
        {
            if (ctrl.IsDisposed)
            {
                return;
            }

            try
            {
                if (ctrl.InvokeRequired)
                {
                    ctrl.Invoke(callback);
                }
                else
                {
                    callback();
                }
            }
            catch
            {
                // 直购 应用程序已进入关闭流程
            }
        }

        /// <summary>
        /// Same as SafeInvokeCallback, but called as a plain static method instead of an extension.
        /// </summary>
        public static void SafeInvokeControlCallback(Control ctrl, MethodInvoker callback)
        {
            if (ctrl.IsDisposed)
            {
                return;
            }

            try
            {
                if (ctrl.InvokeRequired)
                {
                    ctrl.Invoke(callback);
                }
                else
                {
                    callback();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// From another thread this returns without waiting, so an exception thrown later inside
        /// the callback is not caught here. On the UI thread the callback runs synchronously.
        /// </summary>
        public static void SafeBeginInvokeCallback(this Control ctrl, MethodInvoker callback)
        {
            if (ctrl.IsDisposed)
            {
                return;
            }

            try
            {
                if (ctrl.InvokeRequired)
                {
                    ctrl.BeginInvoke(callback);
                }
                else
                {
                    callback();
                }
            }
            catch
            {
            }
        }
    }
}
