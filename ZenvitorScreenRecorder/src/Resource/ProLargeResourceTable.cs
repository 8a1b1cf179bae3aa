/*
 * Supplies one fixed visual theme for the screen recorder: colours for window headers, popups,
 * menus, file lists, edit panels, the status bar and the progress bar, and the images and icons
 * for buttons, menus, cursors, message boxes and tray-style menu entries. Every member is a
 * get-only property with no backing field, so the class holds no state, needs no setup and has no
 * call order. Each colour read builds a fresh Color value, and each image or icon read is passed
 * straight through from a static member of ResourcePro or, for a few entries, of
 * Properties.Resources. Callers reach all of it through the IResourceTable contract.
 */
using System.Drawing;

namespace Zenvitor.ScreenRecorder.Resource
{
    /// <summary>
    /// Every colour above is made with the three-argument Color.FromArgb, so its alpha is 255 and
    /// it is fully opaque; because Color is a struct, each getter hands back its own value. Some
    /// gradient pairs have equal ends: both header ends are (34,44,56) and both main menu ends are
    /// (84,170,212), so any blend between them is one flat colour that matches the matching back
    /// colour. Main menu hover (71,144,180) is darker than normal (84,170,212), and down
    /// (77,157,196) falls between the two in every channel.
    /// </summary>
    class ProLargeResourceTable : IResourceTable
    {
        //界面配色定义-------------------------------------------------------------------------
        //main win title color
        public Color MainWinTitleColor { get { return Color.FromArgb(141, 142, 143); } }
        //main win header top border color
        public Color MainWinHeaderTopColor { get { return Color.FromArgb(65, 73, 84); } }
        //main win header back color
        public Color MainWinHeaderBackColor { get { return Color.FromArgb(34, 44, 56); } }
        //main win header back gradrient color start
        public Color MainWinHeaderBackGradientColorStart { get { return Color.FromArgb(34, 44, 56); } }
        //main win header back gradrient color end
        public Color MainWinHeaderBackGradientColorEnd { get { return Color.FromArgb(34, 44, 56); } }
        //main win header fore color
        public Color MainWinHeaderForeColor { get { return Color.FromArgb(153, 153, 153); } }

        //popup win header top border color
        public Color PopupWinHeaderTopColor { get { return Color.FromArgb(34, 44, 56); } }
        //popup win header back color
        public Color PopupWinHeaderBackColor { get { return Color.FromArgb(34, 44, 56); } }
        //popup win header fore color
        public Color PopupWinHeaderForeColor { get { return Color.White; } }
        //popup win back color
        public Color PopupWinBackColor { get { return Color.White; } }
        //popup win bottom back color
        public Color PopupWinBottomBackColor { get { return Color.FromArgb(247, 250, 255); } }


        //main menu back gradrient color start
        public Color MainMenuBackGradientColorStart { get { return Color.FromArgb(84, 170, 212); } }
        //main menu back gradrient color end
        public Color MainMenuBackGradientColorEnd { get { return Color.FromArgb(84, 170, 212); } }
        //main menu normal back color
        public Color MainMenuNormalBackColor { get { return Color.FromArgb(84, 170, 212); } }
        //main menu hover back color
        public Color MainMenuHoverBackColor { get { return Color.FromArgb(71, 144, 180); } }
        //main menu down back color
        public Color MainMenuDownBackColor { get { return Color.FromArgb(77, 157, 196); } }
        //main menu normal fore color
        public Color MainMenuNormalForeColor { get { return Color.White; } }
        //main menu hover fore color
        public Color MainMenuHoverForeColor { get { return Color.White; } }
        //main menu down fore color
        public Color MainMenuDownForeColor { get { return Color.White; } }
        //menu arrow color
        public Color MainMenuArrowColor { get { return Color.FromArgb(219, 235, 243); } }
        //main window top seperator color
        public Color MainTopSeperatorColor { get { return Color.FromArgb(182, 214, 230); } }
        //main window bottom seperator color
        public Color MainBottomSeperatorColor { get { return Color.FromArgb(221, 232, 237); } }

        //video list back color
        public Color VideoRecordBackColor { get { return Color.FromArgb(245, 247, 248); } }
        //video list seperator color
        public Color VideoRecordSeperatorColor { get { return Color.FromArgb(221, 232, 237); } }

        //edit config seperator color
        public Color EditCfgSeperatorColor { get { return Color.FromArgb(51, 139, 190); } }
        //edit config back color
        public Color EditCfgBackColor { get { return Color.FromArgb(57, 155, 212); } }
        //edit config checked back color
        public Color EditCfgCheckedBackColor { get { return Color.FromArgb(48, 131, 179); } }

        //edit oper seperator color
        public Color EditOperSeperatorColor { get { return Color.FromArgb(193, 194, 195); } }
        //edit oper back color
        public Color EditOperBackColor { get { return Color.FromArgb(228, 230, 231); } }
        //edit oper checked back color
        public Color EditOperCheckedBackColor { get { return Color.FromArgb(57, 155, 212); } }
        //edit area back color
        public Color EditBackColor { get { return Color.FromArgb(228, 230, 231); } }
        //edit border color
        public Color EditBorderColor { get { return Color.FromArgb(56, 155, 213); } }

        //file list header fore color
        public Color FileListHeaderForeColor { get { return Color.FromArgb(102, 102, 102); } }
        //file list header back color
        public Color FileListHeaderBackColor { get { return Color.FromArgb(241, 243, 244); } }
        //file list header top border color
        public Color FileListHeaderTopBorderColor { get { return Color.FromArgb(241, 243, 244); } }
        //file list header bottom border color
        public Color FileListHeaderBottomBorderColor { get { return Color.FromArgb(221, 232, 237); } }
        //file list header seperator color
        public Color FileListHeaderSeperatorColor { get { return Color.FromArgb(210, 211, 212); } }
        //file list even row back color
        public Color FileListEvenRowBackColor { get { return Color.FromArgb(245, 247, 248); } }
        //file list even row fore color
        public Color FileListEvenRowForeColor { get { return Color.FromArgb(51, 51, 51); } }
        //file list odd row back color
        public Color FileListOddRowBackColor { get { return Color.White; } }
        //file list odd row fore color
        public Color FileListOddRowForeColor { get { return Color.FromArgb(51, 51, 51); } }
        //file list normal selected back color
        public Color FileListNormalSelectedBackColor { get { return Color.FromArgb(231, 242, 247); } }
        //file list normal selected fore color
        public Color FileListNormalSelectedForeColor { get { return Color.FromArgb(84, 170, 212); } }

