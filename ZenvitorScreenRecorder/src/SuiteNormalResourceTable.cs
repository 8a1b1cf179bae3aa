/*
 * Supplies the screen recorder's fixed look as one implementation of IResourceTable. Each property
 * getter returns either a hard-coded Color or an Image or Icon read from a generated resource
 * class. The class has no fields and keeps no state, so getters can be called in any order and any
 * number of times. Colors form a dark blue-gray header, light gray list and blue accent scheme.
 * Images come mostly from Resource.ResourcePro; the logos and the application icons come from
 * ResourceSuite, and a few dialog and task images come from Properties.Resources. Many properties
 * share one resource or one color value, so editing a single resource or RGB triple can change
 * several parts of the UI at once.
 */
using System.Drawing;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// With no access modifier the class is internal, so code outside its assembly can use an
    /// instance only through an IResourceTable reference. Nothing is cached: every call runs its
    /// getter again, and for colors that means a new Color value built by Color.FromArgb.
    /// </summary>
    class SuiteNormalResourceTable : IResourceTable
    {
        #region IResourceTable 成员

        /// <summary>
        /// 主窗口标题文字颜色
        /// </summary>
        public Color MainWinTitleColor
        {
            // Color.FromArgb with three arguments makes a fully opaque color (alpha 255). Each
            // channel must stay within 0–255 or the call throws ArgumentException, so any edited
            // triple in this class must keep that range. The three near-equal channels give a
            // neutral mid gray.
            get { return Color.FromArgb(141, 142, 143); }
        }

        /// <summary>
        /// 主窗口头部顶部边框颜色
        /// </summary>
        public Color MainWinHeaderTopColor
        {
            // The top border (65,73,84) is lighter than the header background below it (34,44,56)
            // by 31, 29 and 28 on the three channels, and that gap is what makes the edge line
            // visible. Moving the two triples closer together would hide the line.
            get { return Color.FromArgb(65, 73, 84); }
        }

        /// <summary>
        /// 主窗口头部背景颜色
        /// </summary>
        public Color MainWinHeaderBackColor
        {
            // The same (34,44,56) triple is repeated in both gradient properties and in both popup
            // header properties. Each one is a separate FromArgb call, so they are equal only by
            // value. Changing the header color here leaves the other four unchanged.
            get { return Color.FromArgb(34, 44, 56); }
        }

        /// <summary>
        /// 主窗口头部背景渐变开始颜色
        /// </summary>
        public Color MainWinHeaderBackGradientColorStart
        {
            // Start and end both equal the header background, so a linear gradient built from this
            // pair paints a flat fill. A visible gradient appears only once the two triples
            // differ.
            get { return Color.FromArgb(34, 44, 56); }
        }

        /// <summary>
        /// 主窗口头部背景渐变结束颜色
        /// </summary>
        public Color MainWinHeaderBackGradientColorEnd
        {
            get { return Color.FromArgb(34, 44, 56); }
        }

        /// <summary>
        /// 主窗口头部按钮颜色
        /// </summary>
        public Color MainWinHeaderForeColor
        {
            // The value 153 on all channels gives a mid gray that stands out against the dark
            // (34,44,56) header behind it.
            get { return Color.FromArgb(153, 153, 153); }
        }

        /// <summary>
        /// 弹出窗口头部顶部边框颜色
        /// </summary>
        public Color PopupWinHeaderTopColor
        {
            // The popup header's top border equals its own background (34,44,56). Unlike the main
            // window, which uses a lighter (65,73,84) top line, the popup header therefore shows
            // no separate top edge.
            get { return Color.FromArgb(34, 44, 56); }
        }

        /// <summary>
        /// 弹出窗口头部背景颜色
        /// </summary>
        public Color PopupWinHeaderBackColor
        {
            get { return Color.FromArgb(34, 44, 56); }
        }

        /// <summary>
        /// 弹出窗口头部按钮颜色
        /// </summary>
        public Color PopupWinHeaderForeColor
        {
            // Color.White is a named known color. Under System.Drawing equality it does not equal
            // Color.FromArgb(255, 255, 255), even though the RGB values match. Code that compares
            // colors from this class with == or Equals should compare ToArgb() values instead.
            get { return Color.White; }
        }

        /// <summary>
        /// 弹出窗口背景颜色
        /// </summary>
        public Color PopupWinBackColor
        {
            get { return Color.White; }
        }

        /// <summary>
        /// 弹出窗口底部背景颜色
        /// </summary>
        public Color PopupWinBottomBackColor
        {
            // The bottom strip (247,250,255) is a near-white leaning slightly toward blue. It is
            // set apart from the pure white popup body returned by PopupWinBackColor.
            get { return Color.FromArgb(247, 250, 255); }
        }

        /// <summary>
        /// 主窗口主菜单区背景渐变开始颜色
        /// </summary>
        public Color MainMenuBackGradientColorStart
        {
            // The menu gradient also uses one triple for both ends, and that triple is
            // MainMenuNormalBackColor as well. The menu strip and an idle menu item therefore draw
            // in one flat blue.
            get { return Color.FromArgb(84, 170, 212); }
        }

        /// <summary>
        /// 主窗口主菜单区背景渐变结束颜色
        /// </summary>
        public Color MainMenuBackGradientColorEnd
        {
            get { return Color.FromArgb(84, 170, 212); }
        }

        /// <summary>
        /// 主菜单（正常状态）背景颜色
        /// </summary>
        public Color MainMenuNormalBackColor
        {
            get { return Color.FromArgb(84, 170, 212); }
        }

        /// <summary>
        /// 主菜单（鼠标悬停状态）背景颜色
        /// </summary>
        public Color MainMenuHoverBackColor
        {
            // The hover shade is the normal menu blue (84,170,212) scaled by about 0.85 per
            // channel: 84×0.85≈71, 170×0.85≈144 and 212×0.85≈180. Using the same ratio keeps hover
            // a darker version of the same hue if the base blue changes.
            get { return Color.FromArgb(71, 144, 180); }
        }

        /// <summary>
        /// 主菜单（鼠标按下状态）背景颜色
        /// </summary>
        public Color MainMenuDownBackColor
        {
            // The pressed shade is about 0.92 of the normal blue: 84×0.92≈77, 170×0.92≈156 (here
            // 157) and 212×0.92≈195 (here 196). It sits between normal and hover, so a pressed
            // item is lighter than a hovered one.
            get { return Color.FromArgb(77, 157, 196); }
        }

        /// <summary>
        /// 主菜单（正常状态）文字颜色
        /// </summary>
        public Color MainMenuNormalForeColor
        {
            // All three menu text states return white, so menu text does not change with mouse
            // state. Only the three background colors above tell normal, hover and down apart.
            get { return Color.White; }
        }

        /// <summary>
        /// 主菜单（鼠标悬停状态）文字颜色
        /// </summary>
        public Color MainMenuHoverForeColor
        {
            get { return Color.White; }
        }

        /// <summary>
        /// 主菜单（鼠标按下状态）文字颜色
        /// </summary>
        public Color MainMenuDownForeColor
        {
            get { return Color.White; }
        }

        /// <summary>
        /// 主菜单标题区箭头颜色
        /// </summary>
        public Color MainMenuArrowColor
        {
            // The arrow color (219,235,243) is a pale tint drawn on the (84,170,212) menu blue. It
            // is lighter than both separator colors that follow.
            get { return Color.FromArgb(219, 235, 243); }
        }

        /// <summary>
        /// 主窗口主菜单区顶部分隔线颜色
        /// </summary>
        public Color MainTopSeperatorColor
        {
            // The top separator (182,214,230) is bluer and darker than the bottom separator
            // (221,232,237), so the menu area has two different edge lines.
            get { return Color.FromArgb(182, 214, 230); }
        }

        /// <summary>
        /// 主窗口主菜单区底部分隔线颜色
        /// </summary>
        public Color MainBottomSeperatorColor
        {
            // The triple (221,232,237) is also returned by VideoRecordSeperatorColor and
            // FileListHeaderBottomBorderColor. Each is an independent literal, so a theme change
            // has to touch all three.
            get { return Color.FromArgb(221, 232, 237); }
        }

        /// <summary>
        /// 主窗口录像设置子菜单背景颜色
        /// </summary>
        public Color VideoRecordBackColor
        {
            // This is the same value as FileListEvenRowBackColor (245,247,248), so the record
            // settings panel matches the shading of the file list's even rows.
            get { return Color.FromArgb(245, 247, 248); }
        }

        /// <summary>
        /// 主窗口录像设置子菜单区底部分隔线颜色
        /// </summary>
        public Color VideoRecordSeperatorColor
        {
            get { return Color.FromArgb(221, 232, 237); }
        }

        /// <summary>
        /// 主窗口编辑器设置子菜单区顶部分隔线颜色
        /// </summary>
        public Color EditCfgSeperatorColor
        {
            // The config separator (51,139,190) is darker than the config background (57,155,212)
            // that follows. This gives a thin, darker line along the top of that area.
            get { return Color.FromArgb(51, 139, 190); }
        }

        /// <summary>
        /// 主窗口编辑器设置子菜单区背景颜色
        /// </summary>
        public Color EditCfgBackColor
        {
            get { return Color.FromArgb(57, 155, 212); }
        }

        /// <summary>
        /// 主窗口编辑器设置子菜单区选中背景颜色
        /// </summary>
        public Color EditCfgCheckedBackColor
        {
            // The checked background is about 0.84 of EditCfgBackColor on each channel:
            // 57×0.84≈48, 155×0.84≈130 (here 131) and 212×0.84≈178 (here 179). A checked item
            // therefore reads as a darker version of the panel color.
            get { return Color.FromArgb(48, 131, 179); }
        }

        /// <summary>
        /// 主窗口编辑器动作区顶部分隔线颜色
        /// </summary>
        public Color EditOperSeperatorColor
        {
            get { return Color.FromArgb(193, 194, 195); }
        }

        /// <summary>
        /// 主窗口编辑器动作区背景颜色
        /// </summary>
        public Color EditOperBackColor
        {
            // EditOperBackColor and EditBackColor return the same (228,230,231) gray, so the
            // action area and the edit toolbar share one background. The two literals must be
            // changed together to stay matched.
            get { return Color.FromArgb(228, 230, 231); }
        }

        /// <summary>
        /// 主窗口编辑器动作区项目选中背景颜色
        /// </summary>
        public Color EditOperCheckedBackColor
        {
            // The checked action item uses the same (57,155,212) triple as EditCfgBackColor,
            // RegionSelectionBorderBaseColor and RegisterBenifitTitleColor.
            get { return Color.FromArgb(57, 155, 212); }
        }

        /// <summary>
        /// 主窗口编辑工具栏背景颜色
        /// </summary>
        public Color EditBackColor
        {
            get { return Color.FromArgb(228, 230, 231); }
        }

        /// <summary>
        /// 主窗口编辑工具栏边框颜色
        /// </summary>
        public Color EditBorderColor
        {
            // The toolbar border (56,155,213) differs from the (57,155,212) accent by one step in
            // red and in blue. That is too small to see side by side, but the two are separate
            // literals and compare unequal.
            get { return Color.FromArgb(56, 155, 213); }
        }

        /// <summary>
        /// 主窗口文件列表标题栏字体颜色
        /// </summary>
        public Color FileListHeaderForeColor
        {
            // The header text (102,102,102) is exactly twice the (51,51,51) row text on each
            // channel. This makes the column titles a lighter gray than the row contents.
            get { return Color.FromArgb(102, 102, 102); }
        }

        /// <summary>
        /// 主窗口文件列表标题栏背景颜色
        /// </summary>
        public Color FileListHeaderBackColor
        {
            get { return Color.FromArgb(241, 243, 244); }
        }

        /// <summary>
        /// 主窗口文件列表标题栏顶部边框颜色
        /// </summary>
        public Color FileListHeaderTopBorderColor
        {
            // The header's top border equals the header background (241,243,244). Only the bottom
            // border (221,232,237) and the column separators (210,211,212) show up as lines.
            get { return Color.FromArgb(241, 243, 244); }
        }

        /// <summary>
        /// 主窗口文件列表标题栏底部边框颜色
        /// </summary>
        public Color FileListHeaderBottomBorderColor
        {
            get { return Color.FromArgb(221, 232, 237); }
        }

        /// <summary>
        /// 主窗口文件列表标题栏分隔线颜色
        /// </summary>
        public Color FileListHeaderSeperatorColor
        {
            get { return Color.FromArgb(210, 211, 212); }
        }

        /// <summary>
        /// 主窗口文件列表偶数行背景颜色
        /// </summary>
        public Color FileListEvenRowBackColor
        {
            // Even rows use the light gray (245,247,248) and odd rows use white, which gives
            // alternating stripes. Both row kinds use the same (51,51,51) text, so they differ
            // only in background.
            get { return Color.FromArgb(245, 247, 248); }
        }

        /// <summary>
        /// 主窗口文件列表偶数行文字颜色
        /// </summary>
        public Color FileListEvenRowForeColor
        {
            get { return Color.FromArgb(51, 51, 51); }
        }

        /// <summary>
        /// 主窗口文件列表奇数行背景颜色
        /// </summary>
        public Color FileListOddRowBackColor
        {
            // Color.White here is the named known color. It does not equal FromArgb(255,255,255)
            // under Equals, so striping code comparing row colors should compare ToArgb() values.
            get { return Color.White; }
        }

        /// <summary>
        /// 主窗口文件列表奇数行文字颜色
        /// </summary>
        public Color FileListOddRowForeColor
        {
            get { return Color.FromArgb(51, 51, 51); }
        }

        /// <summary>
        /// 主窗口文件列表选中背景颜色
        /// </summary>
        public Color FileListNormalSelectedBackColor
        {
            // A selected row gets a pale blue background (231,242,247) and switches its text to
            // the (84,170,212) accent. That accent is the same triple used for the menu background
            // and the progress bar fill.
            get { return Color.FromArgb(231, 242, 247); }
        }

        /// <summary>
        /// 主窗口文件列表选中行文字颜色
        /// </summary>
        public Color FileListNormalSelectedForeColor
        {
            get { return Color.FromArgb(84, 170, 212); }
        }

        /// <summary>
        /// 主窗口文件列表编辑单元格背景颜色
        /// </summary>
        public Color FileListEditingCellBackColor
        {
            // The editing-cell pair and the editing-row pair below return identical values:
            // (178,217,236) background and (32,122,204) text. A cell being edited therefore does
            // not stand out from the rest of its row.
            get { return Color.FromArgb(178, 217, 236); }
        }

        /// <summary>
        /// 主窗口文件列表编辑单元格文字颜色
        /// </summary>
        public Color FileListEditingCellForeColor
        {
            get { return Color.FromArgb(32, 122, 204); }
        }

        /// <summary>
        /// 主窗口文件列表编辑行背景颜色
        /// </summary>
        public Color FileListEditingSelectedBackColor
        {
            get { return Color.FromArgb(178, 217, 236); }
        }

        /// <summary>
        /// 主窗口文件列表编辑行文字颜色
        /// </summary>
        public Color FileListEditingSelectedForeColor
        {
            get { return Color.FromArgb(32, 122, 204); }
        }

        /// <summary>
        /// 文件菜单正常项文本颜色
        /// </summary>
        public Color MenuItemNormalForeColor
        {
            // Normal and hover menu item text are both white. Hover is shown only through
            // MenuItemHoverBackColor.
            get { return Color.White; }
        }

        /// <summary>
        /// 文件菜单悬停项文本颜色
        /// </summary>
        public Color MenuItemHoverForeColor
        {
            get { return Color.White; }
        }

        /// <summary>
        /// 文件菜单悬停项背景颜色
        /// </summary>
        public Color MenuItemHoverBackColor
        {
            // The hover background (53,143,196) is darker than the popup menu background
            // (77,157,196) by 24 in red and 14 in green, with the same blue. That makes the
            // hovered item a deeper shade of the menu color.
            get { return Color.FromArgb(53, 143, 196); }
        }

        /// <summary>
        /// 文件菜单禁用项文本颜色
        /// </summary>
        public Color MenuItemDisabledForeColor
        {
            // Disabled text (163,200,221) is a muted blue that blends toward the menu background
            // rather than a gray.
            get { return Color.FromArgb(163, 200, 221); }
        }

        /// <summary>
        /// 文件菜单图标背景颜色
        /// </summary>
        public Color MenuItemImageBackColor
        {
            // The icon background (100,186,228) and the icon border (138,217,255) are both lighter
            // than the (77,157,196) popup menu background. The border is the lighter of the two.
            get { return Color.FromArgb(100, 186, 228); }
        }

        /// <summary>
        /// 文件菜单图标边框颜色
        /// </summary>
        public Color MenuItemImageBorderColor
        {
            get { return Color.FromArgb(138, 217, 255); }
        }

        /// <summary>
        /// 右键弹出菜单区边框颜色
        /// </summary>
        public Color PopupMenuBorderColor
        {
            get { return Color.FromArgb(137, 206, 239); }
        }

        /// <summary>
        /// 右键弹出菜单区背景颜色
        /// </summary>
        public Color PopupMenuBackColor
        {
            // The right-click menu background (77,157,196) is the same triple as
            // MainMenuDownBackColor, the pressed shade of the main menu.
            get { return Color.FromArgb(77, 157, 196); }
        }

        /// <summary>
        /// 右键弹出菜单区分隔线颜色
        /// </summary>
        public Color PopupMenuSeperatorColor
        {
            // The separator (120,181,210) is lighter than the (77,157,196) menu background it
            // divides, by 43, 24 and 14 on the three channels.
            get { return Color.FromArgb(120, 181, 210); }
        }

        /// <summary>
        /// 状态栏字体颜色
        /// </summary>
        public Color StatusbarNormalForeColor
        {
            // StatusbarSeperatorDarkColor returns this same (180,181,181) value. The light
            // separator (211,213,213) pairs with it to draw a two-tone divider.
            get { return Color.FromArgb(180, 181, 181); }
        }

        /// <summary>
        /// 状态栏高光字体颜色
        /// </summary>
        public Color StatusbarHighlightForeColor
        {
            get { return Color.FromArgb(84, 170, 212); }
        }

        /// <summary>
        /// 状态栏深色分割线颜色
        /// </summary>
        public Color StatusbarSeperatorDarkColor
        {
            get { return Color.FromArgb(180, 181, 181); }
        }

        /// <summary>
        /// 状态栏浅色分割线颜色
        /// </summary>
        public Color StatusbarSeperatorLightColor
        {
            get { return Color.FromArgb(211, 213, 213); }
        }

        /// <summary>
        /// 进度条背景颜色
        /// </summary>
        public Color ProgressBackColor
        {
            // The progress track (210,211,212) is the same gray as FileListHeaderSeperatorColor.
            // The filled part uses the (84,170,212) accent, and the text uses the (51,51,51) gray
            // shared with the file list rows.
            get { return Color.FromArgb(210, 211, 212); }
        }

        /// <summary>
        /// 进度条前景颜色
        /// </summary>
        public Color ProgressForeColor
        {
            get { return Color.FromArgb(84, 170, 212); }
        }

        /// <summary>
        /// 进度条文本颜色
        /// </summary>
        public Color ProgressTextColor
        {
            get { return Color.FromArgb(51, 51, 51); }
        }

        /// <summary>
        /// 区域选取工具边框基础颜色
        /// </summary>
        public Color RegionSelectionBorderBaseColor
        {
            // The same (57,155,212) triple is returned by RegisterBenifitTitleColor,
            // EditCfgBackColor and EditOperCheckedBackColor. Each is its own literal.
            get { return Color.FromArgb(57, 155, 212); }
        }

        /// <summary>
        /// 注册对话框Title1颜色
        /// </summary>
        public Color RegisterBenifitTitleColor
        {
            get { return Color.FromArgb(57, 155, 212); }
        }

        /// <summary>
        /// 窗口LOGO
        /// </summary>
        public Image HeaderIcon
        {
            // The window logo comes from ResourceSuite, not Resource.ResourcePro. LargeLogo and
            // the three Icon properties at the end read from ResourceSuite as well.
            get { return ResourceSuite.logo23; }
        }
        /// <summary>
        /// 窗口最小化（正常状态）
        /// </summary>
        public Image HeaderMinBtnNormal
        {
            // The header button images come in normal, hover and down sets for minimize, maximize,
            // restore, close and menu. Each state is a separate Resource.ResourcePro member, so
            // replacing one state's image leaves the other two untouched.
            get { return Resource.ResourcePro.min_normal; }
        }
        /// <summary>
        /// 窗口最小化（悬停状态）
        /// </summary>
        public Image HeaderMinBtnHover
        {
            get { return Resource.ResourcePro.min_hover; }
        }
        /// <summary>
        /// 窗口最小化（按下状态）
        /// </summary>
        public Image HeaderMinBtnDown
        {
            get { return Resource.ResourcePro.min_down; }
        }
        /// <summary>
        /// 窗口最大化（正常状态）
        /// </summary>
        public Image HeaderMaxBtnNormal
        {
            get { return Resource.ResourcePro.max_normal; }
        }
        /// <summary>
        /// 窗口最大化（悬停状态）
        /// </summary>
        public Image HeaderMaxBtnHover
        {
            get { return Resource.ResourcePro.max_hover; }
        }
        /// <summary>
        /// 窗口最大化（按下状态）
        /// </summary>
        public Image HeaderMaxBtnDown
        {
            get { return Resource.ResourcePro.max_down; }
        }
        /// <summary>
        /// 窗口还原（正常状态）
        /// </summary>
        public Image HeaderRestoreBtnNormal
        {
            get { return Resource.ResourcePro.restore_normal; }
        }
        /// <summary>
        /// 窗口还原（悬停状态）
        /// </summary>
        public Image HeaderRestoreBtnHover
        {
            get { return Resource.ResourcePro.restore_hover; }
        }
        /// <summary>
        /// 窗口还原（按下状态）
        /// </summary>
        public Image HeaderRestoreBtnDown
        {
            get { return Resource.ResourcePro.restore_down; }
        }
        /// <summary>
        /// 窗口关闭（正常状态）
        /// </summary>
        public Image HeaderCloseBtnNormal
        {
            get { return Resource.ResourcePro.close_normal; }
        }
        /// <summary>
        /// 窗口关闭（悬停状态）
        /// </summary>
        public Image HeaderCloseBtnHover
        {
            get { return Resource.ResourcePro.close_hover; }
        }
        /// <summary>
        /// 窗口关闭（按下状态）
        /// </summary>
        public Image HeaderCloseBtnDown
        {
            get { return Resource.ResourcePro.close_down; }
        }
        /// <summary>
        /// 窗口菜单（正常状态）
        /// </summary>
        public Image HeaderMenuBtnNormal
        {
            get { return Resource.ResourcePro.menu_normal; }
        }
        /// <summary>
        /// 窗口菜单（悬停状态）
        /// </summary>
        public Image HeaderMenuBtnHover
        {
            get { return Resource.ResourcePro.menu_hover; }
        }
        /// <summary>
        /// 窗口菜单（按下状态）
        /// </summary>
        public Image HeaderMenuBtnDown
        {
            get { return Resource.ResourcePro.menu_down; }
        }
        /// <summary>
        /// 头部的关闭按钮（正常状态）
        /// </summary>
        public Image HeaderPopupCloseBtnNormal
        {
            // The popup close and minimize buttons use their own popup_ resources, not the main
            // window's close and min images. The two window kinds can therefore have different
            // header buttons.
            get { return Resource.ResourcePro.popup_close_normal; }
        }
        /// <summary>
        /// 头部的关闭按钮（悬停状态）
        /// </summary>
        public Image HeaderPopupCloseBtnHover
        {
            get { return Resource.ResourcePro.popup_close_hover; }
        }
        /// <summary>
        /// 头部的关闭按钮（按下状态）
        /// </summary>
        public Image HeaderPopupCloseBtnDown
        {
            get { return Resource.ResourcePro.popup_close_down; }
        }
        /// <summary>
        /// 弹出窗口头部的最小化按钮（正常状态）
        /// </summary>
        public Image HeaderPopupMinBtnNormal
        {
            get { return Resource.ResourcePro.popup_min_normal; }
        }
        /// <summary>
        /// 弹出窗口头部的最小化按钮（悬停状态）
        /// </summary>
        public Image HeaderPopupMinBtnHover
        {
            get { return Resource.ResourcePro.popup_min_hover; }
        }
        /// <summary>
        /// 弹出窗口头部的最小化按钮（按下状态）
        /// </summary>
        public Image HeaderPopupMinBtnDown
        {
            get { return Resource.ResourcePro.popup_min_down; }
        }
        /// <summary>
        /// 对话框中打对号标志
        /// </summary>
        public Image Checked
        {
            // The resource member is _checked because checked is a C# keyword and cannot be used
            // unprefixed as an identifier. The same applies to _lock, read by RegisterIcon.
            get { return Resource.ResourcePro._checked; }
        }

        /// <summary>
        /// Options returns the same options resource as all three MainMenuTools states.
        /// OptionsNormal and OptionsHover, further down, return the tools resource instead, so the
        /// two groups are not interchangeable. OptionsDown is the only one of these with a separate
        /// down image.
        /// </summary>
        public Image Options
        {
            get { return Resource.ResourcePro.options; }
        }

        public Image OptionsDown
        {
            get { return Resource.ResourcePro.options_down; }
        }
        /// <summary>
        /// 主界面主菜单图标（正常状态）
        /// </summary>
        public Image MainMenuRecordNormal
        {
            // All three record states return the same recorde resource, and Record16 returns it
            // too, so the main menu's record image does not change with mouse state. The same
            // one-image-for-all-states pattern repeats for audio input, screenshot, tools, share,
            // upload and help.
            get { return Resource.ResourcePro.recorde; }
        }
        /// <summary>
        /// 主界面主菜单图标（悬停状态）
        /// </summary>
        public Image MainMenuRecordHover
        {
            get { return Resource.ResourcePro.recorde; }
        }
        /// <summary>
        /// 主界面主菜单图标（按下状态）
        /// </summary>
        public Image MainMenuRecordDown
        {
            get { return Resource.ResourcePro.recorde; }
        }
        /// <summary>
        /// 主界面主菜单图标（正常状态）
        /// </summary>
        public Image MainMenuAudioInputNormal
        {
            get { return Resource.ResourcePro.audio_input; }
        }
        /// <summary>
        /// 主界面主菜单图标（悬停状态）
        /// </summary>
        public Image MainMenuAudioInputHover
        {
            get { return Resource.ResourcePro.audio_input; }
        }
        /// <summary>
        /// 主界面主菜单图标（按下状态）
        /// </summary>
        public Image MainMenuAudioInputDown
        {
            get { return Resource.ResourcePro.audio_input; }
        }
        /// <summary>
        /// 主界面主菜单图标（正常状态）
        /// </summary>
        public Image MainMenuScreenshotNormal
        {
            get { return Resource.ResourcePro.screenshot; }
        }
        /// <summary>
        /// 主界面主菜单图标（悬停状态）
        /// </summary>
        public Image MainMenuScreenshotHover
        {
            get { return Resource.ResourcePro.screenshot; }
        }
        /// <summary>
        /// 主界面主菜单图标（按下状态）
        /// </summary>
        public Image MainMenuScreenshotDown
        {
            get { return Resource.ResourcePro.screenshot; }
        }

        /// <summary>
        /// 主界面主菜单图标（正常状态）
        /// </summary>
        public Image MainMenuToolsNormal
        {
            get { return Resource.ResourcePro.options; }
        }
        /// <summary>
        /// 主界面主菜单图标（悬停状态）
        /// </summary>
        public Image MainMenuToolsHover
        {
            get { return Resource.ResourcePro.options; }
        }
        /// <summary>
        /// 主界面主菜单图标（按下状态）
        /// </summary>
        public Image MainMenuToolsDown
        {
            get { return Resource.ResourcePro.options; }
        }

        /// <summary>
        /// 主界面主菜单图标（正常状态）
        /// </summary>
        public Image MainMenuShareNormal
        {
            get { return Resource.ResourcePro.share; }
        }
        /// <summary>
        /// 主界面主菜单图标（悬停状态）
        /// </summary>
        public Image MainMenuShareHover
        {
            get { return Resource.ResourcePro.share; }
        }
        /// <summary>
        /// 主界面主菜单图标（按下状态）
        /// </summary>
        public Image MainMenuShareDown
        {
            get { return Resource.ResourcePro.share; }
        }

        /// <summary>
        /// 主界面主菜单图标（正常状态）
        /// </summary>
        public Image MainMenuUploadNormal
        {
            get { return Resource.ResourcePro.upload; }
        }
        /// <summary>
        /// 主界面主菜单图标（悬停状态）
        /// </summary>
        public Image MainMenuUploadHover
        {
            get { return Resource.ResourcePro.upload; }
        }
        /// <summary>
        /// 主界面主菜单图标（按下状态）
        /// </summary>
        public Image MainMenuUploadDown
        {
            get { return Resource.ResourcePro.upload; }
        }

        /// <summary>
        /// 主界面主菜单图标（正常状态）
        /// </summary>
        public Image MainMenuHelpNormal
        {
            get { return Resource.ResourcePro.help; }
        }
        /// <summary>
        /// 主界面主菜单图标（悬停状态）
        /// </summary>
        public Image MainMenuHelpHover
        {
            get { return Resource.ResourcePro.help; }
        }
        /// <summary>
        /// 主界面主菜单图标（按下状态）
        /// </summary>
        public Image MainMenuHelpDown
        {
            get { return Resource.ResourcePro.help; }
        }

        /// <summary>
        /// 主界面主菜单图标（正常状态）
        /// </summary>
        public Image MainMenuAppsNormal
        {
            // The apps entry provides only Normal and Hover; this class has no Down property for
            // it.
            get { return Resource.ResourcePro.apps; }
        }
        /// <summary>
        /// 主界面主菜单图标（悬停状态）
        /// </summary>
        public Image MainMenuAppsHover
        {
            get { return Resource.ResourcePro.apps; }
        }

        /// <summary>
        /// The volume trackbar images come as a horizontal (H) pair and a vertical (V) pair, each
        /// with a background and a thumb.
        /// </summary>
        public Image HVolumeTrackbarBackground
        {
            get { return Resource.ResourcePro.hvolume_trackbar_bkg; }
        }

        public Image HVolumeTrackbarThumb
        {
            get { return Resource.ResourcePro.hvolume_trackbar_thumb; }
        }

        public Image VVolumeTrackbarBackground
        {
            get { return Resource.ResourcePro.vvolume_trackbar_bkg; }
        }

        public Image VVolumeTrackbarThumb
        {
            get { return Resource.ResourcePro.vvolume_trackbar_thumb; }
        }

        /// <summary>
        /// Start, stop and pause each have 16 and 24 variants as distinct resources. Record16 has
        /// no 24 counterpart here and reuses the main menu's recorde image.
        /// </summary>
        public Image Start16
        {
            get { return Resource.ResourcePro.start16; }
        }

        public Image Start24
        {
            get { return Resource.ResourcePro.start24; }
        }

        public Image Stop16
        {
            get { return Resource.ResourcePro.stop16; }
        }

        public Image Stop24
        {
            get { return Resource.ResourcePro.stop24; }
        }

        public Image Pause16
        {
            get { return Resource.ResourcePro.pause16; }
        }

        public Image Pause24
        {
            get { return Resource.ResourcePro.pause24; }
        }

        public Image Record16
        {
            get { return Resource.ResourcePro.recorde; }
        }

        /// <summary>
        /// Edit returns record_edit, which is a different member from the edit resource used by
        /// FileOperEdit and FileMenuVideoEdit.
        /// </summary>
        public Image AddCamera
        {
            get { return Resource.ResourcePro.add_camera; }
        }

        public Image RemoveCamera
        {
            get { return Resource.ResourcePro.remove_camera; }
        }

        public Image Edit
        {
            get { return Resource.ResourcePro.record_edit; }
        }

        /// <summary>
        /// 编辑工具栏箭头按钮（正常状态）
        /// </summary>
        public Image EditArrowNormal
        {
            // Each drawing tool has a normal and a hover resource, with no down state. Some hover
            // images are reached from other properties too: EditFontLabel returns the same
            // edit_text_hover as EditTextHover.
            get { return Resource.ResourcePro.edit_arrow_normal; }
        }
        /// <summary>
        /// 编辑工具栏箭头按钮（悬停状态）
        /// </summary>
        public Image EditArrowHover
        {
            get { return Resource.ResourcePro.edit_arrow_hover; }
        }
        /// <summary>
        /// 编辑工具栏曲线箭头按钮（正常状态）
        /// </summary>
        public Image EditCurvedArrowNormal
        {
            get { return Resource.ResourcePro.edit_curvedarrow_normal; }
        }
        /// <summary>
        /// 编辑工具栏曲线箭头按钮（悬停状态）
        /// </summary>
        public Image EditCurvedArrowHover
        {
            get { return Resource.ResourcePro.edit_curvedarrow_hover; }
        }
        /// <summary>
        /// 编辑工具栏画笔按钮（正常状态）
        /// </summary>
        public Image EditBrushNormal
        {
            get { return Resource.ResourcePro.edit_brush_normal; }
        }
        /// <summary>
        /// 编辑工具栏画笔按钮（悬停状态）
        /// </summary>
        public Image EditBrushHover
        {
            get { return Resource.ResourcePro.edit_brush_hover; }
        }
        /// <summary>
        /// 编辑工具栏椭圆按钮（正常状态）
        /// </summary>
        public Image EditEllipseNormal
        {
            get { return Resource.ResourcePro.edit_ellipse_normal; }
        }
        /// <summary>
        /// 编辑工具栏椭圆按钮（悬停状态）
        /// </summary>
        public Image EditEllipseHover
        {
            get { return Resource.ResourcePro.edit_ellipse_hover; }
        }
        /// <summary>
        /// 编辑工具栏荧光笔按钮（正常状态）
        /// </summary>
        public Image EditHighlighterNormal
        {
            get { return Resource.ResourcePro.edit_highlighter_normal; }
        }
        /// <summary>
        /// 编辑工具栏荧光笔按钮（悬停状态）
        /// </summary>
        public Image EditHighlighterHover
        {
            get { return Resource.ResourcePro.edit_highlighter_hover; }
        }
        /// <summary>
        /// 编辑工具栏直线按钮（正常状态）
        /// </summary>
        public Image EditLineNormal
        {
            get { return Resource.ResourcePro.edit_line_normal; }
        }
        /// <summary>
        /// 编辑工具栏直线按钮（悬停状态）
        /// </summary>
        public Image EditLineHover
        {
            get { return Resource.ResourcePro.edit_line_hover; }
        }
        /// <summary>
        /// 编辑工具栏矩形按钮（正常状态）
        /// </summary>
        public Image EditRectNormal
        {
            get { return Resource.ResourcePro.edit_rect_normal; }
        }
        /// <summary>
        /// 编辑工具栏矩形按钮（悬停状态）
        /// </summary>
        public Image EditRectHover
        {
            get { return Resource.ResourcePro.edit_rect_hover; }
        }
        /// <summary>
        /// 编辑工具栏文本按钮（正常状态）
        /// </summary>
        public Image EditTextNormal
        {
            get { return Resource.ResourcePro.edit_text_normal; }
        }
        /// <summary>
        /// 编辑工具栏文本按钮（悬停状态）
        /// </summary>
        public Image EditTextHover
        {
            get { return Resource.ResourcePro.edit_text_hover; }
        }
        /// <summary>
        /// 编辑工具栏马赛克按钮（正常状态）
        /// </summary>
        public Image EditBlurNormal
        {
            // The blur button shows fuzzy when normal and fuzzy_white on hover. EditSmoothBlur
            // also returns fuzzy_white, while EditPixelate returns pixelate_white.
            get { return Resource.ResourcePro.fuzzy; }
        }
        /// <summary>
        /// 编辑工具栏马赛克按钮（悬停状态）
        /// </summary>
        public Image EditBlurHover
        {
            get { return Resource.ResourcePro.fuzzy_white; }
        }
        /// <summary>
        /// 编辑工具栏橡皮擦按钮（正常状态）
        /// </summary>
        public Image EditEraseNormal
        {
            get { return Resource.ResourcePro.edit_erase_normal; }
        }
        /// <summary>
        /// 编辑工具栏橡皮擦按钮（悬停状态）
        /// </summary>
        public Image EditEraseHover
        {
            get { return Resource.ResourcePro.edit_erase_hover; }
        }

        /// <summary>
        /// 编辑工具栏上一步操作按钮（正常状态）
        /// </summary>
        public Image EditUndoNormal
        {
            get { return Resource.ResourcePro.edit_undo_normal; }
        }
        /// <summary>
        /// 编辑工具栏上一步操作按钮（悬停状态）
        /// </summary>
        public Image EditUndoHover
        {
            get { return Resource.ResourcePro.edit_undo_hover; }
        }

        /// <summary>
        /// 编辑工具栏小箭头按钮（正常状态）
        /// </summary>
        public Image EditSmallNormal
        {
            // Small, middle and large each return one image for both states, so their images do
            // not change on hover.
            get { return Resource.ResourcePro.edit_small; }
        }
        /// <summary>
        /// 编辑工具栏小箭头按钮（悬停状态）
        /// </summary>
        public Image EditSmallHover
        {
            get { return Resource.ResourcePro.edit_small; }
        }
        /// <summary>
        /// 编辑工具栏中箭头按钮（正常状态）
        /// </summary>
        public Image EditMiddleNormal
        {
            get { return Resource.ResourcePro.edit_middle; }
        }
        /// <summary>
        /// 编辑工具栏中箭头按钮（悬停状态）
        /// </summary>
        public Image EditMiddleHover
        {
            get { return Resource.ResourcePro.edit_middle; }
        }
        /// <summary>
        /// 编辑工具栏大箭头按钮（正常状态）
        /// </summary>
        public Image EditLargeNormal
        {
            get { return Resource.ResourcePro.edit_large; }
        }
        /// <summary>
        /// 编辑工具栏大箭头按钮（悬停状态）
        /// </summary>
        public Image EditLargeHover
        {
            get { return Resource.ResourcePro.edit_large; }
        }

        /// <summary>
        /// 编辑工具栏字体标志图标
        /// </summary>
        public Image EditFontLabel
        {
            // This shares edit_text_hover with EditTextHover, so swapping that resource changes
            // both the font label and the text tool's hover look.
            get { return Resource.ResourcePro.edit_text_hover; }
        }
        /// <summary>
        /// 编辑工具栏马赛克模式模糊样式图标
        /// </summary>
        public Image EditSmoothBlur
        {
            get { return Resource.ResourcePro.fuzzy_white; }
        }
        /// <summary>
        /// 编辑工具栏马赛克模式像素样式图标
        /// </summary>
        public Image EditPixelate
        {
            get { return Resource.ResourcePro.pixelate_white; }
        }
        /// <summary>
        /// 编辑工具栏动作操作提示三角图标
        /// </summary>
        public Image EditOperTriangle
        {
            get { return Resource.ResourcePro.edit_oper_tri; }
        }

        /// <summary>
        /// 编辑工具栏编辑配置区提示三角标志
        /// </summary>
        public Image EditConfigTrigangle
        {
            // The edit_config_tri resource is also returned by ScreenshotDrawTriangle.
            // ScreenshotOperTriangle uses a separate edit_share_tri.
            get { return Resource.ResourcePro.edit_config_tri; }
        }

        /// <summary>
        /// 编辑工具栏―保存（正常状态）
        /// </summary>
        public Image EditSaveNormal
        {
            get { return Resource.ResourcePro.edit_save_normal; }
        }
        /// <summary>
        /// 编辑工具栏―保存（悬停状态）
        /// </summary>
        public Image EditSaveHover
        {
            get { return Resource.ResourcePro.edit_save_hover; }
        }
        /// <summary>
        /// 编辑工具栏―关闭（正常状态）
        /// </summary>
        public Image EditCancelNormal
        {
            get { return Resource.ResourcePro.edit_cancel_normal; }
        }
        /// <summary>
        /// 编辑工具栏―关闭（悬停状态）
        /// </summary>
        public Image EditCancelHover
        {
            get { return Resource.ResourcePro.edit_cancel_hover; }
        }
        /// <summary>
        /// 编辑工具栏―确认（正常状态）
        /// </summary>
        public Image EditOKNormal
        {
            get { return Resource.ResourcePro.edit_done_normal; }
        }
        /// <summary>
        /// 编辑工具栏―确认（悬停状态）
        /// </summary>
        public Image EditOKHover
        {
            get { return Resource.ResourcePro.edit_done_hover; }
        }

        /// <summary>
        /// 编辑工具栏配置按钮 按区域截图
        /// </summary>
        public Image EditScreenshot
        {
            get { return Resource.ResourcePro.edit_screenshot_normal; }
        }
        /// <summary>
        /// 编辑工具栏配置按钮 全屏
        /// </summary>
        public Image EditChooseFullScreen
        {
            // The full-screen and region choices here read sel_full_screen and
            // sel_original_screen. The record settings further down use the different full_screen
            // and select_region resources for similar choices.
            get { return Resource.ResourcePro.sel_full_screen; }
        }
        /// <summary>
        /// 编辑工具栏配置按钮 区域
        /// </summary>
        public Image EditChooseRegion
        {
            get { return Resource.ResourcePro.sel_original_screen; }
        }
        /// <summary>
        /// 编辑工具栏配置按钮 发送邮件
        /// </summary>
        public Image EditSendEmail
        {
            get { return Resource.ResourcePro.email; }
        }
        /// <summary>
        /// 编辑工具栏配置按钮 打印
        /// </summary>
        public Image EditPrint
        {
            get { return Resource.ResourcePro.print; }
        }
        /// <summary>
        /// 编辑工具栏配置按钮 复制
        /// </summary>
        public Image EditCopy
        {
            get { return Resource.ResourcePro.copypast; }
        }

        /// <summary>
        /// 3 秒数字 图标
        /// </summary>
        public Image RecourdCountdown3
        {
            // The four countdown properties map to one distinct resource each, for the digits 3,
            // 2, 1 and 0.
            get { return Resource.ResourcePro.record_countdown_3;; }
        }
        /// <summary>
        /// 2 秒数字 图标
        /// </summary>
        public Image RecourdCountdown2
        {
            get { return Resource.ResourcePro.record_countdown_2; }
        }
        /// <summary>
        /// 1 秒数字 图标
        /// </summary>
        public Image RecourdCountdown1
        {
            get { return Resource.ResourcePro.record_countdown_1; }
        }
        /// <summary>
        /// 0 秒数字 图标
        /// </summary>
        public Image RecourdCountdown0
        {
            get { return Resource.ResourcePro.record_countdown_0; }
        }

        /// <summary>
        /// 连接Webcam图标
        /// </summary>
        public Image ConnectWebcam
        {
            get { return Resource.ResourcePro.connect_webcam; }
        }

        /// <summary>
        /// 文件列表操作区 删除按钮
        /// </summary>
        public Image FileOperDelete
        {
            // The file-list action images are shared with the FileMenu properties further down.
            // Delete, remove, upload_white, edit, open_folder, rename, play and convert each serve
            // both a list button and a menu entry.
            get { return Resource.ResourcePro.delete; }
        }

        /// <summary>
        /// 文件列表操作区 移除按钮
        /// </summary>
        public Image FileOperRemove
        {
            get { return Resource.ResourcePro.remove; }
        }

        /// <summary>
        /// 文件列表操作区 上传按钮
        /// </summary>
        public Image FileOperUpload
        {
            get { return Resource.ResourcePro.upload_white; }
        }
        /// <summary>
        /// 文件列表操作区 编辑按钮
        /// </summary>
        public Image FileOperEdit
        {
            get { return Resource.ResourcePro.edit; }
        }
        /// <summary>
        /// 文件列表操作区 打开文件夹按钮
        /// </summary>
        public Image FileOperOpenFolder
        {
            get { return Resource.ResourcePro.open_folder; }
        }
        /// <summary>
        /// 文件列表操作区 重命名按钮
        /// </summary>
        public Image FileOperRename
        {
            get { return Resource.ResourcePro.rename; }
        }
        /// <summary>
        /// 文件列表操作区 预览按钮
        /// </summary>
        public Image FileOperPlay
        {
            get { return Resource.ResourcePro.play; }
        }
        /// <summary>
        /// 文件列表操作区 转换按钮
        /// </summary>
        public Image FileOperConvert
        {
            get { return Resource.ResourcePro.convert; }
        }
        /// <summary>
        /// 可展开菜单 向下箭头
        /// </summary>
        public Image DownArrow
        {
            get { return Resource.ResourcePro.down_arrow; }
        }
        /// <summary>
        /// 可展开菜单 向右箭头
        /// </summary>
        public Image RightArrow
        {
            get { return Resource.ResourcePro.right_arrow; }
        }
        /// <summary>
        /// 录像设置 选择录像区域图标（正常状态）
        /// </summary>
        public Image RecordSelectRegionNormal
        {
            // Every record settings entry returns the same resource for normal and hover, so
            // hovering brings no image change for these items.
            get { return Resource.ResourcePro.select_region; }
        }
        /// <summary>
        /// 录像设置 选择录像区域图标（悬停状态）
        /// </summary>
        public Image RecordSelectRegionHover
        {
            get { return Resource.ResourcePro.select_region; }
        }
        /// <summary>
        /// 录像设置 全屏选择录像区域图标（正常状态）
        /// </summary>
        public Image RecordFullscreenNormal
        {
            get { return Resource.ResourcePro.full_screen; }
        }
        /// <summary>
        /// 录像设置 全屏选择录像区域图标（悬停状态）
        /// </summary>
        public Image RecordFullscreenHover
        {
            get { return Resource.ResourcePro.full_screen; }
        }
        /// <summary>
        /// 录像设置 鼠标周围选择录像区域图标（正常状态）
        /// </summary>
        public Image RecordAroundMouseNormal
        {
            get { return Resource.ResourcePro.around_mouse; }
        }
        /// <summary>
        /// 录像设置 鼠标周围选择录像区域图标（悬停状态）
        /// </summary>
        public Image RecordAroundMouseHover
        {
            get { return Resource.ResourcePro.around_mouse; }
        }
        /// <summary>
        /// 录像设置 开启网络摄像头图标（正常状态）
        /// </summary>
        public Image RecordWebcamNormal
        {
            get { return Resource.ResourcePro.webcamera; }
        }
        /// <summary>
        /// 录像设置 开启网络摄像头图标（悬停状态）
        /// </summary>
        public Image RecordWebcamHover
        {
            get { return Resource.ResourcePro.webcamera; }
        }
        /// <summary>
        /// 录像设置 录音设备图标（正常状态）
        /// </summary>
        public Image RecordAudioNormal
        {
            get { return Resource.ResourcePro.audio; }
        }
        /// <summary>
        /// 录像设置 录音设备图标（悬停状态）
        /// </summary>
        public Image RecordAudioHover
        {
            get { return Resource.ResourcePro.audio; }
        }
        /// <summary>
        /// 录像设置 iOS录屏图标（正常状态）
        /// </summary>
        public Image RecordiOSNormal
        {
            get { return Resource.ResourcePro.ios_recorder; }
        }
        /// <summary>
        /// 录像设置 iOS录屏图标（悬停状态）
        /// </summary>
        public Image RecordiOSHover
        {
            get { return Resource.ResourcePro.ios_recorder; }
        }

        /// <summary>
        /// Register, update, forum, view logs, support, about and options entries each reuse one
        /// resource for both states.
        /// </summary>
        public Image RegisterNormal
        {
            get { return Resource.ResourcePro.register; }
        }

        public Image RegisterHover
        {
            get { return Resource.ResourcePro.register; }
        }

        public Image CheckForUpdateNormal
        {
            get { return Resource.ResourcePro.update; }
        }

        public Image CheckForUpdateHover
        {
            get { return Resource.ResourcePro.update; }
        }

        public Image ForumNormal
        {
            get { return Resource.ResourcePro.forum; }
        }

        public Image ForumHover
        {
            get { return Resource.ResourcePro.forum; }
        }

        public Image ViewLogNormal
        {
            get { return Resource.ResourcePro.view_logs; }
        }

        public Image ViewLogHover
        {
            get { return Resource.ResourcePro.view_logs; }
        }

        public Image SupportNormal
        {
            get { return Resource.ResourcePro.support; }
        }

        public Image SupportHover
        {
            get { return Resource.ResourcePro.support; }
        }

        public Image AboutNormal
        {
            get { return Resource.ResourcePro.about; }
        }

        public Image AboutHover
        {
            get { return Resource.ResourcePro.about; }
        }

        public Image OptionsNormal
        {
            get { return Resource.ResourcePro.tools; }
        }

        public Image OptionsHover
        {
            get { return Resource.ResourcePro.tools; }
        }
        /// <summary>
        /// 文件菜单预览菜单（正常状态）
        /// </summary>
        public Image FileMenuPlayNormal
        {
            // Each file menu image returns the same resource for normal and hover, and the same
            // resource as the matching FileOper button above. A change to one of those resources
            // moves both places.
            get { return Resource.ResourcePro.play; }
        }

        /// <summary>
         /// 文件菜单预览菜单（悬停状态）
        /// </summary>
        public Image FileMenuPlayHover
        {
            get { return Resource.ResourcePro.play; }
        }
        /// <summary>
        /// 文件菜单重命名菜单（正常状态）
        /// </summary>
        public Image FileMenuRenameNormal
        {
            get { return Resource.ResourcePro.rename; }
        }

        /// <summary>
        /// 文件菜单重命名菜单（悬停状态）
        /// </summary>
        public Image FileMenuRenameHover
        {
            get { return Resource.ResourcePro.rename; }
        }
        /// <summary>
        /// 文件菜单上传菜单（正常状态）
        /// </summary>
        public Image FileMenuUploadNormal
        {
            get { return Resource.ResourcePro.upload_white; }
        }

        /// <summary>
        /// 文件菜单上传菜单（悬停状态）
        /// </summary>
        public Image FileMenuUploadHover
        {
            get { return Resource.ResourcePro.upload_white; }
        }
        /// <summary>
        /// 文件菜单全选菜单（正常状态）
        /// </summary>
        public Image FileMenuSelectAllNormal
        {
            get { return Resource.ResourcePro.select_all; }
        }
        /// <summary>
        /// 文件菜单全选菜单（悬停状态）
        /// </summary>
        public Image FileMenuSelectAllHover
        {
            get { return Resource.ResourcePro.select_all; }
        }
        /// <summary>
        /// 文件菜单反选菜单（正常状态）
        /// </summary>
        public Image FileMenuDeselectAllNormal
        {
            get { return Resource.ResourcePro.dselect_all; }
        }
        /// <summary>
        /// 文件菜单反选菜单（悬停状态）
        /// </summary>
        public Image FileMenuDeselectAllHover
        {
            get { return Resource.ResourcePro.dselect_all; }
        }
        /// <summary>
        /// 文件菜单批量删除菜单（正常状态）
        /// </summary>
        public Image FileMenuRemoveNormal
        {
            get { return Resource.ResourcePro.remove; }
        }
        /// <summary>
        /// 文件菜单批量删除菜单（悬停状态）
        /// </summary>
        public Image FileMenuRemoveHover
        {
            get { return Resource.ResourcePro.remove; }
        }
        /// <summary>
        /// 文件菜单删除菜单（正常状态）
        /// </summary>
        public Image FileMenuDeleteNormal
        {
            get { return Resource.ResourcePro.delete; }
        }
        /// <summary>
        /// 文件菜单删除菜单（悬停状态）
        /// </summary>
        public Image FileMenuDeleteHover
        {
            get { return Resource.ResourcePro.delete; }
        }
        /// <summary>
        /// 文件菜单打开文件夹菜单（正常状态）
        /// </summary>
        public Image FileMenuOpenFolderNormal
        {
            get { return Resource.ResourcePro.open_folder; }
        }
        /// <summary>
        /// 文件菜单打开文件夹菜单（悬停状态）
        /// </summary>
        public Image FileMenuOpenFolderHover
        {
            get { return Resource.ResourcePro.open_folder; }
        }
        /// <summary>
        /// 文件菜单转换菜单（正常状态）
        /// </summary>
        public Image FileMenuConvertNormal
        {
            get { return Resource.ResourcePro.convert; }
        }
        /// <summary>
        /// 文件菜单转换菜单（悬停状态）
        /// </summary>
        public Image FileMenuConvertHover
        {
            get { return Resource.ResourcePro.convert; }
        }
        /// <summary>
        /// 文件菜单编辑菜单（正常状态）
        /// </summary>
        public Image FileMenuVideoEditNormal
        {
            get { return Resource.ResourcePro.edit; }
        }
        /// <summary>
        /// 文件菜单编辑菜单（悬停状态）
        /// </summary>
        public Image FileMenuVideoEditHover
        {
            get { return Resource.ResourcePro.edit; }
        }

        /// <summary>
        /// 提示框 警告
        /// </summary>
        public Image MessageBoxWarn
        {
            get { return Resource.ResourcePro.msgbox_warn; }
        }

        /// <summary>
        /// 提示框 提问
        /// </summary>
        public Image MessageBoxQuestion
        {
            get { return Resource.ResourcePro.msgbox_question; }
        }

        /// <summary>
        /// 提示框 提示
        /// </summary>
        public Image MessageBoxInfo
        {
            get { return Resource.ResourcePro.msgbox_info; }
        }
        /// <summary>
        /// 提示框 错误
        /// </summary>
        public Image MessageBoxError
        {
            get { return Resource.ResourcePro.msgbox_error; }
        }

        /// <summary>
        /// These three read Properties.Resources, which is a different resource class from
        /// Resource.ResourcePro. ErrorWarning, TaskStop and TaskDelete below do the same.
        /// </summary>
        public Image TrialReminderIcon
        {
            get { return Properties.Resources.alert; }
        }

        public Image RegisterIcon
        {
            get { return Properties.Resources._lock; }
        }

        public Image RegisterAward
        {
            get { return Properties.Resources.award; }
        }

        public Image LargeLogo
        {
            get { return ResourceSuite.logo128; }
        }

        /// <summary>
        /// The Menu images (start, pause, stop, toolbar, main window, settings, exit) come from
        /// bar_ resources. They are separate from the 16 and 24 sized start, pause and stop images
        /// above.
        /// </summary>
        public Image MenuStart
        {
            get { return Resource.ResourcePro.bar_start; }
        }

        public Image MenuPause
        {
            get { return Resource.ResourcePro.bar_pause; }
        }

        public Image MenuStop
        {
            get { return Resource.ResourcePro.bar_stop; }
        }

        public Image MenuShowToolbar
        {
            get { return Resource.ResourcePro.bar_toolbar; }
        }

        public Image MenuShowMainWin
        {
            get { return Resource.ResourcePro.bar_window; }
        }

        public Image MenuSettings
        {
            get { return Resource.ResourcePro.bar_options; }
        }

        public Image MenuExit
        {
            get { return Resource.ResourcePro.bar_exit; }
        }

        public Image CommonTipImage
        {
            get { return Resource.ResourcePro.tip; }
        }

        /// <summary>
        /// These status images come from Resource.ResourcePro. ErrorWarning further down reads an
        /// error image from Properties.Resources instead, so the two error images are separate
        /// resources.
        /// </summary>
        public Image StatusOK
        {
            get { return Resource.ResourcePro.ok; }
        }

        public Image StatusError
        {
            get { return Resource.ResourcePro.error; }
        }

        public Image StatusWaiting
        {
            get { return Resource.ResourcePro.waiting; }
        }

        /// <summary>
        /// The YouTube, FTP and task scheduler entries each return one image for both normal and
        /// hover.
        /// </summary>
        public Image YouTubeNormal
        {
            get { return Resource.ResourcePro.youtube; }
        }

        public Image YouTubeHover
        {
            get { return Resource.ResourcePro.youtube; }
        }

        public Image FtpNormal
        {
            get { return Resource.ResourcePro.ftp; }
        }

        public Image FtpHover
        {
            get { return Resource.ResourcePro.ftp; }
        }

        public Image TaskSchedulerNormal
        {
            get { return Resource.ResourcePro.task_scheduler; }
        }

        public Image TaskSchedulerHover
        {
            get { return Resource.ResourcePro.task_scheduler; }
        }

        public Image SizingGrip
        {
            // Zenvitor.ScreenRecorder.Resource.ResourcePro names the same class as the shorter
            // Resource.ResourcePro used above. This file is inside namespace
            // Zenvitor.ScreenRecorder, so both spellings resolve to one type.
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.sizing_grip; }
        }

        /// <summary>
        /// Tick and Cross are separate resources from the Checked image above, and CrossBackground
        /// is a resource of its own.
        /// </summary>
        public Image Tick
        {
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.tick; }
        }

        public Image Cross
        {
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.cross; }
        }

        public Image CrossBackground
        {
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.cross_background; }
        }

        /// <summary>
        /// The seven cursor properties return Image, not a Windows Forms Cursor. Any use as a real
        /// mouse cursor needs a conversion outside this class.
        /// </summary>
        public Image CursorHighlighter
        {
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.cursor_highlighterpen; }
        }

        public Image CursorLarge
        {
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.cursor_large; }
        }

        public Image CursorMiddle
        {
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.cursor_mid; }
        }

        public Image CursorPen
        {
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.cursor_pen; }
        }

        public Image CursorSmall
        {
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.cursor_small; }
        }

        public Image CursorSzj
        {
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.cursor_szj; }
        }

        public Image CursorText
        {
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.cursor_text; }
        }
        /// <summary>
        /// 缩进镜叉按钮（按下状态）
        /// </summary>
        public Image ZoomerCrossDown
        {
            // The down and up states of the zoomer cross button are separate resources.
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.zoomer_cross_down; }
        }
        /// <summary>
        /// 缩进镜叉按钮（释放状态）
        /// </summary>
        public Image ZoomerCrossUp
        {
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.zoomer_cross_up; }
        }
        /// <summary>
        /// 状态栏_取消按钮（正常状态）
        /// </summary>
        public Image StatusCellCancelNormal
        {
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.cancel_normal; }
        }
        /// <summary>
        /// 状态栏_取消按钮（悬停状态）
        /// </summary>
        public Image StatusCellCancelHover
        {
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.cancel_hover; }
        }
        /// <summary>
        /// 状态栏_YouTube按钮（正常状态）
        /// </summary>
        public Image StatusCellYoutubelNormal
        {
            // The status cell YouTube and FTP buttons use on_youtube and on_ftp resources. These
            // are distinct from the youtube and ftp images returned by YouTubeNormal and
            // FtpNormal.
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.on_youtube_normal; }
        }
        /// <summary>
        /// 状态栏_YouTube按钮（悬停状态）
        /// </summary>
        public Image StatusCellYoutubeHover
        {
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.on_youtube_hover; }
        }
        /// <summary>
        /// 状态栏_FTP按钮（正常状态）
        /// </summary>
        public Image StatusCellFtpNormal
        {
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.on_ftp_normal; }
        }
        /// <summary>
        /// 状态栏_FTP按钮（悬停状态）
        /// </summary>
        public Image StatusCellFtpHover
        {
            get { return Zenvitor.ScreenRecorder.Resource.ResourcePro.on_ftp_hover; }
        }

        public Image ErrorWarning
        {
            get
            {
                // Properties.Resources.error is a different member from the
                // Resource.ResourcePro.error used by StatusError, so the two images can differ.
                return Properties.Resources.error;
            }
        }

        public Image TaskStop
        {
            get
            {
                return Properties.Resources.stop;
            }
        }

        public Image TaskDelete
        {
            get
            {
                // TaskDelete reads Properties.Resources, not the Resource.ResourcePro.delete image
                // used by FileOperDelete and FileMenuDelete.
                return Properties.Resources.delete;
            }
        }

        public Image ImageUpload
        {
            get
            {
                // img_upload is separate from both the upload resource used by the main menu and
                // the upload_white resource used by the file list.
                return Resource.ResourcePro.img_upload;
            }
        }

        public Image ImageShareNormal
        {
            get
            {
                // Share normal and hover use distinct resources, img_share and img_share_hover.
                // The main menu share entries, by contrast, reuse one image.
                return Resource.ResourcePro.img_share;
            }
        }
        public Image ImageShareHover
        {
            get
            {
                return Resource.ResourcePro.img_share_hover;
            }
        }

        public Image FaceBook
        {
            get
            {
                // All four social images use _white variants of their resources.
                return Resource.ResourcePro.facebook_white;
            }
        }

        public Image Twitter
        {
            get
            {
                return Resource.ResourcePro.twitter_white;
            }
        }

        public Image GooglePlus
        {
            get
            {
                return Resource.ResourcePro.google_plus_white;
            }
        }

        public Image Pinterest
        {
            get
            {
                return Resource.ResourcePro.pinterest_white;
            }
        }

        public Image ScreenshotDrawTriangle
        {
            get
            {
                return Resource.ResourcePro.edit_config_tri;
            }
        }

        public Image ScreenshotOperTriangle
        {
            get
            {
                return Resource.ResourcePro.edit_share_tri;
            }
        }

        /// <summary>
        /// Camera options use options_deep_blue for normal and options_light_blue for hover. Both
        /// are apart from the plain options image.
        /// </summary>
        public Image CameraOptionsNormal
        {
            get
            {
                return Resource.ResourcePro.options_deep_blue;
            }
        }

        public Image CameraOptionsHover
        {
            get
            {
                return Resource.ResourcePro.options_light_blue;
            }
        }

        /// <summary>
        /// Invalid and SoundNone are single images with no state variants.
        /// </summary>
        public Image Invalid
        {
            get
            {
                return Resource.ResourcePro.invalid;
            }
        }

        public Image SoundNone
        {
            get
            {
                return Resource.ResourcePro.sound_none;
            }
        }

        public Icon AppIcon
        {
            // The last three members return System.Drawing.Icon, which does not derive from Image.
            // A caller that needs an Image must convert, for example with Icon.ToBitmap().
            get { return ResourceSuite.screen_recording_suite; }
        }

        public Icon RecordingIcon
        {
            // The recording and paused icons come from ResourceSuite, the same class as AppIcon.
            get { return ResourceSuite.suite_recording; }
        }

        public Icon PausedIcon
        {
            get { return ResourceSuite.suite_paused; }
        }
        #endregion
    }
}
