/*
 * Describes one hotkey for RegisterHotkeys: a key string such as "Ctrl + F9", where empty or
 * "None" means skip, the handler to run, and registeredOK, which RegisterHotkeys sets after each
 * attempt.
 */
using System.Windows.Forms;
using Zenvitor.WinAPI;

namespace Zenvitor.ScreenRecorder
{
    public class HotkeyInfo
    {
        public string Name { get; set; }
        public string ShowingText { get; set; }
        public string Key { get; set; }
        public HotKeyHandler Handler { get; set; }
        public bool registeredOK = false;
        public HotkeyInfo(string name, string showingText, string key, HotKeyHandler handler = null)
        {
            this.Name = name;
            this.ShowingText = showingText;
            this.Key = key;
            this.Handler = handler;
        }
    }
}
