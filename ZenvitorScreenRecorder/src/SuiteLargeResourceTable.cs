/*
 * Supplies one fixed look for the recorder's interface through IResourceTable: a table of colors,
 * images and icons that any code holding an IResourceTable reference reads when handed an instance
 * of this class. Each member is a read-only property. Its getter either builds an opaque Color
 * from three RGB parts, returns a named Color, or returns an object taken from one of three
 * resource classes: ResourceSuite, Resource.ResourcePro or Properties.Resources. The class has no
 * fields and no state, so properties can be read in any order, any number of times, with no setup
 * call first. Many properties repeat the same color or resource in separate getters, so entries
 * that match now must each be edited if they are to keep matching.
 */
using System.Drawing;
using System.Windows.Forms;

using Zenvitor.ScreenRecorder.Properties;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// Non-public, with no constructor of its own, so the default parameterless constructor creates
    /// it. Because it holds no fields, every instance returns exactly the same values, and callers
    /// never need to share one instance.
    /// </summary>
    class SuiteLargeResourceTable : IResourceTable
    {
        #region IResourceTable 成员

        /// <summary>
        /// Color.FromArgb with three arguments sets alpha to 255, so this and every other RGB color
        /// in the class is fully opaque. Here red 141, green 142 and blue 143 give a near-neutral
        /// grey.
        /// </summary>
        public Color MainWinTitleColor
        {
            get { return Color.FromArgb(141, 142, 143); }
        }

        /// <summary>
        /// The top color (65, 73, 84) is lighter than the header back color (34, 44, 56) below it
        /// by 31, 29 and 28 in red, green and blue.
        /// </summary>
        public Color MainWinHeaderTopColor
        {
            get { return Color.FromArgb(65, 73, 84); }
        }

        public Color MainWinHeaderBackColor
        {
            get { return Color.FromArgb(34, 44, 56); }
        }

        /// <summary>
        /// Start and end both return (34, 44, 56), the same as MainWinHeaderBackColor. A gradient
        /// drawn between them is therefore one flat color. Changing only one of the three getters
        /// makes the header back and its gradient differ.
        /// </summary>
        public Color MainWinHeaderBackGradientColorStart
        {
            get { return Color.FromArgb(34, 44, 56); }
        }

        public Color MainWinHeaderBackGradientColorEnd
        {
            get { return Color.FromArgb(34, 44, 56); }
        }

        public Color MainWinHeaderForeColor
        {
            get { return Color.FromArgb(153, 153, 153); }
        }

        /// <summary>
        /// The popup header top and back colors are both (34, 44, 56), the main window header back
        /// value. Unlike the main window header, there is no lighter top tone here.
        /// </summary>
        public Color PopupWinHeaderTopColor
        {
            get { return Color.FromArgb(34, 44, 56); }
        }

        public Color PopupWinHeaderBackColor
        {
            get { return Color.FromArgb(34, 44, 56); }
        }

        /// <summary>
        /// Color.White is the named color with red, green and blue all 255 and full alpha, equal in
        /// value to FromArgb(255, 255, 255). Comparing it with Equals against a FromArgb color of
        /// the same channels still reports unequal, because a named Color keeps its name.
        /// </summary>
        public Color PopupWinHeaderForeColor
        {
            get { return Color.White; }
        }
        public Color PopupWinBackColor
        {
            get { return Color.White; }
        }

        /// <summary>
        /// (247, 250, 255) sits just under white, with blue at its maximum of 255 and red 8 below
        /// it.
        /// </summary>
        public Color PopupWinBottomBackColor
        {
            get { return Color.FromArgb(247, 250, 255); }
        }

        /// <summary>
        /// Gradient start, gradient end and MainMenuNormalBackColor all return (84, 170, 212), so
        /// the menu background gradient is flat in this table.
        /// </summary>
        public Color MainMenuBackGradientColorStart
        {
            get { return Color.FromArgb(84, 170, 212); }
        }

        public Color MainMenuBackGradientColorEnd
        {
            get { return Color.FromArgb(84, 170, 212); }
        }

        public Color MainMenuNormalBackColor
        {
            get { return Color.FromArgb(84, 170, 212); }
        }

        /// <summary>
        /// Hover (71, 144, 180) is darker than the normal back (84, 170, 212) by 13, 26 and 32.
        /// Down (77, 157, 196) lies between the two in every channel; for example, green 157 falls
        /// between 144 and 170.
        /// </summary>
        public Color MainMenuHoverBackColor
        {
            get { return Color.FromArgb(71, 144, 180); }
        }

        public Color MainMenuDownBackColor
        {
            get { return Color.FromArgb(77, 157, 196); }
        }

        /// <summary>
        /// The normal, hover and down fore colors are all white, so in this table only the back
        /// color tells the three menu states apart.
        /// </summary>
        public Color MainMenuNormalForeColor
        {
            get { return Color.White; }
        }

        public Color MainMenuHoverForeColor
        {
            get { return Color.White; }
        }

        public Color MainMenuDownForeColor
        {
            get { return Color.White; }
        }

        /// <summary>
        /// (219, 235, 243) is higher in every channel than the menu's normal back (84, 170, 212),
        /// so it reads as a pale tint over that back.
        /// </summary>
        public Color MainMenuArrowColor
        {
            get { return Color.FromArgb(219, 235, 243); }
        }

        /// <summary>
        /// Top separator (182, 214, 230) differs from the bottom one (221, 232, 237). The bottom
        /// value is also returned by VideoRecordSeperatorColor and FileListHeaderBottomBorderColor.
        /// </summary>
        public Color MainTopSeperatorColor
        {
            get { return Color.FromArgb(182, 214, 230); }
        }

        public Color MainBottomSeperatorColor
        {
            get { return Color.FromArgb(221, 232, 237); }
        }

        /// <summary>
        /// (245, 247, 248) is the same value FileListEvenRowBackColor returns.
        /// </summary>
        public Color VideoRecordBackColor
        {
            get { return Color.FromArgb(245, 247, 248); }
        }

        public Color VideoRecordSeperatorColor
        {
            get { return Color.FromArgb(221, 232, 237); }
        }

        /// <summary>
        /// The EditCfg group darkens step by step from the back color (57, 155, 212): the separator
        /// is (51, 139, 190) and the checked back is (48, 131, 179). Green, for example, goes 155,
        /// 139, 131.
        /// </summary>
        public Color EditCfgSeperatorColor
        {
            get { return Color.FromArgb(51, 139, 190); }
        }

        public Color EditCfgBackColor
        {
            get { return Color.FromArgb(57, 155, 212); }
        }

        public Color EditCfgCheckedBackColor
        {
            get { return Color.FromArgb(48, 131, 179); }
        }

        /// <summary>
        /// The separator (193, 194, 195) is a darker grey than the EditOper back (228, 230, 231),
        /// which equals EditBackColor. The checked back (57, 155, 212) equals EditCfgBackColor.
        /// </summary>
        public Color EditOperSeperatorColor
        {
            get { return Color.FromArgb(193, 194, 195); }
        }

        public Color EditOperBackColor
        {
            get { return Color.FromArgb(228, 230, 231); }
        }

        public Color EditOperCheckedBackColor
        {
            get { return Color.FromArgb(57, 155, 212); }
        }

        public Color EditBackColor
        {
            get { return Color.FromArgb(228, 230, 231); }
        }

        /// <summary>
        /// (56, 155, 213) differs from EditCfgBackColor (57, 155, 212) by one step in red and in
        /// blue. The two look alike but are separate literals, so each must be changed on its own.
        /// </summary>
        public Color EditBorderColor
        {
            get { return Color.FromArgb(56, 155, 213); }
        }

        public Color FileListHeaderForeColor
        {
            get { return Color.FromArgb(102, 102, 102); }
        }

        /// <summary>
        /// Back and top border both return (241, 243, 244), so a top border drawn in this color
        /// blends into the header back. The bottom border (221, 232, 237) is darker.
        /// </summary>
        public Color FileListHeaderBackColor
        {
            get { return Color.FromArgb(241, 243, 244); }
        }

        public Color FileListHeaderTopBorderColor
        {
            get { return Color.FromArgb(241, 243, 244); }
        }

        public Color FileListHeaderBottomBorderColor
        {
            get { return Color.FromArgb(221, 232, 237); }
        }

        /// <summary>
        /// (210, 211, 212) is also the value of ProgressBackColor.
        /// </summary>
        public Color FileListHeaderSeperatorColor
        {
            get { return Color.FromArgb(210, 211, 212); }
        }

        /// <summary>
        /// Even rows take (245, 247, 248) and odd rows take white, while both row fore colors are
        /// (51, 51, 51). Only the back color alternates between rows.
        /// </summary>
        public Color FileListEvenRowBackColor
        {
            get { return Color.FromArgb(245, 247, 248); }
        }

        public Color FileListEvenRowForeColor
        {
            get { return Color.FromArgb(51, 51, 51); }
        }

        public Color FileListOddRowBackColor
        {
            get { return Color.White; }
        }

        public Color FileListOddRowForeColor
        {
            get { return Color.FromArgb(51, 51, 51); }
        }

        /// <summary>
        /// The selected back (231, 242, 247) is a pale color. The selected fore (84, 170, 212)
        /// equals MainMenuNormalBackColor, StatusbarHighlightForeColor and ProgressForeColor.
        /// </summary>
        public Color FileListNormalSelectedBackColor
        {
            get { return Color.FromArgb(231, 242, 247); }
        }

        public Color FileListNormalSelectedForeColor
        {
            get { return Color.FromArgb(84, 170, 212); }
        }

        /// <summary>
        /// The editing cell and editing selected states share back (178, 217, 236) and fore (32,
        /// 122, 204), so with this table the two states render identically.
        /// </summary>
        public Color FileListEditingCellBackColor
        {
            get { return Color.FromArgb(178, 217, 236); }
        }

        public Color FileListEditingCellForeColor
        {
            get { return Color.FromArgb(32, 122, 204); }
        }

        public Color FileListEditingSelectedBackColor
        {
            get { return Color.FromArgb(178, 217, 236); }
        }

        public Color FileListEditingSelectedForeColor
        {
            get { return Color.FromArgb(32, 122, 204); }
        }

        /// <summary>
        /// Normal and hover fore colors are both white. Hover is told apart only by
        /// MenuItemHoverBackColor (53, 143, 196).
        /// </summary>
        public Color MenuItemNormalForeColor
        {
            get { return Color.White; }
        }

        public Color MenuItemHoverForeColor
        {
            get { return Color.White; }
        }

        public Color MenuItemHoverBackColor
        {
            get { return Color.FromArgb(53, 143, 196); }
        }

        /// <summary>
        /// The disabled fore (163, 200, 221) is paler in every channel than the hover back (53,
        /// 143, 196).
        /// </summary>
        public Color MenuItemDisabledForeColor
        {
            get { return Color.FromArgb(163, 200, 221); }
        }

        /// <summary>
        /// The image border (138, 217, 255) is lighter than the image back (100, 186, 228) by 38,
        /// 31 and 27, with blue capped at 255.
        /// </summary>
        public Color MenuItemImageBackColor
        {
            get { return Color.FromArgb(100, 186, 228); }
        }

        public Color MenuItemImageBorderColor
        {
            get { return Color.FromArgb(138, 217, 255); }
        }

        /// <summary>
        /// The popup menu back (77, 157, 196) equals MainMenuDownBackColor. Its border (137, 206,
        /// 239) and separator (120, 181, 210) are both lighter than that back.
        /// </summary>
        public Color PopupMenuBorderColor
        {
            get { return Color.FromArgb(137, 206, 239); }
        }

        public Color PopupMenuBackColor
        {
            get { return Color.FromArgb(77, 157, 196); }
        }

        public Color PopupMenuSeperatorColor
        {
            get { return Color.FromArgb(120, 181, 210); }
        }

        /// <summary>
        /// The normal fore color and the dark separator share (180, 181, 181). The light separator
        /// (211, 213, 213) is 31 or 32 higher per channel.
        /// </summary>
        public Color StatusbarNormalForeColor
        {
            get { return Color.FromArgb(180, 181, 181); }
        }

        public Color StatusbarHighlightForeColor
        {
            get { return Color.FromArgb(84, 170, 212); }
        }

        public Color StatusbarSeperatorDarkColor
        {
            get { return Color.FromArgb(180, 181, 181); }
        }

        public Color StatusbarSeperatorLightColor
        {
            get { return Color.FromArgb(211, 213, 213); }
        }

        /// <summary>
        /// The progress back (210, 211, 212) equals FileListHeaderSeperatorColor. The text color
        /// (51, 51, 51) is the one the file list rows use for their fore color.
        /// </summary>
        public Color ProgressBackColor
        {
            get { return Color.FromArgb(210, 211, 212); }
        }

        public Color ProgressForeColor
        {
            get { return Color.FromArgb(84, 170, 212); }
        }

        public Color ProgressTextColor
        {
            get { return Color.FromArgb(51, 51, 51); }
        }
        /// <summary>
        /// This and RegisterBenifitTitleColor both return (57, 155, 212), as do EditCfgBackColor
        /// and EditOperCheckedBackColor. Four separate literals hold that one value.
        /// </summary>
        public Color RegionSelectionBorderBaseColor
        {
            get { return Color.FromArgb(57, 155, 212); }
        }

        public Color RegisterBenifitTitleColor
        {
            get { return Color.FromArgb(57, 155, 212); }
        }

        /// <summary>
        /// Images begin here. This one comes from ResourceSuite; most of those that follow come
        /// from Resource.ResourcePro. ResourceSuite also supplies LargeLogo and the three Icon
        /// members at the end.
        /// </summary>
        public Image HeaderIcon
        {
            get { return ResourceSuite.logo23_x2; }
        }

        /// <summary>
        /// The main window header buttons (min, max, restore, close, menu) each come in a normal,
        /// hover and down triple, and every state maps to its own resource.
        /// </summary>
        public Image HeaderMinBtnNormal
        {
            get { return Resource.ResourcePro.min_normal_x2; }
        }

        public Image HeaderMinBtnHover
        {
            get { return Resource.ResourcePro.min_hover_x2; }
        }

        public Image HeaderMinBtnDown
        {
            get { return Resource.ResourcePro.min_down_x2; }
        }

        public Image HeaderMaxBtnNormal
        {
            get { return Resource.ResourcePro.max_normal_x2; }
        }

        public Image HeaderMaxBtnHover
        {
            get { return Resource.ResourcePro.max_hover_x2; }
        }

        public Image HeaderMaxBtnDown
        {
            get { return Resource.ResourcePro.max_down_x2; }
        }

        public Image HeaderRestoreBtnNormal
        {
            get { return Resource.ResourcePro.restore_normal_x2; }
        }

        public Image HeaderRestoreBtnHover
        {
            get { return Resource.ResourcePro.restore_hover_x2; }
        }

        public Image HeaderRestoreBtnDown
        {
            get { return Resource.ResourcePro.restore_down_x2; }
        }

        public Image HeaderCloseBtnNormal
        {
            get { return Resource.ResourcePro.close_normal_x2; }
        }

        public Image HeaderCloseBtnHover
        {
            get { return Resource.ResourcePro.close_hover_x2; }
        }

        public Image HeaderCloseBtnDown
        {
            get { return Resource.ResourcePro.close_down_x2; }
        }

        public Image HeaderMenuBtnNormal
        {
            get { return Resource.ResourcePro.menu_normal_x2; }
        }

        public Image HeaderMenuBtnHover
        {
            get { return Resource.ResourcePro.menu_hover_x2; }
        }

        public Image HeaderMenuBtnDown
        {
            get { return Resource.ResourcePro.menu_down_x2; }
        }

        /// <summary>
        /// The popup header's close and min buttons use their own popup_ resources for all three
        /// states. They share nothing with the main window header buttons above.
        /// </summary>
        public Image HeaderPopupCloseBtnNormal
        {
            get { return Resource.ResourcePro.popup_close_normal_x2; }
        }

        public Image HeaderPopupCloseBtnHover
        {
            get { return Resource.ResourcePro.popup_close_hover_x2; }
        }

        public Image HeaderPopupCloseBtnDown
        {
            get { return Resource.ResourcePro.popup_close_down_x2; }
        }

        public Image HeaderPopupMinBtnNormal
        {
            get { return Resource.ResourcePro.popup_min_normal_x2; }
        }

        public Image HeaderPopupMinBtnHover
        {
            get { return Resource.ResourcePro.popup_min_hover_x2; }
        }

        public Image HeaderPopupMinBtnDown
        {
            get { return Resource.ResourcePro.popup_min_down_x2; }
        }

        /// <summary>
        /// Options and OptionsDown return distinct resources. options_x2 is also returned by all
        /// three MainMenuTools states further down.
        /// </summary>
        public Image Checked
        {
            get { return Resource.ResourcePro._checked_x2; }
        }

        public Image Options
        {
            get { return Resource.ResourcePro.options_x2; }
        }

        public Image OptionsDown
        {
            get { return Resource.ResourcePro.options_down_x2; }
        }

        /// <summary>
        /// Normal, hover and down all return recorde_x2, and Record16 returns it as well. With this
        /// table the record image itself does not change between states.
        /// </summary>
        public Image MainMenuRecordNormal
        {
            get { return Resource.ResourcePro.recorde_x2; }
        }

        public Image MainMenuRecordHover
        {
            get { return Resource.ResourcePro.recorde_x2; }
        }

        public Image MainMenuRecordDown
        {
            get { return Resource.ResourcePro.recorde_x2; }
        }

        /// <summary>
        /// As with record, each main menu entry from here through apps returns one resource for
        /// every state it exposes.
        /// </summary>
        public Image MainMenuAudioInputNormal
        {
            get { return Resource.ResourcePro.audio_input_x2; }
        }

        public Image MainMenuAudioInputHover
        {
            get { return Resource.ResourcePro.audio_input_x2; }
        }

        public Image MainMenuAudioInputDown
        {
            get { return Resource.ResourcePro.audio_input_x2; }
        }

        public Image MainMenuScreenshotNormal
        {
            get { return Resource.ResourcePro.screenshot_x2; }
        }

        public Image MainMenuScreenshotHover
        {
            get { return Resource.ResourcePro.screenshot_x2; }
        }

        public Image MainMenuScreenshotDown
        {
            get { return Resource.ResourcePro.screenshot_x2; }
        }

        /// <summary>
        /// The tools entries return options_x2. The OptionsNormal and OptionsHover properties near
        /// the end return tools_x2 instead.
        /// </summary>
        public Image MainMenuToolsNormal
        {
            get { return Resource.ResourcePro.options_x2; }
        }

        public Image MainMenuToolsHover
        {
            get { return Resource.ResourcePro.options_x2; }
        }

        public Image MainMenuToolsDown
        {
            get { return Resource.ResourcePro.options_x2; }
        }

        /// <summary>
        /// The share entries use share_x2. The image share entries later use the separate
        /// img_share_x2 and img_share_hover_x2.
        /// </summary>
        public Image MainMenuShareNormal
        {
            get { return Resource.ResourcePro.share_x2; }
        }

        public Image MainMenuShareHover
        {
            get { return Resource.ResourcePro.share_x2; }
        }

        public Image MainMenuShareDown
        {
            get { return Resource.ResourcePro.share_x2; }
        }

        /// <summary>
        /// upload_x2 here is a different resource from upload_white_x2, which FileOperUpload and
        /// the FileMenuUpload pair return.
        /// </summary>
        public Image MainMenuUploadNormal
        {
            get { return Resource.ResourcePro.upload_x2; }
        }

        public Image MainMenuUploadHover
        {
            get { return Resource.ResourcePro.upload_x2; }
        }

        public Image MainMenuUploadDown
        {
            get { return Resource.ResourcePro.upload_x2; }
        }

        public Image MainMenuHelpNormal
        {
            get { return Resource.ResourcePro.help_x2; }
        }

        public Image MainMenuHelpHover
        {
            get { return Resource.ResourcePro.help_x2; }
        }

        public Image MainMenuHelpDown
        {
            get { return Resource.ResourcePro.help_x2; }
        }

        public Image MainMenuAppsNormal
        {
            get { return Resource.ResourcePro.apps_x2; }
        }

        public Image MainMenuAppsHover
        {
            get { return Resource.ResourcePro.apps_x2; }
        }

        /// <summary>
        /// The horizontal and vertical volume trackbars each get their own background and thumb
        /// resource. None of the four is shared.
        /// </summary>
        public Image HVolumeTrackbarBackground
        {
            get { return Resource.ResourcePro.hvolume_trackbar_bkg_x2; }
        }

        public Image HVolumeTrackbarThumb
        {
            get { return Resource.ResourcePro.hvolume_trackbar_thumb_x2; }
        }

        public Image VVolumeTrackbarBackground
        {
            get { return Resource.ResourcePro.vvolume_trackbar_bkg_x2; }
        }

        public Image VVolumeTrackbarThumb
        {
            get { return Resource.ResourcePro.vvolume_trackbar_thumb_x2; }
        }

        /// <summary>
        /// Start, stop and pause each have a 16 and a 24 variant backed by separate resources.
        /// Record16 instead reuses recorde_x2.
        /// </summary>
        public Image Start16
        {
            get { return Resource.ResourcePro.start16_x2; }
        }

        public Image Start24
        {
            get { return Resource.ResourcePro.start24_x2; }
        }

        public Image Stop16
        {
            get { return Resource.ResourcePro.stop16_x2; }
        }

        public Image Stop24
        {
            get { return Resource.ResourcePro.stop24_x2; }
        }

        public Image Pause16
        {
            get { return Resource.ResourcePro.pause16_x2; }
        }

        public Image Pause24
        {
            get { return Resource.ResourcePro.pause24_x2; }
        }

        public Image Record16
        {
            get { return Resource.ResourcePro.recorde_x2; }
        }

        /// <summary>
        /// Adding and removing a camera use two distinct resources.
        /// </summary>
        public Image AddCamera
        {
            get { return Resource.ResourcePro.add_camera_x2; }
        }

        public Image RemoveCamera
        {
            get { return Resource.ResourcePro.remove_camera_x2; }
        }

        /// <summary>
        /// Edit returns record_edit_x2, which is not the edit_x2 that FileOperEdit and the
        /// FileMenuVideoEdit pair return.
        /// </summary>
        public Image Edit
        {
            get { return Resource.ResourcePro.record_edit_x2; }
        }

        /// <summary>
        /// The drawing tools (arrow, curved arrow, brush, ellipse, highlighter, line, rect, text,
        /// erase, undo) each map normal and hover to two separate resources.
        /// </summary>
        public Image EditArrowNormal
        {
            get { return Resource.ResourcePro.edit_arrow_normal_x2; }
        }

        public Image EditArrowHover
        {
            get { return Resource.ResourcePro.edit_arrow_hover_x2; }
        }

        public Image EditCurvedArrowNormal
        {
            get { return Resource.ResourcePro.edit_curvedarrow_normal_x2; }
        }

        public Image EditCurvedArrowHover
        {
            get { return Resource.ResourcePro.edit_curvedarrow_hover_x2; }
        }

        public Image EditBrushNormal
        {
            get { return Resource.ResourcePro.edit_brush_normal_x2; }
        }

        public Image EditBrushHover
        {
            get { return Resource.ResourcePro.edit_brush_hover_x2; }
        }

        public Image EditEllipseNormal
        {
            get { return Resource.ResourcePro.edit_ellipse_normal_x2; }
        }

        public Image EditEllipseHover
        {
            get { return Resource.ResourcePro.edit_ellipse_hover_x2; }
        }

        public Image EditHighlighterNormal
        {
            get { return Resource.ResourcePro.edit_highlighter_normal_x2; }
        }

        public Image EditHighlighterHover
        {
            get { return Resource.ResourcePro.edit_highlighter_hover_x2; }
        }

        public Image EditLineNormal
        {
            get { return Resource.ResourcePro.edit_line_normal_x2; }
        }

        public Image EditLineHover
        {
            get { return Resource.ResourcePro.edit_line_hover_x2; }
        }

        public Image EditRectNormal
        {
            get { return Resource.ResourcePro.edit_rect_normal_x2; }
        }

        public Image EditRectHover
        {
            get { return Resource.ResourcePro.edit_rect_hover_x2; }
        }

        public Image EditTextNormal
        {
            get { return Resource.ResourcePro.edit_text_normal_x2; }
        }

        public Image EditTextHover
        {
            get { return Resource.ResourcePro.edit_text_hover_x2; }
        }

        /// <summary>
        /// Blur hover returns fuzzy_white_x2, the same resource as EditSmoothBlur. Blur normal uses
        /// fuzzy_x2.
        /// </summary>
        public Image EditBlurNormal
        {
            get { return Resource.ResourcePro.fuzzy_x2; }
        }

        public Image EditBlurHover
        {
            get { return Resource.ResourcePro.fuzzy_white_x2; }
        }

        public Image EditEraseNormal
        {
            get { return Resource.ResourcePro.edit_erase_normal_x2; }
        }

        public Image EditEraseHover
        {
            get { return Resource.ResourcePro.edit_erase_hover_x2; }
        }

        public Image EditUndoNormal
        {
            get { return Resource.ResourcePro.edit_undo_normal_x2; }
        }

        public Image EditUndoHover
        {
            get { return Resource.ResourcePro.edit_undo_hover_x2; }
        }

        /// <summary>
        /// The small, middle and large size entries each return one resource for both normal and
        /// hover.
        /// </summary>
        public Image EditSmallNormal
        {
            get { return Resource.ResourcePro.edit_small_x2; }
        }

        public Image EditSmallHover
        {
            get { return Resource.ResourcePro.edit_small_x2; }
        }

        public Image EditMiddleNormal
        {
            get { return Resource.ResourcePro.edit_middle_x2; }
        }

        public Image EditMiddleHover
        {
            get { return Resource.ResourcePro.edit_middle_x2; }
        }

        public Image EditLargeNormal
        {
            get { return Resource.ResourcePro.edit_large_x2; }
        }

        public Image EditLargeHover
        {
            get { return Resource.ResourcePro.edit_large_x2; }
        }

        /// <summary>
        /// The font label reuses edit_text_hover_x2, the resource also behind EditTextHover.
        /// </summary>
        public Image EditFontLabel
        {
            get { return Resource.ResourcePro.edit_text_hover_x2; }
        }

        public Image EditSmoothBlur
        {
            get { return Resource.ResourcePro.fuzzy_white_x2; }
        }

        public Image EditPixelate
        {
            get { return Resource.ResourcePro.pixelate_white_x2; }
        }

        /// <summary>
        /// edit_oper_tri_x2 is returned only here. edit_config_tri_x2 below is also returned by
        /// ScreenshotDrawTriangle.
        /// </summary>
        public Image EditOperTriangle
        {
            get { return Resource.ResourcePro.edit_oper_tri_x2; }
        }

        public Image EditConfigTrigangle
        {
            get { return Resource.ResourcePro.edit_config_tri_x2; }
        }

        /// <summary>
        /// Save, cancel and OK each have separate normal and hover resources. OK maps to the
        /// edit_done_ pair.
        /// </summary>
        public Image EditSaveNormal
        {
            get { return Resource.ResourcePro.edit_save_normal_x2; }
        }

        public Image EditSaveHover
        {
            get { return Resource.ResourcePro.edit_save_hover_x2; }
        }

        public Image EditCancelNormal
        {
            get { return Resource.ResourcePro.edit_cancel_normal_x2; }
        }

        public Image EditCancelHover
        {
            get { return Resource.ResourcePro.edit_cancel_hover_x2; }
        }

        public Image EditOKNormal
        {
            get { return Resource.ResourcePro.edit_done_normal_x2; }
        }

        public Image EditOKHover
        {
            get { return Resource.ResourcePro.edit_done_hover_x2; }
        }

        public Image EditScreenshot
        {
            get { return Resource.ResourcePro.edit_screenshot_normal_x2; }
        }

        /// <summary>
        /// Choosing full screen and choosing a region map to sel_full_screen_x2 and
        /// sel_original_screen_x2.
        /// </summary>
        public Image EditChooseFullScreen
        {
            get { return Resource.ResourcePro.sel_full_screen_x2; }
        }

        public Image EditChooseRegion
        {
            get { return Resource.ResourcePro.sel_original_screen_x2; }
        }

        public Image EditSendEmail
        {
            get { return Resource.ResourcePro.email_x2; }
        }

        public Image EditPrint
        {
            get { return Resource.ResourcePro.print_x2; }
        }

        public Image EditCopy
        {
            get { return Resource.ResourcePro.copypast_x2; }
        }

        /// <summary>
        /// The countdown images are four separate properties with no indexed accessor. Code that
        /// wants the image for a given count must pick among them by name.
        /// </summary>
        public Image RecourdCountdown3
        {
            get { return Resource.ResourcePro.record_countdown_3_x2; }
        }

        public Image RecourdCountdown2
        {
            get { return Resource.ResourcePro.record_countdown_2_x2; }
        }

        public Image RecourdCountdown1
        {
            get { return Resource.ResourcePro.record_countdown_1_x2; }
        }

        public Image RecourdCountdown0
        {
            get { return Resource.ResourcePro.record_countdown_0_x2; }
        }

        public Image ConnectWebcam
        {
            get { return Resource.ResourcePro.connect_webcam_x2; }
        }

        /// <summary>
        /// The FileOper images match the FileMenu pairs further down: delete_x2, remove_x2,
        /// upload_white_x2, edit_x2, open_folder_x2, rename_x2, play_x2 and convert_x2 are each
        /// returned in both places.
        /// </summary>
        public Image FileOperDelete
        {
            get { return Resource.ResourcePro.delete_x2; }
        }

        public Image FileOperRemove
        {
            get { return Resource.ResourcePro.remove_x2; }
        }

        public Image FileOperUpload
        {
            get { return Resource.ResourcePro.upload_white_x2; }
        }

        public Image FileOperEdit
        {
            get { return Resource.ResourcePro.edit_x2; }
        }

        public Image FileOperOpenFolder
        {
            get { return Resource.ResourcePro.open_folder_x2; }
        }

        public Image FileOperRename
        {
            get { return Resource.ResourcePro.rename_x2; }
        }

        public Image FileOperPlay
        {
            get { return Resource.ResourcePro.play_x2; }
        }

        public Image FileOperConvert
        {
            get { return Resource.ResourcePro.convert_x2; }
        }

        public Image DownArrow
        {
            get { return Resource.ResourcePro.down_arrow_x2; }
        }

        public Image RightArrow
        {
            get { return Resource.ResourcePro.right_arrow_x2; }
        }

        /// <summary>
        /// The recording-mode entries (region, full screen, around mouse, webcam, audio, iOS)
        /// return one resource for both normal and hover.
        /// </summary>
        public Image RecordSelectRegionNormal
        {
            get { return Resource.ResourcePro.select_region_x2; }
        }

        public Image RecordSelectRegionHover
        {
            get { return Resource.ResourcePro.select_region_x2; }
        }

        public Image RecordFullscreenNormal
        {
            get { return Resource.ResourcePro.full_screen_x2; }
        }

        public Image RecordFullscreenHover
        {
            get { return Resource.ResourcePro.full_screen_x2; }
        }

        public Image RecordAroundMouseNormal
        {
            get { return Resource.ResourcePro.around_mouse_x2; }
        }

        public Image RecordAroundMouseHover
        {
            get { return Resource.ResourcePro.around_mouse_x2; }
        }

        public Image RecordWebcamNormal
        {
            get { return Resource.ResourcePro.webcamera_x2; }
        }

        public Image RecordWebcamHover
        {
            get { return Resource.ResourcePro.webcamera_x2; }
        }

        public Image RecordAudioNormal
        {
            get { return Resource.ResourcePro.audio_x2; }
        }

        public Image RecordAudioHover
        {
            get { return Resource.ResourcePro.audio_x2; }
        }

        public Image RecordiOSNormal
        {
            get { return Resource.ResourcePro.ios_recorder_x2; }
        }

        public Image RecordiOSHover
        {
            get { return Resource.ResourcePro.ios_recorder_x2; }
        }

        /// <summary>
        /// Register, update check, forum, log view, support and about each return one resource for
        /// both normal and hover.
        /// </summary>
        public Image RegisterNormal
        {
            get { return Resource.ResourcePro.register_x2; }
        }

        public Image RegisterHover
        {
            get { return Resource.ResourcePro.register_x2; }
        }

        public Image CheckForUpdateNormal
        {
            get { return Resource.ResourcePro.update_x2; }
        }

        public Image CheckForUpdateHover
        {
            get { return Resource.ResourcePro.update_x2; }
        }

        public Image ForumNormal
        {
            get { return Resource.ResourcePro.forum_x2; }
        }

        public Image ForumHover
        {
            get { return Resource.ResourcePro.forum_x2; }
        }

        public Image ViewLogNormal
        {
            get { return Resource.ResourcePro.view_logs_x2; }
        }

        public Image ViewLogHover
        {
            get { return Resource.ResourcePro.view_logs_x2; }
        }

        public Image SupportNormal
        {
            get { return Resource.ResourcePro.support_x2; }
        }

        public Image SupportHover
        {
            get { return Resource.ResourcePro.support_x2; }
        }

        public Image AboutNormal
        {
            get { return Resource.ResourcePro.about_x2; }
        }

        public Image AboutHover
        {
            get { return Resource.ResourcePro.about_x2; }
        }

        /// <summary>
        /// OptionsNormal and OptionsHover return tools_x2, while the earlier Options property
        /// returns options_x2.
        /// </summary>
        public Image OptionsNormal
        {
            get { return Resource.ResourcePro.tools_x2; }
        }

        public Image OptionsHover
        {
            get { return Resource.ResourcePro.tools_x2; }
        }

        /// <summary>
        /// Each FileMenu pair returns one resource for both states, the same one the FileOper entry
        /// of that action returns.
        /// </summary>
        public Image FileMenuPlayNormal
        {
            get { return Resource.ResourcePro.play_x2; }
        }

        public Image FileMenuPlayHover
        {
            get { return Resource.ResourcePro.play_x2; }
        }

        public Image FileMenuRenameNormal
        {
            get { return Resource.ResourcePro.rename_x2; }
        }

        public Image FileMenuRenameHover
        {
            get { return Resource.ResourcePro.rename_x2; }
        }

        public Image FileMenuUploadNormal
        {
            get { return Resource.ResourcePro.upload_white_x2; }
        }

        public Image FileMenuUploadHover
        {
            get { return Resource.ResourcePro.upload_white_x2; }
        }

        public Image FileMenuSelectAllNormal
        {
            get { return Resource.ResourcePro.select_all_x2; }
        }

        public Image FileMenuSelectAllHover
        {
            get { return Resource.ResourcePro.select_all_x2; }
        }

        public Image FileMenuDeselectAllNormal
        {
            get { return Resource.ResourcePro.dselect_all_x2; }
        }

        public Image FileMenuDeselectAllHover
        {
            get { return Resource.ResourcePro.dselect_all_x2; }
        }

        public Image FileMenuRemoveNormal
        {
            get { return Resource.ResourcePro.remove_x2; }
        }

        public Image FileMenuRemoveHover
        {
            get { return Resource.ResourcePro.remove_x2; }
        }

        public Image FileMenuDeleteNormal
        {
            get { return Resource.ResourcePro.delete_x2; }
        }

        public Image FileMenuDeleteHover
        {
            get { return Resource.ResourcePro.delete_x2; }
        }

        public Image FileMenuOpenFolderNormal
        {
            get { return Resource.ResourcePro.open_folder_x2; }
        }

        public Image FileMenuOpenFolderHover
        {
            get { return Resource.ResourcePro.open_folder_x2; }
        }

        public Image FileMenuConvertNormal
        {
            get { return Resource.ResourcePro.convert_x2; }
        }

        public Image FileMenuConvertHover
        {
            get { return Resource.ResourcePro.convert_x2; }
        }

        public Image FileMenuVideoEditNormal
        {
            get { return Resource.ResourcePro.edit_x2; }
        }

        public Image FileMenuVideoEditHover
        {
            get { return Resource.ResourcePro.edit_x2; }
        }

        /// <summary>
        /// Each message box kind (warn, question, info, error) has its own msgbox_ resource.
        /// </summary>
        public Image MessageBoxWarn
        {
            get { return Resource.ResourcePro.msgbox_warn_x2; }
        }

        public Image MessageBoxQuestion
        {
            get { return Resource.ResourcePro.msgbox_question_x2; }
        }

        public Image MessageBoxInfo
        {
            get { return Resource.ResourcePro.msgbox_info_x2; }
        }

        public Image MessageBoxError
        {
            get { return Resource.ResourcePro.msgbox_error_x2; }
        }

        /// <summary>
        /// These three come from Properties.Resources instead of Resource.ResourcePro, as do
        /// ErrorWarning, TaskStop and TaskDelete later.
        /// </summary>
        public Image TrialReminderIcon
        {
            get { return Properties.Resources.alert_x2; }
        }

        public Image RegisterIcon
        {
            get { return Properties.Resources._lock_x2; }
        }

        public Image RegisterAward
        {
            get { return Properties.Resources.award_x2; }
        }

        /// <summary>
        /// Comes from ResourceSuite like HeaderIcon, but from logo256, which has no _x2 suffix.
        /// </summary>
        public Image LargeLogo
        {
            get { return ResourceSuite.logo256; }
        }

        /// <summary>
        /// The Menu entries (start, pause, stop, toolbar, window, settings, exit) all use bar_
        /// resources. These are distinct from the Start16 and Start24 style images above.
        /// </summary>
        public Image MenuStart
        {
            get { return Resource.ResourcePro.bar_start_x2; }
        }

        public Image MenuPause
        {
            get { return Resource.ResourcePro.bar_pause_x2; }
        }

        public Image MenuStop
        {
            get { return Resource.ResourcePro.bar_stop_x2; }
        }

        public Image MenuShowToolbar
        {
            get { return Resource.ResourcePro.bar_toolbar_x2; }
        }

        public Image MenuShowMainWin
        {
            get { return Resource.ResourcePro.bar_window_x2; }
        }

        public Image MenuSettings
        {
            get { return Resource.ResourcePro.bar_options_x2; }
        }

        public Image MenuExit
        {
            get { return Resource.ResourcePro.bar_exit_x2; }
        }

        public Image CommonTipImage
        {
            get { return Resource.ResourcePro.tip_x2; }
        }

        /// <summary>
        /// The three status images (ok, error, waiting) come from Resource.ResourcePro. StatusError
        /// is not the same class member as ErrorWarning further down.
        /// </summary>
        public Image StatusOK
        {
            get { return Resource.ResourcePro.ok_x2; }
        }

        public Image StatusError
        {
            get { return Resource.ResourcePro.error_x2; }
        }

        public Image StatusWaiting
        {
            get { return Resource.ResourcePro.waiting_x2; }
        }

        /// <summary>
        /// YouTube, FTP and task scheduler each return one resource for both normal and hover.
        /// </summary>
        public Image YouTubeNormal
        {
            get { return Resource.ResourcePro.youtube_x2; }
        }

        public Image YouTubeHover
        {
            get { return Resource.ResourcePro.youtube_x2; }
        }

        public Image FtpNormal
        {
            get { return Resource.ResourcePro.ftp_x2; }
        }

        public Image FtpHover
        {
            get { return Resource.ResourcePro.ftp_x2; }
        }

        public Image TaskSchedulerNormal
        {
            get { return Resource.ResourcePro.task_scheduler_x2; }
        }

        public Image TaskSchedulerHover
        {
            get { return Resource.ResourcePro.task_scheduler_x2; }
        }

        public Image SizingGrip
        {
            get { return Resource.ResourcePro.sizing_grip_x2; }
        }

        /// <summary>
        /// Tick returns tick_x2 from Resource.ResourcePro. Cross and the Cursor entries below take
        /// resources without the _x2 suffix that most other entries carry.
        /// </summary>
        public Image Tick
        {
            get { return Resource.ResourcePro.tick_x2; }
        }

        public Image Cross
        {
            get { return Resource.ResourcePro.cross; }
        }

        /// <summary>
        /// CrossBackground uses cross_background_x2, a resource separate from the one Cross
        /// returns.
        /// </summary>
        public Image CrossBackground
        {
            get { return Resource.ResourcePro.cross_background_x2; }
        }

        public Image CursorHighlighter
        {
            get { return Resource.ResourcePro.cursor_highlighterpen; }
        }

        public Image CursorLarge
        {
            get { return Resource.ResourcePro.cursor_large; }
        }

        public Image CursorMiddle
        {
            get { return Resource.ResourcePro.cursor_mid; }
        }

        public Image CursorPen
        {
            get { return Resource.ResourcePro.cursor_pen; }
        }

        public Image CursorSmall
        {
            get { return Resource.ResourcePro.cursor_small; }
        }

        public Image CursorSzj
        {
            get { return Resource.ResourcePro.cursor_szj; }
        }

        public Image CursorText
        {
            get { return Resource.ResourcePro.cursor_text; }
        }

        /// <summary>
        /// The zoomer cross has separate down and up resources.
        /// </summary>
        public Image ZoomerCrossDown
        {
            get { return Resource.ResourcePro.zoomer_cross_down_x2; }
        }

        public Image ZoomerCrossUp
        {
            get { return Resource.ResourcePro.zoomer_cross_up_x2; }
        }

        /// <summary>
        /// The status cell buttons (cancel, YouTube, FTP) each map normal and hover to distinct
        /// resources, unlike most other normal and hover pairs in this class.
        /// </summary>
        public Image StatusCellCancelNormal
        {
            get { return Resource.ResourcePro.cancel_normal_x2; }
        }

        public Image StatusCellCancelHover
        {
            get { return Resource.ResourcePro.cancel_hover_x2; }
        }

        public Image StatusCellYoutubelNormal
        {
            get { return Resource.ResourcePro.on_youtube_normal_x2; }
        }

        public Image StatusCellYoutubeHover
        {
            get { return Resource.ResourcePro.on_youtube_hover_x2; }
        }

        public Image StatusCellFtpNormal
        {
            get { return Resource.ResourcePro.on_ftp_normal_x2; }
        }

        public Image StatusCellFtpHover
        {
            get { return Resource.ResourcePro.on_ftp_hover_x2; }
        }

        /// <summary>
        /// error_x2 here is a member of Properties.Resources, while StatusError reads error_x2 from
        /// Resource.ResourcePro. The names match, but they belong to different classes, and
        /// changing the class changes which resource is returned.
        /// </summary>
        public Image ErrorWarning
        {
            get { return Properties.Resources.error_x2; }
        }

        /// <summary>
        /// TaskStop and TaskDelete also read Properties.Resources. Stop16, Stop24 and
        /// FileOperDelete read Resource.ResourcePro instead.
        /// </summary>
        public Image TaskStop
        {
            get { return Properties.Resources.stop_x2; }
        }

        public Image TaskDelete
        {
            get { return Properties.Resources.delete_x2; }
        }

        public Image ImageUpload
        {
            get { return Resource.ResourcePro.img_upload_x2; }
        }

        /// <summary>
        /// Image share normal and hover use separate resources: img_share_x2 and
        /// img_share_hover_x2.
        /// </summary>
        public Image ImageShareNormal
        {
            get { return Resource.ResourcePro.img_share_x2; }
        }

        public Image ImageShareHover
        {
            get { return Resource.ResourcePro.img_share_hover_x2; }
        }

        /// <summary>
        /// The four social images all use white variants from Resource.ResourcePro, and each has
        /// only one state.
        /// </summary>
        public Image FaceBook
        {
            get { return Resource.ResourcePro.facebook_white_x2; }
        }

        public Image Twitter
        {
            get { return Resource.ResourcePro.twitter_white_x2; }
        }

        public Image GooglePlus
        {
            get { return Resource.ResourcePro.google_plus_white_x2; }
        }

        public Image Pinterest
        {
            get { return Resource.ResourcePro.pinterest_white_x2; }
        }

        /// <summary>
        /// ScreenshotDrawTriangle shares edit_config_tri_x2 with EditConfigTrigangle.
        /// ScreenshotOperTriangle uses edit_share_tri_x2, not the edit_oper_tri_x2 that
        /// EditOperTriangle returns.
        /// </summary>
        public Image ScreenshotDrawTriangle
        {
            get { return Resource.ResourcePro.edit_config_tri_x2; }
        }

        public Image ScreenshotOperTriangle
        {
            get { return Resource.ResourcePro.edit_share_tri_x2; } 
        }

        /// <summary>
        /// Camera options normal and hover map to two distinct resources, options_deep_blue_x2 and
        /// options_light_blue_x2.
        /// </summary>
        public Image CameraOptionsNormal
        {
            get { return Resource.ResourcePro.options_deep_blue_x2; }
        }

        public Image CameraOptionsHover
        {
            get { return Resource.ResourcePro.options_light_blue_x2; }
        }

        public Image Invalid
        {
            get { return Resource.ResourcePro.invalid_x2; }
        }

        public Image SoundNone
        {
            get { return Resource.ResourcePro.sound_none_x2; }
        }

        /// <summary>
        /// The last three members are System.Drawing.Icon rather than Image, and all come from
        /// ResourceSuite. A caller that needs an Image from one must convert it, for example with
        /// Icon.ToBitmap.
        /// </summary>
        public Icon AppIcon
        {
            get { return ResourceSuite.screen_recording_suite; }
        }

        /// <summary>
        /// The recording and paused icons are separate ResourceSuite members, and both differ from
        /// AppIcon.
        /// </summary>
        public Icon RecordingIcon
        {
            get { return ResourceSuite.suite_recording; }
        }

        public Icon PausedIcon
        {
            get { return ResourceSuite.suite_paused; }
        }
        #endregion
    }
}