        //file list editing cell back color
        public Color FileListEditingCellBackColor { get { return Color.FromArgb(178, 217, 236); } }
        //file list editing cell fore color
        public Color FileListEditingCellForeColor { get { return Color.FromArgb(32, 122, 204); } }
        //file list editing selected back color
        public Color FileListEditingSelectedBackColor { get { return Color.FromArgb(178, 217, 236); } }
        //file list editing selected fore color
        public Color FileListEditingSelectedForeColor { get { return Color.FromArgb(32, 122, 204); } }


        //menu item normal fore color
        public Color MenuItemNormalForeColor { get { return Color.White; } }
        //menu item hover fore color
        public Color MenuItemHoverForeColor { get { return Color.White; } }
        //menu item hover back color
        public Color MenuItemHoverBackColor { get { return Color.FromArgb(53, 143, 196); } }
        //menu item disabled fore color
        public Color MenuItemDisabledForeColor { get { return Color.FromArgb(163, 200, 221); } }
        //menu item image back color
        public Color MenuItemImageBackColor { get { return Color.FromArgb(100, 186, 228); } }
        //menu item image border color
        public Color MenuItemImageBorderColor { get { return Color.FromArgb(138, 217, 255); } }
        //popup menu border color
        public Color PopupMenuBorderColor { get { return Color.FromArgb(137, 206, 239); } }
        //popup menu back color
        public Color PopupMenuBackColor { get { return Color.FromArgb(77, 157, 196); } }
        //popup menu item seperator color
        public Color PopupMenuSeperatorColor { get { return Color.FromArgb(120, 181, 210); } }

        //statusbar normal fore color
        public Color StatusbarNormalForeColor { get { return Color.FromArgb(180, 181, 181); } }
        //statusbar highlight fore color
        public Color StatusbarHighlightForeColor { get { return Color.FromArgb(84, 170, 212); } }
        //statusbar seperator dark color
        public Color StatusbarSeperatorDarkColor { get { return Color.FromArgb(180, 181, 181); } }
        //statusbar seperator light color
        public Color StatusbarSeperatorLightColor { get { return Color.FromArgb(211, 213, 213); } }

        //progress bar back color
        public Color ProgressBackColor { get { return Color.FromArgb(210, 211, 212); } }
        //progress bar fore color
        public Color ProgressForeColor { get { return Color.FromArgb(84, 170, 212); } }
        //progress text color
        public Color ProgressTextColor { get { return Color.FromArgb(51, 51, 51); } }

        //screenshot selected region border color
        public Color RegionSelectionBorderBaseColor { get { return Color.FromArgb(57, 155, 212); } }

        //register benifit title color
        public Color RegisterBenifitTitleColor { get { return Color.FromArgb(57, 155, 212); } }

        //资源定义-------------------------------------------------------------------------
        //common header icon
        public System.Drawing.Image HeaderIcon { get { return ResourcePro.logo23_x2; } }
        //common header min button
        public System.Drawing.Image HeaderMinBtnNormal
        { get { return ResourcePro.min_normal_x2; } }
        /// <summary>
        /// The header minimise, maximise, restore, close and menu buttons each map their normal,
        /// hover and down states to three separate resources. Unlike the main menu entries further
        /// down, each state therefore shows its own picture.
        /// </summary>
        public System.Drawing.Image HeaderMinBtnHover
        { get { return ResourcePro.min_hover_x2; } }
        /// <summary>
        /// This is the pressed state of the minimise button. It is the third resource in the set,
        /// distinct from the normal and hover images.
        /// </summary>
        public System.Drawing.Image HeaderMinBtnDown
        { get { return ResourcePro.min_down_x2; } }
        //common header max button
        public System.Drawing.Image HeaderMaxBtnNormal
        { get { return ResourcePro.max_normal_x2; } }
        /// <summary>
        /// The maximise set follows the same three-state pattern as minimise. Both this set and the
        /// restore set below are exposed side by side; the class does not decide which of the two a
        /// window shows.
        /// </summary>
        public System.Drawing.Image HeaderMaxBtnHover
        { get { return ResourcePro.max_hover_x2; } }
        public System.Drawing.Image HeaderMaxBtnDown
        { get { return ResourcePro.max_down_x2; } }
        //common header restore button
        public System.Drawing.Image HeaderRestoreBtnNormal
        { get { return ResourcePro.restore_normal_x2; } }
        /// <summary>
        /// The restore button's hover image comes from its own resource, separate from the maximise
        /// hover image. This keeps the two toggled buttons visually distinct in every state.
        /// </summary>
        public System.Drawing.Image HeaderRestoreBtnHover
        { get { return ResourcePro.restore_hover_x2; } }
        public System.Drawing.Image HeaderRestoreBtnDown
        { get { return ResourcePro.restore_down_x2; } }
        //common header close button
        public System.Drawing.Image HeaderCloseBtnNormal
        { get { return ResourcePro.close_normal_x2; } }
        /// <summary>
        /// The close button's hover image. The close set is one of five header button sets that
        /// each have three distinct state images.
        /// </summary>
        public System.Drawing.Image HeaderCloseBtnHover
        { get { return ResourcePro.close_hover_x2; } }
        public System.Drawing.Image HeaderCloseBtnDown
        { get { return ResourcePro.close_down_x2; } }
        /// <summary>
        /// The header menu button has no comment line of its own above it, but it keeps the same
        /// normal, hover and down pattern, backed by the menu_* resources.
        /// </summary>
        public System.Drawing.Image HeaderMenuBtnNormal
        { get { return ResourcePro.menu_normal_x2; } }
        public System.Drawing.Image HeaderMenuBtnHover
        { get { return ResourcePro.menu_hover_x2; } }
        public System.Drawing.Image HeaderMenuBtnDown
        { get { return ResourcePro.menu_down_x2; } }
        //common header close button of popup win
        public System.Drawing.Image HeaderPopupCloseBtnNormal
        { get { return ResourcePro.popup_close_normal_x2; } }
        /// <summary>
        /// Popup windows use their own close and minimise sets (popup_*), separate from the main
        /// window header buttons, so changing one set leaves the other unchanged.
        /// </summary>
        public System.Drawing.Image HeaderPopupCloseBtnHover
        { get { return ResourcePro.popup_close_hover_x2; } }
        public System.Drawing.Image HeaderPopupCloseBtnDown
        { get { return ResourcePro.popup_close_down_x2; } }
        //common header min button of popup win
        public System.Drawing.Image HeaderPopupMinBtnNormal
        { get { return ResourcePro.popup_min_normal_x2; } }
        /// <summary>
        /// The popup minimise set mirrors the popup close set, with three distinct state resources.
        /// </summary>
        public System.Drawing.Image HeaderPopupMinBtnHover
        { get { return ResourcePro.popup_min_hover_x2; } }
        public System.Drawing.Image HeaderPopupMinBtnDown
        { get { return ResourcePro.popup_min_down_x2; } }

