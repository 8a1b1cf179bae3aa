/*
 * Centers a form on its owner when the owner exists, is visible and is not minimized, and
 * otherwise on the screen. It only sets StartPosition, so call it before showing the form.
 */
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder
{
    internal static class FormExtensions
    {
        public static void CenterToOwner(this Form form)
        {
            Form parentWindow = form.Owner;

            if (parentWindow != null && parentWindow.Visible && parentWindow.WindowState != FormWindowState.Minimized)
            {
                form.StartPosition = FormStartPosition.CenterParent;
            }
            else
            {
                form.StartPosition = FormStartPosition.CenterScreen;
            }
        }
    }
}
