/*
 * Extension methods run a callback on the form's UI thread. From another thread they use Invoke,
 * which waits, or BeginInvoke, which queues. On the UI thread they call the callback directly.
 * Exceptions raised here, including the callback's own on the direct path, are caught and
 * discarded.
 */
using System.Windows.Forms;
using log4net;


namespace Zenvitor.ScreenRecorder
{
    public static class FormExt
    {
        static ILog log = LogManager.GetLogger(typeof(FormExt));

        public static void SafeInvokeCallback(this Form form, FormCallback callback)
        {
            try
            {
                if (form.InvokeRequired)
                {
                    // Invoke blocks the calling thread until the callback finishes on the UI
                    // thread.
                    form.Invoke(callback);
                }
                else
                {
                    callback.Invoke();
                }
            }
            catch
            {

            }
        }



        public static void SafeBeginInvokeCallback(this Form form, FormCallback callback)
        {
            try
            {
                if (form.InvokeRequired)
                {
                    // BeginInvoke returns at once, so an exception thrown later by the queued
                    // callback is not caught by this method.
                    form.BeginInvoke(callback);
                }
                else
                {
                    callback.Invoke();
                }
            }
            catch
            {

            }
        }
    }
}