        //have checked
        public System.Drawing.Image Checked
        { get { return ResourcePro._checked_x2; } }
        /// <summary>
        /// Options reads options_x2, the same resource that OptionsNormal and OptionsHover return
        /// further down. OptionsDown is the only options entry that differs.
        /// </summary>
        public System.Drawing.Image Options
        { get { return ResourcePro.options_x2; } }
        public System.Drawing.Image OptionsDown
        { get { return ResourcePro.options_down_x2; } }

        //Main menu record
        public System.Drawing.Image MainMenuRecordNormal
        { get { return ResourcePro.recorde_x2; } }
        /// <summary>
        /// The main menu items (record, audio input, screenshot, tools, share, upload and help)
        /// each return one resource for normal, hover and down alike. Among the members here, only
        /// the main menu colours differ per state.
        /// </summary>
        public System.Drawing.Image MainMenuRecordHover
        { get { return ResourcePro.recorde_x2; } }
        /// <summary>
        /// For example, MainMenuRecordNormal, MainMenuRecordHover and MainMenuRecordDown all
        /// resolve to recorde_x2. Record16 further down also reads it.
        /// </summary>
        public System.Drawing.Image MainMenuRecordDown
        { get { return ResourcePro.recorde_x2; } }
        //Main menu audio input
        public System.Drawing.Image MainMenuAudioInputNormal
        { get { return ResourcePro.audio_input_x2; } }
        /// <summary>
        /// All three audio input states return audio_input_x2. Swapping in a distinct hover image
        /// means changing only this getter.
        /// </summary>
        public System.Drawing.Image MainMenuAudioInputHover
        { get { return ResourcePro.audio_input_x2; } }
        public System.Drawing.Image MainMenuAudioInputDown
        { get { return ResourcePro.audio_input_x2; } }
        //Main menu screenshot
        public System.Drawing.Image MainMenuScreenshotNormal
        { get { return ResourcePro.screenshot_x2; } }
        /// <summary>
        /// The screenshot entry repeats the shared-image pattern, with screenshot_x2 returned for
        /// all three states.
        /// </summary>
        public System.Drawing.Image MainMenuScreenshotHover
        { get { return ResourcePro.screenshot_x2; } }
        public System.Drawing.Image MainMenuScreenshotDown
        { get { return ResourcePro.screenshot_x2; } }
        //Main menu tools
        public System.Drawing.Image MainMenuToolsNormal
        { get { return ResourcePro.tools_x2; } }
        /// <summary>
        /// The tools entry returns tools_x2 for normal, hover and down.
        /// </summary>
        public System.Drawing.Image MainMenuToolsHover
        { get { return ResourcePro.tools_x2; } }
        public System.Drawing.Image MainMenuToolsDown
        { get { return ResourcePro.tools_x2; } }
        //Main menu share
        public System.Drawing.Image MainMenuShareNormal
        { get { return ResourcePro.share_x2; } }
        /// <summary>
        /// The share entry returns share_x2 for all three states.
        /// </summary>
        public System.Drawing.Image MainMenuShareHover
        { get { return ResourcePro.share_x2; } }
        public System.Drawing.Image MainMenuShareDown
        { get { return ResourcePro.share_x2; } }
        //Main menu upload
        public System.Drawing.Image MainMenuUploadNormal
        { get { return ResourcePro.upload_x2; } }
        /// <summary>
        /// This upload entry uses upload_x2, whereas the file operation and file menu upload
        /// entries use upload_white_x2.
        /// </summary>
        public System.Drawing.Image MainMenuUploadHover
        { get { return ResourcePro.upload_x2; } }
        public System.Drawing.Image MainMenuUploadDown
        { get { return ResourcePro.upload_x2; } }
        //Main menu help
        public System.Drawing.Image MainMenuHelpNormal
        { get { return ResourcePro.help_x2; } }
        /// <summary>
        /// The help entry returns help_x2 for all three states.
        /// </summary>
        public System.Drawing.Image MainMenuHelpHover
        { get { return ResourcePro.help_x2; } }
        public System.Drawing.Image MainMenuHelpDown
        { get { return ResourcePro.help_x2; } }
        /// <summary>
        /// The apps entry defines only normal and hover, both apps_x2. Unlike the other main menu
        /// items it has no Down member.
        /// </summary>
        public System.Drawing.Image MainMenuAppsNormal
        { get { return ResourcePro.apps_x2; } }
        public System.Drawing.Image MainMenuAppsHover
        { get { return ResourcePro.apps_x2; } }

        //horizontal mute volume trackbar background
        public System.Drawing.Image HVolumeTrackbarBackground
        { get { return ResourcePro.hvolume_trackbar_bkg_x2; } }
        //horizontal mute volume trackbar thumb
        public System.Drawing.Image HVolumeTrackbarThumb
        { get { return ResourcePro.hvolume_trackbar_thumb_x2; } }
        //vertical mute volume trackbar background
        public System.Drawing.Image VVolumeTrackbarBackground
        { get { return ResourcePro.vvolume_trackbar_bkg_x2; } }
        //vertical mute volume trackbar thumb
        public System.Drawing.Image VVolumeTrackbarThumb
        { get { return ResourcePro.vvolume_trackbar_thumb_x2; } }

