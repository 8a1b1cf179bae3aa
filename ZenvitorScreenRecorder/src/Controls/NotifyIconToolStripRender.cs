namespace Zenvitor.ScreenRecorder.Controls
{
    /// <summary>
    /// Tray icon menu: the same popup menu look as the main window's menus.
    /// </summary>
    public class NotifyIconToolStripRender : MainToolstripRender
    {
    }
}
