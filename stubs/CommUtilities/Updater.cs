// Stand-in for the update server client (Zenvitor.CommUtilities.Updater): there is no update
// server here, so every check answers that no update is available.
using System.Drawing;
using System.Windows.Forms;

namespace Zenvitor.CommUtilities
{
    public static class Updater
    {
        public static bool DisplayPromptWindow { get; set; }
        public static string DisplayLanguage { get; set; }
        public static int ReimderLaterInterval { get; set; }
        public static Icon Icon { get; set; }

        // Returns whether an update is available; the prompt, when asked for, says there is none.
        public static bool Check(Form owner, string commonName, string appType, string appName)
        {
            if (DisplayPromptWindow)
            {
                MessageBox.Show(owner, appName + ": no update is available.", appName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return false;
        }
    }
}