        //Start button
        public System.Drawing.Image Start16
        { get { return ResourcePro.start16_x2; } }
        /// <summary>
        /// Start, stop and pause each come as a 16 and a 24 variant. Each variant reads its own
        /// resource rather than sharing one.
        /// </summary>
        public System.Drawing.Image Start24
        { get { return ResourcePro.start24_x2; } }
        //Stop button
        public System.Drawing.Image Stop16
        { get { return ResourcePro.stop16_x2; } }
        /// <summary>
        /// Stop24 pairs with Stop16 above, following the same pattern as the start images.
        /// </summary>
        public System.Drawing.Image Stop24
        { get { return ResourcePro.stop24_x2; } }
        //Pause button
        public System.Drawing.Image Pause16
        { get { return ResourcePro.pause16_x2; } }
        /// <summary>
        /// Pause24 pairs with Pause16, completing the start, stop and pause set.
        /// </summary>
        public System.Drawing.Image Pause24
        { get { return ResourcePro.pause24_x2; } }
        //Record button
        public System.Drawing.Image Record16
        { get { return ResourcePro.recorde_x2; } }

        /// <summary>
        /// AddCamera and RemoveCamera each map to their own resource and have no hover or down
        /// variants.
        /// </summary>
        public System.Drawing.Image AddCamera
        { get { return ResourcePro.add_camera_x2; } }

        public System.Drawing.Image RemoveCamera
        { get { return ResourcePro.remove_camera_x2; } }

        //Edit
        public System.Drawing.Image Edit
        { get { return ResourcePro.record_edit_x2; } }

        //Edit(Annotation)
        public System.Drawing.Image EditArrowNormal
        { get { return ResourcePro.edit_arrow_normal_x2; } }
        /// <summary>
        /// The annotation tools (arrow, curved arrow, brush, ellipse, highlighter, line, rectangle,
        /// text, blur, erase and undo) come as normal and hover pairs with distinct resources. None
        /// of them has a down state.
        /// </summary>
        public System.Drawing.Image EditArrowHover
        { get { return ResourcePro.edit_arrow_hover_x2; } }
        /// <summary>
        /// The curved arrow pair follows the edit_*_normal_x2 and edit_*_hover_x2 naming used by
        /// most of the annotation tools.
        /// </summary>
        public System.Drawing.Image EditCurvedArrowNormal
        { get { return ResourcePro.edit_curvedarrow_normal_x2; } }
        public System.Drawing.Image EditCurvedArrowHover
        { get { return ResourcePro.edit_curvedarrow_hover_x2; } }
        /// <summary>
        /// The brush pair reads edit_brush_normal_x2 and edit_brush_hover_x2.
        /// </summary>
        public System.Drawing.Image EditBrushNormal
        { get { return ResourcePro.edit_brush_normal_x2; } }
        public System.Drawing.Image EditBrushHover
        { get { return ResourcePro.edit_brush_hover_x2; } }
        public System.Drawing.Image EditEllipseNormal
        { get { return ResourcePro.edit_ellipse_normal_x2; } }
        public System.Drawing.Image EditEllipseHover
        { get { return ResourcePro.edit_ellipse_hover_x2; } }
        /// <summary>
        /// The highlighter pair reads its own edit_highlighter_* resources. CursorHighlighter
        /// further down is a separate cursor image.
        /// </summary>
        public System.Drawing.Image EditHighlighterNormal
        { get { return ResourcePro.edit_highlighter_normal_x2; } }
        public System.Drawing.Image EditHighlighterHover
        { get { return ResourcePro.edit_highlighter_hover_x2; } }
        public System.Drawing.Image EditLineNormal
        { get { return ResourcePro.edit_line_normal_x2; } }
        public System.Drawing.Image EditLineHover
        { get { return ResourcePro.edit_line_hover_x2; } }
        public System.Drawing.Image EditRectNormal
        { get { return ResourcePro.edit_rect_normal_x2; } }
        public System.Drawing.Image EditRectHover
        { get { return ResourcePro.edit_rect_hover_x2; } }
        /// <summary>
        /// EditTextHover's resource is also returned by EditFontLabel further down, so the two show
        /// the same picture.
        /// </summary>
        public System.Drawing.Image EditTextNormal
        { get { return ResourcePro.edit_text_normal_x2; } }
        public System.Drawing.Image EditTextHover
        { get { return ResourcePro.edit_text_hover_x2; } }
        /// <summary>
        /// Blur breaks the edit_* naming: normal reads fuzzy_x2 and hover reads fuzzy_white_x2.
        /// EditSmoothBlur further down returns that same fuzzy_white_x2.
        /// </summary>
        public System.Drawing.Image EditBlurNormal
        { get { return ResourcePro.fuzzy_x2; } }
        public System.Drawing.Image EditBlurHover
        { get { return ResourcePro.fuzzy_white_x2; } }
        /// <summary>
        /// The erase pair has separate normal and hover resources, like the other drawing tools.
        /// </summary>
        public System.Drawing.Image EditEraseNormal
        { get { return ResourcePro.edit_erase_normal_x2; } }
        public System.Drawing.Image EditEraseHover
        { get { return ResourcePro.edit_erase_hover_x2; } }
        /// <summary>
        /// The undo pair closes the annotation tool set, again with distinct normal and hover
        /// images.
        /// </summary>
        public System.Drawing.Image EditUndoNormal
        { get { return ResourcePro.edit_undo_normal_x2; } }
        public System.Drawing.Image EditUndoHover
        { get { return ResourcePro.edit_undo_hover_x2; } }

