/*
 * Keeps the UI language consistent across Lang, AppConfig.AppLanguage and a language menu.
 * Initilize loads the language list and picks the current language through CheckCurrentLanguage. A
 * click on the menu built by LoadUILangItems calls ChangeLanguage, which saves the choice to
 * config and Lang and raises LanguageChanged so listeners can refresh their text. CurLangInfo
 * stays null if loading found nothing or failed.
 */
using System;
using System.Windows.Forms;
using Zenvitor.CommUtilities;
using log4net;

namespace Zenvitor.ScreenRecorder
{
    static class LangProcessor
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LangProcessor));

        /// <summary>
        /// Null until Initilize finds a language, or until the first ChangeLanguage call.
        /// </summary>
        public static LangInfo CurLangInfo { get; private set; }
        public delegate void LangChangedEventHandler();
        /// <summary>
        /// The empty starting handler lets the event be raised without a null check.
        /// </summary>
        public static event LangChangedEventHandler LanguageChanged = delegate() {};

        /// <summary>
        /// Meant to run before the menu is built, since both CheckCurrentLanguage and
        /// LoadUILangItems read Lang.LangInfos. Exceptions are logged.
        /// </summary>
        public static void Initilize()
        {
            try
            {
                Lang.Init("", true);
                if (Lang.LangInfos == null || Lang.LangInfos.Length == 0)
                {
                    log.WarnFormat("No lang info loaded.");
                    return;
                }

                CurLangInfo = CheckCurrentLanguage();
                if (CurLangInfo != null)
                {
                    Lang.CurrentLanguageName = CurLangInfo.LanguageName;
                }
                else
                {
                    log.ErrorFormat("Failed to get lang info, setting is {0}.", AppConfig.AppLanguage);
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error in initialize language, {0}.", ex.Message);
            }
        }

        /// <summary>
        /// Does nothing for null or for the language already current. When CurLangInfo is null, any
        /// non-null info is applied. The steps run in order, so a throw part way leaves the earlier
        /// ones done.
        /// </summary>
        public static void ChangeLanguage(LangInfo info)
        {
            if (info == null || (CurLangInfo != null && CurLangInfo.LanguageName == info.LanguageName))
            {
                return;
            }
            try
            {
                AppConfig.AppLanguage = info.LanguageName;
                Lang.CurrentLanguageName = info.LanguageName;
                CurLangInfo = info;
                LanguageChanged();
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error in changing language, {0}, {1}.", info.LanguageName, ex.Message);
            }
        }

        /// <summary>
        /// Adds one item per LangInfo, with the LangInfo in Tag for the click handler. It uses the
        /// 2x image when DpiProcessor.Scaled is set, and the parent menu shows the image of the
        /// checked item.
        /// </summary>
        public static void LoadUILangItems(ToolStripMenuItem langMenu)
        {
            if (langMenu == null)
            {
                return;
            }

            langMenu.ImageScaling = ToolStripItemImageScaling.None;
            LangInfo[] langInfos = Lang.LangInfos;
            if (langInfos != null)
            {
                foreach (LangInfo info in langInfos)
                {
                    Controls.ToolStripMenuItemEx item = new Controls.ToolStripMenuItemEx();
                    item.Text = info.DisplayName;
                    item.Image = DpiProcessor.Scaled ? info.Image2x : info.Image;
                    item.Tag = info;
                    item.ImageScaling = ToolStripItemImageScaling.SizeToFit;
                    item.Checked = (AppConfig.AppLanguage == info.LanguageName);
                    item.Click += new EventHandler(OnLangMenuItemClicked);
                    if (item.Checked)
                    {
                        langMenu.Image = item.Image;
                    }
                    item.ForeColor = ResMgr.Table.MenuItemNormalForeColor;
                    langMenu.DropDownItems.Add(item);
                }
            }
        }

        /// <summary>
        /// After switching, moves the check mark in the parent's drop-down to the clicked item and
        /// copies that item's image to the parent.
        /// </summary>
        private static void OnLangMenuItemClicked(object sender, EventArgs e)
        {
            ToolStripMenuItem langMenuItem = sender as ToolStripMenuItem;
            if (langMenuItem == null)
            {
                return;
            }

            LangInfo info = langMenuItem.Tag as LangInfo;
            if (info == null)
            {
                return;
            }

            AppConfig.AppLanguage = info.LanguageName;
            ChangeLanguage(info);

            ToolStripMenuItem parentLangMenuItem = langMenuItem.OwnerItem as ToolStripMenuItem;
            if (parentLangMenuItem != null)
            {
                foreach (ToolStripMenuItem item in parentLangMenuItem.DropDownItems)
                {
                    item.Checked = (item == langMenuItem);
                }
                parentLangMenuItem.Image = langMenuItem.Image;
            }
        }

        /// <summary>
        /// Prefers the configured language, then "English", then the first entry. For example, an
        /// empty setting with [Chinese, English] gives English. A setting missing from a list
        /// without English gives the first entry. Null entries are skipped in the search.
        /// </summary>
        private static LangInfo CheckCurrentLanguage()
        {
            if(Lang.LangInfos == null || Lang.LangInfos.Length == 0)
            {
                return null;
            }

            bool langEmpty = String.IsNullOrEmpty(AppConfig.AppLanguage);
            LangInfo defaultLangInfo = null;
            foreach (LangInfo info in Lang.LangInfos)
            {
                if (info == null)
                {
                    continue;
                }
                if (!langEmpty && info.LanguageName == AppConfig.AppLanguage)
                {
                    return info;
                }
                if (info.LanguageName == "English")
                {
                    defaultLangInfo = info;
                }
            }
            if (defaultLangInfo != null)
            {
                // The fallback choice is written back to config, so a later lookup finds a direct
                // match.
                AppConfig.AppLanguage = defaultLangInfo.LanguageName;
                return defaultLangInfo;
            }
            AppConfig.AppLanguage = Lang.LangInfos[0].LanguageName;
            return Lang.LangInfos[0];
        }
    }
}
