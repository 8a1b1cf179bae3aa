/*
 * Registers global hotkeys with Win32 against one window and dispatches WM_HOTKEY messages to
 * their handlers. RegisterHotkeys turns each key string into modifier flags and a key code,
 * registers it under a numeric id, and maps that id to its handler. The window must pass its
 * messages to HandleMessages, which finds the handler by the WParam id. UnRegisterHotkeys uses the
 * stored window handle and id map, so it belongs after RegisterHotkeys for the same window. Key
 * strings that failed are collected for GetFailedKeyNames.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using Zenvitor.WinAPI;

using log4net;
using GarbeNor.MouseHook;

namespace Zenvitor.ScreenRecorder
{
    public class HotkeyProcessor
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(HotkeyProcessor));

        /// <summary>
        /// Set by RegisterHotkeys and reset by UnRegisterHotkeys; RegisterHotKey and
        /// UnRegisterHotkeys both use it.
        /// </summary>
        private static IntPtr hotkeyHwnd = IntPtr.Zero;
        /// <summary>
        /// Starts at 1 and advances only after a successful registration. It is never reset, so ids
        /// stay distinct across repeated register and unregister cycles.
        /// </summary>
        private static int hotKeyCounter = 1;

        [Flags()]
        private enum Modifiers
        {
            /// <summary>
            /// The values match the Win32 MOD_ flags that User32.RegisterHotKey expects.
            /// </summary>
            MOD_ALT = 0x00000001,
            MOD_CONTROL = 0x00000002,
            MOD_SHIFT = 0x00000004,
            MOD_WIN = 0x00000008
        }

        private HotkeyProcessor()
        { }

        private static List<string> failedKeys = new List<string>();
        private static bool HasFailedKeys
        {
            get { return failedKeys.Count > 0; }
        }
        /// <summary>
        /// Wraps each failed key as a quoted line: ["Ctrl + F9"] gives "\" Ctrl + F9 \" \n".
        /// </summary>
        public static string GetFailedKeyNames()
        {
            string str = "";
            for (int i = 0; i < failedKeys.Count; i++)
            {
                str += "\" ";
                str += failedKeys[i];
                str += " \" \n";
            }
            return str;
        }

        /// <summary>
        /// Keys are the ids given to User32.RegisterHotKey; a value may be a null handler, which
        /// HandleMessages then skips.
        /// </summary>
        private static Dictionary<int, HotKeyHandler> keyHandlers = new Dictionary<int, HotKeyHandler>();
        /// <summary>
        /// Returns false if any listed key fails to register; skipped entries do not count. An
        /// exception is logged, leaves that entry's registeredOK unchanged, and the loop goes on.
        /// </summary>
        public static bool RegisterHotkeys(IntPtr hwnd, List<HotkeyInfo> hotkeyInfoList)
        {
            hotkeyHwnd = hwnd;
            failedKeys.Clear();

            bool ret = true;
            foreach (HotkeyInfo info in hotkeyInfoList)
            {
                if (String.IsNullOrEmpty(info.Key) || info.Key == "None")
                {
                    continue;
                }

                try
                {
                    if (!RegisterHotKey(
                            GetHotkeyModifiersFromString(info.Key),
                            GetHotkeyFromString(info.Key),
                            info.Handler))
                    {
                        failedKeys.Add(info.Key);
                        ret = false;
                        info.registeredOK = false;
                    }
                    else
                    {
                        info.registeredOK = true;
                    }
                }
                catch (Exception e)
                {
                    log.ErrorFormat("Failed while regis hotkey, {0}, {1}.", info.Key, e.Message);
                }

            }
            return ret;
        }

        /// <summary>
        /// The map is cleared and the handle reset even if unregistering throws part way.
        /// </summary>
        public static void UnRegisterHotkeys()
        {
            try
            {
                foreach (KeyValuePair<int, HotKeyHandler> i in keyHandlers)
                {
                    User32.UnregisterHotKey(hotkeyHwnd, i.Key);
                }
            }
            catch (Exception e)
            {
                log.ErrorFormat("Failed while unregister hotkey, " + e.Message);
            }
            keyHandlers.Clear();

            hotkeyHwnd = IntPtr.Zero;
        }

        /// <summary>
        /// Returns true for every WM_HOTKEY, whether or not an id matches, and false for other
        /// messages. The handler runs on the calling thread while keyHandlers is locked.
        /// </summary>
        public static bool HandleMessages(ref Message m)
        {
            if (m.Msg == User32.WM_HOTKEY)
            {
                lock (keyHandlers)
                {
                    int index = (int)m.WParam;
                    if (keyHandlers.ContainsKey(index))
                    {
                        if (keyHandlers[index] != null)
                        {
                            keyHandlers[index]();
                        }
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// A case-insensitive substring search over the whole key string: "Ctrl + Alt + F9" gives
        /// Control | Alt. Win maps to Keys.LWin, which RegisterHotKey turns into MOD_WIN.
        /// </summary>
        public static Keys GetHotkeyModifiersFromString(string modifiersString)
        {
            Keys ret = Keys.None;
            if (!String.IsNullOrEmpty(modifiersString))
            {
                if (modifiersString.ToLower().Contains("alt"))
                {
                    ret |= Keys.Alt;
                }
                if (modifiersString.ToLower().Contains("ctrl"))
                {
                    ret |= Keys.Control;
                }
                if (modifiersString.ToLower().Contains("shift"))
                {
                    ret |= Keys.Shift;
                }
                if (modifiersString.ToLower().Contains("win"))
                {
                    ret |= Keys.LWin;
                }
            }
            return ret;
        }

        /// <summary>
        /// Parses only the trimmed text after the last '+' as a Keys name: "Ctrl + Shift + F9"
        /// gives Keys.F9. Enum.Parse is case-sensitive here, so an unknown or wrongly cased name is
        /// logged and gives Keys.None.
        /// </summary>
        public static Keys GetHotkeyFromString(string hotkey)
        {
            Keys ret = Keys.None;
            if (!String.IsNullOrEmpty(hotkey))
            {
                // A '+' at position 0 is not treated as a separator.
                if (hotkey.LastIndexOf('+') > 0)
                {
                    hotkey = hotkey.Remove(0, hotkey.LastIndexOf('+') + 1).Trim();
                }

                try
                {
                    ret = (Keys)Enum.Parse(typeof(Keys), hotkey);
                }
                catch (Exception e)
                {
                    log.ErrorFormat("Failed to parse hotkey, {0}, {1}.", hotkey, e.Message);
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns false without calling Win32 when no key code was parsed, which makes
        /// RegisterHotkeys record that key as failed.
        /// </summary>
        private static bool RegisterHotKey(Keys modifierKeyCode, Keys virtualKeyCode, HotKeyHandler handler)
        {
            if (virtualKeyCode == Keys.None)
            {
                return false;
            }

            uint modifiers = 0;
            // Keys.Alt, Keys.Control and Keys.Shift are modifier bits, so a masked test is enough.
            if ((modifierKeyCode & Keys.Alt) > 0)
            {
                modifiers |= (uint)Modifiers.MOD_ALT;
            }

            if ((modifierKeyCode & Keys.Control) > 0)
            {
                modifiers |= (uint)Modifiers.MOD_CONTROL;
            }

            if ((modifierKeyCode & Keys.Shift) > 0)
            {
                modifiers |= (uint)Modifiers.MOD_SHIFT;
            }

            // Keys.LWin is a key code and not a modifier flag, so it is read from the key code bits
            // and is kept whether or not Alt, Ctrl or Shift are also set.
            if ((modifierKeyCode & Keys.KeyCode) == Keys.LWin || (modifierKeyCode & Keys.KeyCode) == Keys.RWin)
            {
                modifiers |= (uint)Modifiers.MOD_WIN;
            }

            // hotKeyCounter is the hotkey id; Windows later sends it as the WParam of WM_HOTKEY.
            if (!User32.RegisterHotKey(hotkeyHwnd, hotKeyCounter, modifiers, (uint)virtualKeyCode))
            {
                log.WarnFormat("Couldn't register hotkey modifier {0} virtualKeyCode {1}", modifierKeyCode, virtualKeyCode);
                return false;
            }

            log.DebugFormat("Hotkey registered, window {0}, modifiers {1}, key {2}.", hotkeyHwnd.ToString(), modifiers.ToString(), virtualKeyCode.ToString());
            // The post-increment stores the handler under the id just registered, and then moves
            // the counter on for the next one.
            keyHandlers.Add(hotKeyCounter++, handler);
            return true;
        }
    }
}