        /// <summary>
        /// The small, middle and large size entries return one resource per size for both normal
        /// and hover. For example, EditSmallNormal and EditSmallHover both give edit_small_x2.
        /// </summary>
        public System.Drawing.Image EditSmallNormal
        { get { return ResourcePro.edit_small_x2; } }
        public System.Drawing.Image EditSmallHover
        { get { return ResourcePro.edit_small_x2; } }
        public System.Drawing.Image EditMiddleNormal
        { get { return ResourcePro.edit_middle_x2; } }
        public System.Drawing.Image EditMiddleHover
        { get { return ResourcePro.edit_middle_x2; } }
        /// <summary>
        /// EditLargeNormal and EditLargeHover both give edit_large_x2.
        /// </summary>
        public System.Drawing.Image EditLargeNormal
        { get { return ResourcePro.edit_large_x2; } }
        public System.Drawing.Image EditLargeHover
        { get { return ResourcePro.edit_large_x2; } }

        /// <summary>
        /// EditFontLabel shares edit_text_hover_x2 with EditTextHover.
        /// </summary>
        public System.Drawing.Image EditFontLabel
        { get { return ResourcePro.edit_text_hover_x2; } }
        /// <summary>
        /// EditSmoothBlur shares fuzzy_white_x2 with EditBlurHover. EditPixelate below uses the
        /// white-suffixed pixelate resource.
        /// </summary>
        public System.Drawing.Image EditSmoothBlur
        { get { return ResourcePro.fuzzy_white_x2; } }
        public System.Drawing.Image EditPixelate
        { get { return ResourcePro.pixelate_white_x2; } }

        /// <summary>
        /// EditOperTriangle and EditConfigTrigangle read separate triangle resources.
        /// ScreenshotDrawTriangle further down returns the same edit_config_tri_x2 as
        /// EditConfigTrigangle.
        /// </summary>
        public System.Drawing.Image EditOperTriangle
        { get { return ResourcePro.edit_oper_tri_x2; } }
        public System.Drawing.Image EditConfigTrigangle
        { get { return ResourcePro.edit_config_tri_x2; } }

        /// <summary>
        /// Save, cancel and OK come as normal and hover pairs with distinct resources. The OK pair
        /// reads the edit_done_* entries.
        /// </summary>
        public System.Drawing.Image EditSaveNormal
        { get { return ResourcePro.edit_save_normal_x2; } }
        public System.Drawing.Image EditSaveHover
        { get { return ResourcePro.edit_save_hover_x2; } }
        public System.Drawing.Image EditCancelNormal
        { get { return ResourcePro.edit_cancel_normal_x2; } }
        public System.Drawing.Image EditCancelHover
        { get { return ResourcePro.edit_cancel_hover_x2; } }
        /// <summary>
        /// EditOKNormal is backed by edit_done_normal_x2, and EditOKHover by edit_done_hover_x2.
        /// </summary>
        public System.Drawing.Image EditOKNormal
        { get { return ResourcePro.edit_done_normal_x2; } }
        public System.Drawing.Image EditOKHover
        { get { return ResourcePro.edit_done_hover_x2; } }
        /// <summary>
        /// EditScreenshot has only one member and reads edit_screenshot_normal_x2, with no hover
        /// pair.
        /// </summary>
        public System.Drawing.Image EditScreenshot
        { get { return ResourcePro.edit_screenshot_normal_x2; } }
        /// <summary>
        /// EditChooseFullScreen reads sel_full_screen_x2, and EditChooseRegion below reads
        /// sel_original_screen_x2.
        /// </summary>
        public System.Drawing.Image EditChooseFullScreen
        { get { return ResourcePro.sel_full_screen_x2; } }
        public System.Drawing.Image EditChooseRegion
        { get { return ResourcePro.sel_original_screen_x2; } }
        /// <summary>
        /// The email, print and copy entries each expose a single image.
        /// </summary>
        public System.Drawing.Image EditSendEmail
        { get { return ResourcePro.email_x2; } }
        public System.Drawing.Image EditPrint
        { get { return ResourcePro.print_x2; } }
        /// <summary>
        /// EditCopy reads copypast_x2; the name is used as it stands.
        /// </summary>
        public System.Drawing.Image EditCopy
        { get { return ResourcePro.copypast_x2; } }


        //Countdown
        public System.Drawing.Image RecourdCountdown3
        { get { return ResourcePro.record_countdown_3_x2; } }
        /// <summary>
        /// The countdown images run 3, 2, 1, 0, and each number has its own resource, giving four
        /// distinct frames.
        /// </summary>
        public System.Drawing.Image RecourdCountdown2
        { get { return ResourcePro.record_countdown_2_x2; } }
        public System.Drawing.Image RecourdCountdown1
        { get { return ResourcePro.record_countdown_1_x2; } }
        /// <summary>
        /// RecourdCountdown0 is the last of the four countdown frames.
        /// </summary>
        public System.Drawing.Image RecourdCountdown0
        { get { return ResourcePro.record_countdown_0_x2; } }


        //Webcam connecting
        public System.Drawing.Image ConnectWebcam
        { get { return ResourcePro.connect_webcam_x2; } }

        //File operater
        public System.Drawing.Image FileOperDelete
        { get { return ResourcePro.delete_x2; } }
        /// <summary>
        /// The file operation entries share their resources with the matching file menu entries
        /// below. For example, FileOperRemove and FileMenuRemoveNormal both return remove_x2.
        /// </summary>
        public System.Drawing.Image FileOperRemove
        { get { return ResourcePro.remove_x2; } }
        /// <summary>
        /// FileOperUpload reads upload_white_x2, the same image as FileMenuUploadNormal and
        /// FileMenuUploadHover.
        /// </summary>
        public System.Drawing.Image FileOperUpload
        { get { return ResourcePro.upload_white_x2; } }
        /// <summary>
        /// FileOperEdit reads edit_x2, which is also behind FileMenuVideoEditNormal and
        /// FileMenuVideoEditHover.
        /// </summary>
        public System.Drawing.Image FileOperEdit
        { get { return ResourcePro.edit_x2; } }
        public System.Drawing.Image FileOperOpenFolder
        { get { return ResourcePro.open_folder_x2; } }
        public System.Drawing.Image FileOperRename
        { get { return ResourcePro.rename_x2; } }
        public System.Drawing.Image FileOperPlay
        { get { return ResourcePro.play_x2; } }
        /// <summary>
        /// FileOperConvert shares convert_x2 with both FileMenuConvert entries.
        /// </summary>
        public System.Drawing.Image FileOperConvert
        { get { return ResourcePro.convert_x2; } }

        //Other menu
        public System.Drawing.Image DownArrow
        { get { return ResourcePro.down_arrow_x2; } }
        /// <summary>
        /// DownArrow and RightArrow each read a single arrow resource.
        /// </summary>
        public System.Drawing.Image RightArrow
        { get { return ResourcePro.right_arrow_x2; } }

        //Record mode
        public System.Drawing.Image RecordSelectRegionNormal
        { get { return ResourcePro.select_region_x2; } }
        /// <summary>
        /// Each record mode (region, full screen, around mouse, webcam, audio and iOS) returns the
        /// same resource for normal and hover.
        /// </summary>
        public System.Drawing.Image RecordSelectRegionHover
        { get { return ResourcePro.select_region_x2; } }
        public System.Drawing.Image RecordFullscreenNormal
        { get { return ResourcePro.full_screen_x2; } }
        public System.Drawing.Image RecordFullscreenHover
        { get { return ResourcePro.full_screen_x2; } }
        /// <summary>
        /// The around mouse pair both return around_mouse_x2.
        /// </summary>
        public System.Drawing.Image RecordAroundMouseNormal
        { get { return ResourcePro.around_mouse_x2; } }
        public System.Drawing.Image RecordAroundMouseHover
        { get { return ResourcePro.around_mouse_x2; } }
        public System.Drawing.Image RecordWebcamNormal
        { get { return ResourcePro.webcamera_x2; } }
        public System.Drawing.Image RecordWebcamHover
        { get { return ResourcePro.webcamera_x2; } }
        public System.Drawing.Image RecordAudioNormal
        { get { return ResourcePro.audio_x2; } }
        public System.Drawing.Image RecordAudioHover
        { get { return ResourcePro.audio_x2; } }
        /// <summary>
        /// Both iOS entries return ios_recorder_x2.
        /// </summary>
        public System.Drawing.Image RecordiOSNormal
        { get { return ResourcePro.ios_recorder_x2; } }
        public System.Drawing.Image RecordiOSHover
        { get { return ResourcePro.ios_recorder_x2; } }

        //tools menu
        public System.Drawing.Image RegisterNormal
        { get { return ResourcePro.register_x2; } }
        /// <summary>
        /// Each tools menu entry likewise returns one resource for both states, so RegisterNormal
        /// and RegisterHover both give register_x2.
        /// </summary>
        public System.Drawing.Image RegisterHover
        { get { return ResourcePro.register_x2; } }
        public System.Drawing.Image CheckForUpdateNormal
        { get { return ResourcePro.update_x2; } }
        public System.Drawing.Image CheckForUpdateHover
        { get { return ResourcePro.update_x2; } }
        public System.Drawing.Image ForumNormal
        { get { return ResourcePro.forum_x2; } }
        public System.Drawing.Image ForumHover
        { get { return ResourcePro.forum_x2; } }
        /// <summary>
        /// Both view log entries return view_logs_x2.
        /// </summary>
        public System.Drawing.Image ViewLogNormal
        { get { return ResourcePro.view_logs_x2; } }
        public System.Drawing.Image ViewLogHover
        { get { return ResourcePro.view_logs_x2; } }
        public System.Drawing.Image SupportNormal
        { get { return ResourcePro.support_x2; } }
        public System.Drawing.Image SupportHover
        { get { return ResourcePro.support_x2; } }
        public System.Drawing.Image AboutNormal
        { get { return ResourcePro.about_x2; } }
        public System.Drawing.Image AboutHover
        { get { return ResourcePro.about_x2; } }
        /// <summary>
        /// OptionsNormal and OptionsHover return options_x2, the same resource as Options above.
        /// </summary>
        public System.Drawing.Image OptionsNormal
        { get { return ResourcePro.options_x2; } }
        public System.Drawing.Image OptionsHover
        { get { return ResourcePro.options_x2; } }

        //video file menu
        public System.Drawing.Image FileMenuPlayNormal
        { get { return ResourcePro.play_x2; } }
        /// <summary>
        /// The video file menu pairs repeat the shared-image pattern, one resource per action for
        /// both normal and hover.
        /// </summary>
        public System.Drawing.Image FileMenuPlayHover
        { get { return ResourcePro.play_x2; } }
        public System.Drawing.Image FileMenuRenameNormal
        { get { return ResourcePro.rename_x2; } }
        public System.Drawing.Image FileMenuRenameHover
        { get { return ResourcePro.rename_x2; } }
        public System.Drawing.Image FileMenuUploadNormal
        { get { return ResourcePro.upload_white_x2; } }
        public System.Drawing.Image FileMenuUploadHover
        { get { return ResourcePro.upload_white_x2; } }
        /// <summary>
        /// Both select all entries return select_all_x2.
        /// </summary>
        public System.Drawing.Image FileMenuSelectAllNormal
        { get { return ResourcePro.select_all_x2; } }
        public System.Drawing.Image FileMenuSelectAllHover
        { get { return ResourcePro.select_all_x2; } }
        /// <summary>
        /// The deselect entries read dselect_all_x2; the name is used as it stands.
        /// </summary>
        public System.Drawing.Image FileMenuDeselectAllNormal
        { get { return ResourcePro.dselect_all_x2; } }
        public System.Drawing.Image FileMenuDeselectAllHover
        { get { return ResourcePro.dselect_all_x2; } }
        public System.Drawing.Image FileMenuRemoveNormal
        { get { return ResourcePro.remove_x2; } }
        public System.Drawing.Image FileMenuRemoveHover
        { get { return ResourcePro.remove_x2; } }
        /// <summary>
        /// Both delete entries return delete_x2, the same as FileOperDelete. TaskDelete further
        /// down reads from Properties.Resources instead.
        /// </summary>
        public System.Drawing.Image FileMenuDeleteNormal
        { get { return ResourcePro.delete_x2; } }
        public System.Drawing.Image FileMenuDeleteHover
        { get { return ResourcePro.delete_x2; } }
        public System.Drawing.Image FileMenuOpenFolderNormal
        { get { return ResourcePro.open_folder_x2; } }
        public System.Drawing.Image FileMenuOpenFolderHover
        { get { return ResourcePro.open_folder_x2; } }
        public System.Drawing.Image FileMenuConvertNormal
        { get { return ResourcePro.convert_x2; } }
        public System.Drawing.Image FileMenuConvertHover
        { get { return ResourcePro.convert_x2; } }
        /// <summary>
        /// The video edit entries reuse edit_x2, the resource behind FileOperEdit.
        /// </summary>
        public System.Drawing.Image FileMenuVideoEditNormal
        { get { return ResourcePro.edit_x2; } }
        public System.Drawing.Image FileMenuVideoEditHover
        { get { return ResourcePro.edit_x2; } }

        //message box
        public System.Drawing.Image MessageBoxWarn
        { get { return ResourcePro.msgbox_warn_x2; } }
        /// <summary>
        /// Each message box kind (warn, question, info and error) has its own msgbox_* resource.
        /// </summary>
        public System.Drawing.Image MessageBoxQuestion
        { get { return ResourcePro.msgbox_question_x2; } }
        public System.Drawing.Image MessageBoxInfo
        { get { return ResourcePro.msgbox_info_x2; } }
        /// <summary>
        /// MessageBoxError reads msgbox_error_x2, a separate resource from StatusError's error_x2.
        /// </summary>
        public System.Drawing.Image MessageBoxError
        { get { return ResourcePro.msgbox_error_x2; } }

        /// <summary>
        /// TrialReminderIcon, RegisterIcon and RegisterAward are read from Properties.Resources,
        /// not ResourcePro. The class spans two resource classes.
        /// </summary>
        public System.Drawing.Image TrialReminderIcon
        { get { return Properties.Resources.alert_x2; } }
        public System.Drawing.Image RegisterIcon
        { get { return Properties.Resources._lock_x2; } }
        public System.Drawing.Image RegisterAward
        { get { return Properties.Resources.award_x2; } }
        /// <summary>
        /// LargeLogo reads logo256, an entry that, like the cursor and Cross entries, lacks the _x2
        /// suffix used by most others.
        /// </summary>
        public System.Drawing.Image LargeLogo
        { get { return ResourcePro.logo256; } }

        /// <summary>
        /// The bar_* entries back the start, pause, stop, toolbar, main window, options and exit
        /// menu items, each with a single image.
        /// </summary>
        public System.Drawing.Image MenuStart
        { get { return ResourcePro.bar_start_x2; } }
        public System.Drawing.Image MenuPause
        { get { return ResourcePro.bar_pause_x2; } }
        public System.Drawing.Image MenuStop
        { get { return ResourcePro.bar_stop_x2; } }
        public System.Drawing.Image MenuShowToolbar
        { get { return ResourcePro.bar_toolbar_x2; } }
        public System.Drawing.Image MenuShowMainWin
        { get { return ResourcePro.bar_window_x2; } }
        public System.Drawing.Image MenuOptions
        { get { return ResourcePro.bar_options_x2; } }
        /// <summary>
        /// MenuSettings and MenuOptions both return bar_options_x2, so the two menu items show the
        /// same picture.
        /// </summary>
        public System.Drawing.Image MenuSettings
        { get { return ResourcePro.bar_options_x2; } }
        /// <summary>
        /// MenuExit reads bar_exit_x2, completing the bar_* menu set.
        /// </summary>
        public System.Drawing.Image MenuExit
        { get { return ResourcePro.bar_exit_x2; } }

        /// <summary>
        /// CommonTipImage reads tip_x2 and has no state variants.
        /// </summary>
        public System.Drawing.Image CommonTipImage
        { get { return ResourcePro.tip_x2; } }

        /// <summary>
        /// StatusOK, StatusError and StatusWaiting each read their own resource.
        /// </summary>
        public System.Drawing.Image StatusOK
        { get { return ResourcePro.ok_x2; } }
        public System.Drawing.Image StatusError
        { get { return ResourcePro.error_x2; } }
        /// <summary>
        /// StatusWaiting reads waiting_x2, completing the three status images.
        /// </summary>
        public System.Drawing.Image StatusWaiting
        { get { return ResourcePro.waiting_x2; } }

        //upload web site
        public System.Drawing.Image YouTubeNormal
        { get { return ResourcePro.youtube_x2; } }
        /// <summary>
        /// The YouTube and FTP upload target entries return one resource for normal and hover. The
        /// StatusCell entries further down use distinct on_* resources for each state.
        /// </summary>
        public System.Drawing.Image YouTubeHover
        { get { return ResourcePro.youtube_x2; } }
        public System.Drawing.Image FtpNormal
        { get { return ResourcePro.ftp_x2; } }
        /// <summary>
        /// Both FTP entries return ftp_x2.
        /// </summary>
        public System.Drawing.Image FtpHover
        { get { return ResourcePro.ftp_x2; } }

        //main menu
        public System.Drawing.Image TaskSchedulerNormal
        { get { return ResourcePro.task_scheduler_x2; } }
        /// <summary>
        /// Both task scheduler entries return task_scheduler_x2.
        /// </summary>
        public System.Drawing.Image TaskSchedulerHover
        { get { return ResourcePro.task_scheduler_x2; } }


        /// <summary>
        /// SizingGrip reads a single sizing_grip_x2 resource.
        /// </summary>
        public System.Drawing.Image SizingGrip
        { get { return ResourcePro.sizing_grip_x2; } }

        /// <summary>
        /// Tick reads tick_x2.
        /// </summary>
        public System.Drawing.Image Tick
        { get { return ResourcePro.tick_x2; } }
        /// <summary>
        /// Cross reads cross, which has no _x2 suffix, while CrossBackground reads
        /// cross_background_x2.
        /// </summary>
        public System.Drawing.Image Cross
        { get { return ResourcePro.cross; } }
        public System.Drawing.Image CrossBackground
        { get { return ResourcePro.cross_background_x2; } }

        //cursor
        public System.Drawing.Image CursorHighlighter
        { get { return ResourcePro.cursor_highlighterpen; } }
        /// <summary>
        /// The cursor entries read cursor_* resources that carry no _x2 suffix. CursorLarge,
        /// CursorMiddle and CursorSmall line up by name with the large, middle and small edit size
        /// entries.
        /// </summary>
        public System.Drawing.Image CursorLarge
        { get { return ResourcePro.cursor_large; } }
        public System.Drawing.Image CursorMiddle
        { get { return ResourcePro.cursor_mid; } }
        public System.Drawing.Image CursorPen
        { get { return ResourcePro.cursor_pen; } }
        public System.Drawing.Image CursorSmall
        { get { return ResourcePro.cursor_small; } }
        /// <summary>
        /// CursorSzj is returned as cursor_szj, and the name is used as it stands.
        /// </summary>
        public System.Drawing.Image CursorSzj
        { get { return ResourcePro.cursor_szj; } }
        /// <summary>
        /// CursorText reads cursor_text, the last of the cursor entries.
        /// </summary>
        public System.Drawing.Image CursorText
        { get { return ResourcePro.cursor_text; } }

        /// <summary>
        /// ZoomerCrossDown and ZoomerCrossUp read two separate zoomer_cross_* resources.
        /// </summary>
        public System.Drawing.Image ZoomerCrossDown
        { get { return ResourcePro.zoomer_cross_down_x2; } }

        public System.Drawing.Image ZoomerCrossUp
        { get { return ResourcePro.zoomer_cross_up_x2; } }

        /// <summary>
        /// The status cell cancel, YouTube and FTP entries each have distinct normal and hover
        /// resources, unlike the upload target entries above.
        /// </summary>
        public System.Drawing.Image StatusCellCancelNormal
        { get { return ResourcePro.cancel_normal_x2; } }
        public System.Drawing.Image StatusCellCancelHover
        { get { return ResourcePro.cancel_hover_x2; } }
        /// <summary>
        /// StatusCellYoutubelNormal is used as named; it pairs with StatusCellYoutubeHover below.
        /// </summary>
        public System.Drawing.Image StatusCellYoutubelNormal
        { get { return ResourcePro.on_youtube_normal_x2; } }
        public System.Drawing.Image StatusCellYoutubeHover
        { get { return ResourcePro.on_youtube_hover_x2; } }
        /// <summary>
        /// The FTP status cell pair reads the on_ftp_* resources.
        /// </summary>
        public System.Drawing.Image StatusCellFtpNormal
        { get { return ResourcePro.on_ftp_normal_x2; } }
        public System.Drawing.Image StatusCellFtpHover
        { get { return ResourcePro.on_ftp_hover_x2; } }
        /// <summary>
        /// ErrorWarning reads error_x2 from Properties.Resources, whereas StatusError reads
        /// error_x2 from ResourcePro. These are two different classes' members that share a name.
        /// </summary>
        public System.Drawing.Image ErrorWarning
        { get { return Properties.Resources.error_x2; } }

        /// <summary>
        /// TaskStop and TaskDelete also come from Properties.Resources. The FileOper and FileMenu
        /// delete entries come from ResourcePro.
        /// </summary>
        public System.Drawing.Image TaskStop
        { get { return Properties.Resources.stop_x2; } }

        public System.Drawing.Image TaskDelete
        { get { return Properties.Resources.delete_x2; } }

        /// <summary>
        /// ImageUpload has a single image. ImageShare has distinct normal and hover resources.
        /// </summary>
        public System.Drawing.Image ImageUpload
        { get { return ResourcePro.img_upload_x2; } }
        public System.Drawing.Image ImageShareNormal
        { get { return ResourcePro.img_share_x2; } }
        public System.Drawing.Image ImageShareHover
        { get { return ResourcePro.img_share_hover_x2; } }

        //image share
        public System.Drawing.Image FaceBook
        { get { return ResourcePro.facebook_white_x2; } }
        /// <summary>
        /// The social share entries (FaceBook, Twitter, GooglePlus and Pinterest) each read a
        /// *_white_x2 resource with no hover variant.
        /// </summary>
        public System.Drawing.Image Twitter
        { get { return ResourcePro.twitter_white_x2; } }
        public System.Drawing.Image GooglePlus
        { get { return ResourcePro.google_plus_white_x2; } }
        public System.Drawing.Image Pinterest
        { get { return ResourcePro.pinterest_white_x2; } }

        /// <summary>
        /// ScreenshotDrawTriangle returns the same edit_config_tri_x2 as EditConfigTrigangle.
        /// ScreenshotOperTriangle reads edit_share_tri_x2 rather than the edit_oper_tri_x2 behind
        /// EditOperTriangle.
        /// </summary>
        public System.Drawing.Image ScreenshotDrawTriangle
        { get { return ResourcePro.edit_config_tri_x2; } }
        public System.Drawing.Image ScreenshotOperTriangle
        { get { return ResourcePro.edit_share_tri_x2; } }

        /// <summary>
        /// The camera options pair uses two different resources, options_deep_blue_x2 and
        /// options_light_blue_x2, unlike the shared options_x2 of the tools menu.
        /// </summary>
        public System.Drawing.Image CameraOptionsNormal
        { get { return ResourcePro.options_deep_blue_x2; } }

        public System.Drawing.Image CameraOptionsHover
        { get { return ResourcePro.options_light_blue_x2; } }

        /// <summary>
        /// Invalid and SoundNone each read a single resource.
        /// </summary>
        public System.Drawing.Image Invalid
        { get { return ResourcePro.invalid_x2; } }
        public System.Drawing.Image SoundNone
        { get { return ResourcePro.sound_none_x2; } }

        /// <summary>
        /// The last three members are typed System.Drawing.Icon rather than Image, so they can be
        /// assigned wherever WinForms expects an Icon. All three are read from ResourcePro.
        /// </summary>
        public System.Drawing.Icon AppIcon
        { get { return ResourcePro.screen_recorder_pro; } }
        /// <summary>
        /// RecordingIcon reads pro_recording, and PausedIcon below reads pro_paused.
        /// </summary>
        public System.Drawing.Icon RecordingIcon
        { get { return ResourcePro.pro_recording; } }
        public System.Drawing.Icon PausedIcon
        { get { return ResourcePro.pro_paused; } }
    }
}
