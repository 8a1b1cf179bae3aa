/*
 * Supplies one fixed visual theme through the IResourceTable contract. Every member is a read-only
 * getter, and the class has no fields or state, so callers may read any value at any time and in
 * any order. Colors are built on each read with Color.FromArgb from literal red, green and blue
 * values. Images and icons are passed straight through from the generated resource classes: mostly
 * ResourcePro, and a few from Properties.Resources. Many getters return the same color or the same
 * resource, so changing one getter changes only that property and not the others that share its
 * value.
 */
using System.Drawing;
using Zenvitor.ScreenRecorder.Properties;

namespace Zenvitor.ScreenRecorder.Resource
{
    /// <summary>
    /// With no constructor logic and nothing stored, any instance of this class behaves exactly
    /// like any other.
    /// </summary>
    class ProNormalResourceTable : IResourceTable
    {
		#region Color

		/// <summary>
		/// The three-argument Color.FromArgb always sets alpha to 255, so every color in this
		/// region is fully opaque. Because Color is a struct, each read returns a new value, and a
		/// caller that changes it cannot affect later reads.
		/// </summary>
		public Color MainWinTitleColor
		{
			get { return Color.FromArgb(141, 142, 143); }
		}

		/// <summary>
		/// The top strip (65,73,84) is lighter than the header body (34,44,56) below it, so the
		/// main window header shows a visible top edge.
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
		/// Start, end and MainWinHeaderBackColor are all (34,44,56). A gradient drawn between start
		/// and end therefore renders as a flat fill identical to the plain back color. The start
		/// and end getters must differ to produce a visible gradient.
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

		public Color PopupWinHeaderTopColor
		{
			// Popup header top and back are both (34,44,56), so, unlike the main window header,
			// the popup header has no distinct top strip.
			get { return Color.FromArgb(34, 44, 56); }
		}

		public Color PopupWinHeaderBackColor
		{
			get { return Color.FromArgb(34, 44, 56); }
		}

		public Color PopupWinHeaderForeColor
		{
			// Color.White is a named known color. In System.Drawing, == treats it as different
			// from Color.FromArgb(255,255,255) even though the channels match. Code that checks
			// colors from this table against each other should compare ToArgb() values.
			get { return Color.White; }
		}

		public Color PopupWinBackColor
		{
			get { return Color.White; }
		}

		public Color PopupWinBottomBackColor
		{
			get { return Color.FromArgb(247, 250, 255); }
		}

		/// <summary>
		/// Gradient start, gradient end and MainMenuNormalBackColor all equal (84,170,212), so the
		/// main menu background is a solid blue in its normal state.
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

		public Color MainMenuHoverBackColor
		{
			// Hover (71,144,180) is about 85% of the normal blue in every channel: 84×0.85≈71,
			// 170×0.85≈144, 212×0.85≈180. Hovering therefore darkens the item evenly.
			get { return Color.FromArgb(71, 144, 180); }
		}

		public Color MainMenuDownBackColor
		{
			// Pressed (77,157,196) is about 92% of normal: 84×0.92≈77, 170×0.92≈157, 212×0.92≈196.
			// It is lighter than hover, not the darkest state. PopupMenuBackColor reuses this
			// exact value.
			get { return Color.FromArgb(77, 157, 196); }
		}

		public Color MainMenuNormalForeColor
		{
			// Text stays white in the normal, hover and pressed states, so only the background
			// shows the state change.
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

        public Color MainMenuArrowColor
        {
            get { return Color.FromArgb(219, 235, 243); }
        }

		public Color MainTopSeperatorColor
		{
			// The bottom separator (221,232,237) is the same value as VideoRecordSeperatorColor
			// and FileListHeaderBottomBorderColor.
			get { return Color.FromArgb(182, 214, 230); }
		}

		public Color MainBottomSeperatorColor
		{
			get { return Color.FromArgb(221, 232, 237); }
		}

		public Color VideoRecordBackColor
		{
			// (245,247,248) is also FileListEvenRowBackColor, so even file-list rows match this
			// panel's background.
			get { return Color.FromArgb(245, 247, 248); }
		}

		public Color VideoRecordSeperatorColor
		{
			get { return Color.FromArgb(221, 232, 237); }
		}

		public Color EditCfgSeperatorColor
		{
			// The three EditCfg colors form one scale based on the back color (57,155,212). The
			// separator (51,139,190) is about 90% of it (57×0.9≈51, 155×0.9≈139, 212×0.9≈190). The
			// checked color (48,131,179) is about 84%. A checked item is therefore darker than the
			// lines between items.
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

		public Color EditOperSeperatorColor
		{
			get { return Color.FromArgb(193, 194, 195); }
		}

		/// <summary>
		/// The operation bar back (228,230,231) equals EditBackColor. Its checked color is the
		/// EditCfg blue (57,155,212), so a checked operation takes the config bar's color.
		/// </summary>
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

		public Color EditBorderColor
		{
			// The border (56,155,213) differs from EditCfgBackColor (57,155,212) by one step in
			// red and one in blue, so the two are not equal under ==.
			get { return Color.FromArgb(56, 155, 213); }
		}

		public Color FileListHeaderForeColor
		{
			get { return Color.FromArgb(102, 102, 102); }
		}

		public Color FileListHeaderBackColor
		{
			get { return Color.FromArgb(241, 243, 244); }
		}

		public Color FileListHeaderTopBorderColor
		{
			// The top border equals FileListHeaderBackColor (241,243,244), so it blends into the
			// header. Only the bottom border (221,232,237) is visible against the header.
			get { return Color.FromArgb(241, 243, 244); }
		}

		public Color FileListHeaderBottomBorderColor
		{
			get { return Color.FromArgb(221, 232, 237); }
		}

		public Color FileListHeaderSeperatorColor
		{
			get { return Color.FromArgb(210, 211, 212); }
		}

		public Color FileListEvenRowBackColor
		{
			// Rows alternate between (245,247,248) for even rows and white for odd rows. Both use
			// text (51,51,51), so only the background alternates.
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

		public Color FileListNormalSelectedBackColor
		{
			get { return Color.FromArgb(231, 242, 247); }
		}

		public Color FileListNormalSelectedForeColor
		{
			// Selected text uses the main menu blue (84,170,212). The same value is returned by
			// StatusbarHighlightForeColor and ProgressForeColor.
			get { return Color.FromArgb(84, 170, 212); }
		}

		public Color FileListEditingCellBackColor
		{
			// Editing cell and editing selection share back (178,217,236) and fore (32,122,204).
			// In editing mode, a selected row and the cell being edited therefore look identical.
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

		public Color MenuItemNormalForeColor
		{
			get { return Color.White; }
		}

		public Color MenuItemHoverForeColor
		{
			get { return Color.White; }
		}

		public Color MenuItemDisabledForeColor
		{
			// Normal and hover text are both white. Only the disabled state changes the text, to
			// the light tint (163,200,221).
			get { return Color.FromArgb(163, 200, 221); }
		}

		public Color MenuItemHoverBackColor
		{
			// Hover (53,143,196) keeps the popup menu's blue channel at 196 but lowers red and
			// green from 77 and 157. This gives a deeper shade on the (77,157,196) menu
			// background.
			get { return Color.FromArgb(53, 143, 196); }
		}

		public Color MenuItemImageBackColor
		{
			get { return Color.FromArgb(100, 186, 228); }
		}

		public Color MenuItemImageBorderColor
		{
			get { return Color.FromArgb(138, 217, 255); }
		}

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

		public Color StatusbarNormalForeColor
		{
			// Normal status text and StatusbarSeperatorDarkColor are both (180,181,181). The light
			// half of the separator is (211,213,213).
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

		public Color ProgressBackColor
		{
			// The progress track (210,211,212) equals FileListHeaderSeperatorColor. The progress
			// text (51,51,51) equals the file list row text.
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

		public Color RegionSelectionBorderBaseColor
		{
			// RegionSelectionBorderBaseColor and RegisterBenifitTitleColor both reuse the
			// EditCfgBackColor blue (57,155,212).
			get { return Color.FromArgb(57, 155, 212); }
		}

		public Color RegisterBenifitTitleColor
		{
			get { return Color.FromArgb(57, 155, 212); }
		}

		#endregion

		#region Image

		public Image HeaderIcon
		{
			// Image getters return the generated resource property directly, with no caching or
			// checks here. Whatever those accessors return passes unchanged to the caller.
			get { return ResourcePro.logo23; }
		}

		public Image HeaderMinBtnNormal
		{
			// Each window header button has its own normal, hover and down resource, so these
			// buttons change image with state.
			get { return ResourcePro.min_normal; }
		}

		public Image HeaderMinBtnHover
		{
			get { return ResourcePro.min_hover; }
		}

		public Image HeaderMinBtnDown
		{
			get { return ResourcePro.min_down; }
		}

		public Image HeaderMaxBtnNormal
		{
			get { return ResourcePro.max_normal; }
		}

		public Image HeaderMaxBtnHover
		{
			get { return ResourcePro.max_hover; }
		}

		public Image HeaderMaxBtnDown
		{
			get { return ResourcePro.max_down; }
		}

		public Image HeaderRestoreBtnNormal
		{
			get { return ResourcePro.restore_normal; }
		}

		public Image HeaderRestoreBtnHover
		{
			get { return ResourcePro.restore_hover; }
		}

		public Image HeaderRestoreBtnDown
		{
			get { return ResourcePro.restore_down; }
		}

		public Image HeaderCloseBtnNormal
		{
			get { return ResourcePro.close_normal; }
		}

		public Image HeaderCloseBtnHover
		{
			get { return ResourcePro.close_hover; }
		}

		public Image HeaderCloseBtnDown
		{
			get { return ResourcePro.close_down; }
		}

		public Image HeaderMenuBtnNormal
		{
			get { return ResourcePro.menu_normal; }
		}

		public Image HeaderMenuBtnHover
		{
			get { return ResourcePro.menu_hover; }
		}

		public Image HeaderMenuBtnDown
		{
			get { return ResourcePro.menu_down; }
		}

		public Image HeaderPopupCloseBtnNormal
		{
			// Popup windows have only close and minimize images; this table has no popup maximize
			// or restore images.
			get { return ResourcePro.popup_close_normal; }
		}

		public Image HeaderPopupCloseBtnHover
		{
			get { return ResourcePro.popup_close_hover; }
		}

		public Image HeaderPopupCloseBtnDown
		{
			get { return ResourcePro.popup_close_down; }
		}

		public Image HeaderPopupMinBtnNormal
		{
			get { return ResourcePro.popup_min_normal; }
		}

		public Image HeaderPopupMinBtnHover
		{
			get { return ResourcePro.popup_min_hover; }
		}

		public Image HeaderPopupMinBtnDown
		{
			get { return ResourcePro.popup_min_down; }
		}

		public Image Checked
		{
			get { return ResourcePro._checked; }
		}

		public Image Options
		{
			// The options resource is also returned by OptionsNormal, OptionsHover and, through
			// bar_options, not at all. OptionsDown is the only distinct pressed image for it.
			get { return ResourcePro.options; }
		}

		public Image OptionsDown
		{
			get { return ResourcePro.options_down; }
		}

		public Image MainMenuRecordNormal
		{
			// For every main menu entry, the normal, hover and down getters return one shared
			// resource. The image itself never changes with state; the MainMenu back colors carry
			// that feedback.
			get { return ResourcePro.recorde; }
		}

		public Image MainMenuRecordHover
		{
			get { return ResourcePro.recorde; }
		}

		public Image MainMenuRecordDown
		{
			get { return ResourcePro.recorde; }
		}

		public Image MainMenuAudioInputNormal
		{
			get { return ResourcePro.audio_input; }
		}

		public Image MainMenuAudioInputHover
		{
			get { return ResourcePro.audio_input; }
		}

		public Image MainMenuAudioInputDown
		{
			get { return ResourcePro.audio_input; }
		}

		public Image MainMenuScreenshotNormal
		{
			get { return ResourcePro.screenshot; }
		}

		public Image MainMenuScreenshotHover
		{
			get { return ResourcePro.screenshot; }
		}

		public Image MainMenuScreenshotDown
		{
			get { return ResourcePro.screenshot; }
		}

		public Image MainMenuToolsNormal
		{
			get { return ResourcePro.tools; }
		}

		public Image MainMenuToolsHover
		{
			get { return ResourcePro.tools; }
		}

		public Image MainMenuToolsDown
		{
			get { return ResourcePro.tools; }
		}

		public Image MainMenuShareNormal
		{
			get { return ResourcePro.share; }
		}

		public Image MainMenuShareHover
		{
			get { return ResourcePro.share; }
		}

		public Image MainMenuShareDown
		{
			get { return ResourcePro.share; }
		}

		public Image MainMenuUploadNormal
		{
			get { return ResourcePro.upload; }
		}

		public Image MainMenuUploadHover
		{
			get { return ResourcePro.upload; }
		}

		public Image MainMenuUploadDown
		{
			get { return ResourcePro.upload; }
		}

		public Image MainMenuHelpNormal
		{
			get { return ResourcePro.help; }
		}

		public Image MainMenuHelpHover
		{
			get { return ResourcePro.help; }
		}

		public Image MainMenuHelpDown
		{
			get { return ResourcePro.help; }
		}

		public Image MainMenuAppsNormal
		{
			// Apps exposes only normal and hover getters, both returning apps.
			get { return ResourcePro.apps; }
		}

		public Image MainMenuAppsHover
		{
			get { return ResourcePro.apps; }
		}

		public Image HVolumeTrackbarBackground
		{
			// The horizontal and vertical volume trackbars each get separate background and thumb
			// images.
			get { return ResourcePro.hvolume_trackbar_bkg; }
		}

		public Image HVolumeTrackbarThumb
		{
			get { return ResourcePro.hvolume_trackbar_thumb; }
		}

		public Image VVolumeTrackbarBackground
		{
			get { return ResourcePro.vvolume_trackbar_bkg; }
		}

		public Image VVolumeTrackbarThumb
		{
			get { return ResourcePro.vvolume_trackbar_thumb; }
		}

		public Image Start16
		{
			// Start, stop and pause come in 16 and 24 sizes. Record16 has no 24 counterpart and
			// reuses the recorde image used by the main menu record entry.
			get { return ResourcePro.start16; }
		}

		public Image Start24
		{
			get { return ResourcePro.start24; }
		}

		public Image Stop16
		{
			get { return ResourcePro.stop16; }
		}

		public Image Stop24
		{
			get { return ResourcePro.stop24; }
		}

		public Image Pause16
		{
			get { return ResourcePro.pause16; }
		}

		public Image Pause24
		{
			get { return ResourcePro.pause24; }
		}

		public Image Record16
		{
			get { return ResourcePro.recorde; }
		}

		public Image AddCamera
		{
			get { return ResourcePro.add_camera; }
		}

		public Image RemoveCamera
		{
			get { return ResourcePro.remove_camera; }
		}

		public Image Edit
		{
			get { return ResourcePro.record_edit; }
		}

		public Image EditArrowNormal
		{
			// Each drawing tool pairs a normal resource with a separate hover resource.
			get { return ResourcePro.edit_arrow_normal; }
		}

		public Image EditArrowHover
		{
			get { return ResourcePro.edit_arrow_hover; }
		}

        public Image EditCurvedArrowNormal
        {
            get { return ResourcePro.edit_curvedarrow_normal; }
        }

        public Image EditCurvedArrowHover
        {
            get { return ResourcePro.edit_curvedarrow_hover; }
        }

		public Image EditBrushNormal
		{
			get { return ResourcePro.edit_brush_normal; }
		}

		public Image EditBrushHover
		{
			get { return ResourcePro.edit_brush_hover; }
		}

		public Image EditEllipseNormal
		{
			get { return ResourcePro.edit_ellipse_normal; }
		}

		public Image EditEllipseHover
		{
			get { return ResourcePro.edit_ellipse_hover; }
		}

		public Image EditHighlighterNormal
		{
			get { return ResourcePro.edit_highlighter_normal; }
		}

		public Image EditHighlighterHover
		{
			get { return ResourcePro.edit_highlighter_hover; }
		}

		public Image EditLineNormal
		{
			get { return ResourcePro.edit_line_normal; }
		}

		public Image EditLineHover
		{
			get { return ResourcePro.edit_line_hover; }
		}

		public Image EditRectNormal
		{
			get { return ResourcePro.edit_rect_normal; }
		}

		public Image EditRectHover
		{
			get { return ResourcePro.edit_rect_hover; }
		}

		public Image EditTextNormal
		{
			get { return ResourcePro.edit_text_normal; }
		}

		public Image EditTextHover
		{
			get { return ResourcePro.edit_text_hover; }
		}

		public Image EditBlurNormal
		{
			// Blur switches from fuzzy to fuzzy_white on hover. EditSmoothBlur returns the same
			// fuzzy_white resource, and EditPixelate uses pixelate_white.
			get { return ResourcePro.fuzzy; }
		}

		public Image EditBlurHover
		{
			get { return ResourcePro.fuzzy_white; }
		}

		public Image EditEraseNormal
		{
			get { return ResourcePro.edit_erase_normal; }
		}

		public Image EditEraseHover
		{
			get { return ResourcePro.edit_erase_hover; }
		}

		public Image EditUndoNormal
		{
			get { return ResourcePro.edit_undo_normal; }
		}

		public Image EditUndoHover
		{
			get { return ResourcePro.edit_undo_hover; }
		}

		public Image EditSmallNormal
		{
			// The small, middle and large size choices each return one resource for both normal
			// and hover.
			get { return ResourcePro.edit_small; }
		}

		public Image EditSmallHover
		{
			get { return ResourcePro.edit_small; }
		}

		public Image EditMiddleNormal
		{
			get { return ResourcePro.edit_middle; }
		}

		public Image EditMiddleHover
		{
			get { return ResourcePro.edit_middle; }
		}

		public Image EditLargeNormal
		{
			get { return ResourcePro.edit_large; }
		}

		public Image EditLargeHover
		{
			get { return ResourcePro.edit_large; }
		}

		public Image EditFontLabel
		{
			// Font label reuses edit_text_hover, the same resource as EditTextHover.
			get { return ResourcePro.edit_text_hover; }
		}

		public Image EditSmoothBlur
		{
			get { return ResourcePro.fuzzy_white; }
		}

		public Image EditPixelate
		{
			get { return ResourcePro.pixelate_white; }
		}

		public Image EditOperTriangle
		{
			// ScreenshotDrawTriangle below also returns edit_config_tri. ScreenshotOperTriangle,
			// however, uses edit_share_tri rather than this edit_oper_tri.
			get { return ResourcePro.edit_oper_tri; }
		}

		public Image EditConfigTrigangle
		{
			get { return ResourcePro.edit_config_tri; }
		}

		public Image EditSaveNormal
		{
			get { return ResourcePro.edit_save_normal; }
		}

		public Image EditSaveHover
		{
			get { return ResourcePro.edit_save_hover; }
		}

		public Image EditCancelNormal
		{
			get { return ResourcePro.edit_cancel_normal; }
		}

		public Image EditCancelHover
		{
			get { return ResourcePro.edit_cancel_hover; }
		}

		public Image EditOKNormal
		{
			// The OK getters map to the edit_done resources.
			get { return ResourcePro.edit_done_normal; }
		}

		public Image EditOKHover
		{
			get { return ResourcePro.edit_done_hover; }
		}

		public Image EditScreenshot
		{
			get { return ResourcePro.edit_screenshot_normal; }
		}

		public Image EditChooseFullScreen
		{
			get { return ResourcePro.sel_full_screen; }
		}

		public Image EditChooseRegion
		{
			// Region choice returns sel_original_screen.
			get { return ResourcePro.sel_original_screen; }
		}

		public Image EditSendEmail
		{
			get { return ResourcePro.email; }
		}

		public Image EditPrint
		{
			get { return ResourcePro.print; }
		}

		public Image EditCopy
		{
			get { return ResourcePro.copypast; }
		}

		public Image RecourdCountdown3
		{
			// There is one countdown image per step, from 3 down to 0. Property names are used
			// exactly as spelled.
			get { return ResourcePro.record_countdown_3; }
		}

		public Image RecourdCountdown2
		{
			get { return ResourcePro.record_countdown_2; }
		}

		public Image RecourdCountdown1
		{
			get { return ResourcePro.record_countdown_1; }
		}

		public Image RecourdCountdown0
		{
			get { return ResourcePro.record_countdown_0; }
		}

		public Image ConnectWebcam
		{
			get { return ResourcePro.connect_webcam; }
		}

		public Image FileOperDelete
		{
			// The FileOper images share the delete, remove, upload_white, edit, open_folder,
			// rename, play and convert resources with the FileMenu getters below. Replacing one of
			// those resources changes both sets.
			get { return ResourcePro.delete; }
		}

		public Image FileOperRemove
		{
			get { return ResourcePro.remove; }
		}

		public Image FileOperUpload
		{
			get { return ResourcePro.upload_white; }
		}

		public Image FileOperEdit
		{
			get { return ResourcePro.edit; }
		}

		public Image FileOperOpenFolder
		{
			get { return ResourcePro.open_folder; }
		}

		public Image FileOperRename
		{
			get { return ResourcePro.rename; }
		}

		public Image FileOperPlay
		{
			get { return ResourcePro.play; }
		}

		public Image FileOperConvert
		{
			get { return ResourcePro.convert; }
		}

		public Image DownArrow
		{
			get { return ResourcePro.down_arrow; }
		}

		public Image RightArrow
		{
			get { return ResourcePro.right_arrow; }
		}

		public Image RecordSelectRegionNormal
		{
			// Each record-mode choice returns one resource for both normal and hover.
			get { return ResourcePro.select_region; }
		}

		public Image RecordSelectRegionHover
		{
			get { return ResourcePro.select_region; }
		}

		public Image RecordFullscreenNormal
		{
			get { return ResourcePro.full_screen; }
		}

		public Image RecordFullscreenHover
		{
			get { return ResourcePro.full_screen; }
		}

		public Image RecordAroundMouseNormal
		{
			get { return ResourcePro.around_mouse; }
		}

		public Image RecordAroundMouseHover
		{
			get { return ResourcePro.around_mouse; }
		}

		public Image RecordWebcamNormal
		{
			get { return ResourcePro.webcamera; }
		}

		public Image RecordWebcamHover
		{
			get { return ResourcePro.webcamera; }
		}

		public Image RecordAudioNormal
		{
			get { return ResourcePro.audio; }
		}

		public Image RecordAudioHover
		{
			get { return ResourcePro.audio; }
		}

		public Image RecordiOSNormal
		{
			get { return ResourcePro.ios_recorder; }
		}

		public Image RecordiOSHover
		{
			get { return ResourcePro.ios_recorder; }
		}

		public Image RegisterNormal
		{
			// Register, update, forum, logs, support and about each use one resource for both
			// normal and hover.
			get { return ResourcePro.register; }
		}

		public Image RegisterHover
		{
			get { return ResourcePro.register; }
		}

		public Image CheckForUpdateNormal
		{
			get { return ResourcePro.update; }
		}

		public Image CheckForUpdateHover
		{
			get { return ResourcePro.update; }
		}

		public Image ForumNormal
		{
			get { return ResourcePro.forum; }
		}

		public Image ForumHover
		{
			get { return ResourcePro.forum; }
		}

		public Image ViewLogNormal
		{
			get { return ResourcePro.view_logs; }
		}

		public Image ViewLogHover
		{
			get { return ResourcePro.view_logs; }
		}

		public Image SupportNormal
		{
			get { return ResourcePro.support; }
		}

		public Image SupportHover
		{
			get { return ResourcePro.support; }
		}

		public Image AboutNormal
		{
			get { return ResourcePro.about; }
		}

		public Image AboutHover
		{
			get { return ResourcePro.about; }
		}

		public Image OptionsNormal
		{
			// These return options, the same resource as Options above.
			get { return ResourcePro.options; }
		}

		public Image OptionsHover
		{
			get { return ResourcePro.options; }
		}

		public Image FileMenuPlayNormal
		{
			get { return ResourcePro.play; }
		}

		public Image FileMenuPlayHover
		{
			get { return ResourcePro.play; }
		}

		public Image FileMenuRenameNormal
		{
			get { return ResourcePro.rename; }
		}

		public Image FileMenuRenameHover
		{
			get { return ResourcePro.rename; }
		}

		public Image FileMenuUploadNormal
		{
			get { return ResourcePro.upload_white; }
		}

		public Image FileMenuUploadHover
		{
			get { return ResourcePro.upload_white; }
		}

		public Image FileMenuSelectAllNormal
		{
			get { return ResourcePro.select_all; }
		}

		public Image FileMenuSelectAllHover
		{
			get { return ResourcePro.select_all; }
		}

		public Image FileMenuDeselectAllNormal
		{
			// Deselect-all returns the dselect_all resource.
			get { return ResourcePro.dselect_all; }
		}

		public Image FileMenuDeselectAllHover
		{
			get { return ResourcePro.dselect_all; }
		}

		public Image FileMenuRemoveNormal
		{
			get { return ResourcePro.remove; }
		}

		public Image FileMenuRemoveHover
		{
			get { return ResourcePro.remove; }
		}

		public Image FileMenuDeleteNormal
		{
			get { return ResourcePro.delete; }
		}

		public Image FileMenuDeleteHover
		{
			get { return ResourcePro.delete; }
		}

		public Image FileMenuOpenFolderNormal
		{
			get { return ResourcePro.open_folder; }
		}

		public Image FileMenuOpenFolderHover
		{
			get { return ResourcePro.open_folder; }
		}

		public Image FileMenuConvertNormal
		{
			get { return ResourcePro.convert; }
		}

		public Image FileMenuConvertHover
		{
			get { return ResourcePro.convert; }
		}

		public Image FileMenuVideoEditNormal
		{
			get { return ResourcePro.edit; }
		}

		public Image FileMenuVideoEditHover
		{
			get { return ResourcePro.edit; }
		}

		public Image MessageBoxWarn
		{
			get { return ResourcePro.msgbox_warn; }
		}

		public Image MessageBoxQuestion
		{
			get { return ResourcePro.msgbox_question; }
		}

		public Image MessageBoxInfo
		{
			get { return ResourcePro.msgbox_info; }
		}

		public Image MessageBoxError
		{
			get { return ResourcePro.msgbox_error; }
		}

		public Image TrialReminderIcon
		{
			// Trial reminder and register images come from Properties.Resources rather than
			// ResourcePro, so they are read from a different resource class than the images around
			// them.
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
			get { return ResourcePro.logo128; }
		}

		public Image MenuStart
		{
			get { return ResourcePro.bar_start; }
		}

		public Image MenuPause
		{
			get { return ResourcePro.bar_pause; }
		}

		public Image MenuStop
		{
			get { return ResourcePro.bar_stop; }
		}

		public Image MenuShowToolbar
		{
			get { return ResourcePro.bar_toolbar; }
		}

		public Image MenuShowMainWin
		{
			get { return ResourcePro.bar_window; }
		}

		public Image MenuOptions
		{
			// MenuOptions and MenuSettings both return bar_options, so both entries show one
			// image.
			get { return ResourcePro.bar_options; }
		}

		public Image MenuSettings
		{
			get { return ResourcePro.bar_options; }
		}

		public Image MenuExit
		{
			get { return ResourcePro.bar_exit; }
		}

		public System.Drawing.Image CommonTipImage
		{
			// System.Drawing.Image is the same type as the Image written elsewhere, which resolves
			// through the using directive.
			get { return ResourcePro.tip; }
		}

		public System.Drawing.Image StatusOK
		{
			get { return ResourcePro.ok; }
		}

		public System.Drawing.Image StatusError
		{
			get { return ResourcePro.error; }
		}

		public System.Drawing.Image StatusWaiting
		{
			get { return ResourcePro.waiting; }
		}

		public System.Drawing.Image YouTubeNormal
		{
			// YouTube, FTP and task scheduler entries each return one resource for both normal and
			// hover.
			get { return ResourcePro.youtube; }
		}

		public System.Drawing.Image YouTubeHover
		{
			get { return ResourcePro.youtube; }
		}

		public System.Drawing.Image FtpNormal
		{
			get { return ResourcePro.ftp; }
		}

		public System.Drawing.Image FtpHover
		{
			get { return ResourcePro.ftp; }
		}

		public System.Drawing.Image TaskSchedulerNormal
		{
			get { return ResourcePro.task_scheduler; }
		}

		public System.Drawing.Image TaskSchedulerHover
		{
			get { return ResourcePro.task_scheduler; }
		}

		public System.Drawing.Image SizingGrip
		{
			get { return ResourcePro.sizing_grip; }
		}

		public System.Drawing.Image Tick
		{
			get { return ResourcePro.tick; }
		}

		public System.Drawing.Image Cross
		{
			get { return ResourcePro.cross; }
		}

		public System.Drawing.Image CrossBackground
		{
			get { return ResourcePro.cross_background; }
		}

		public System.Drawing.Image CursorHighlighter
		{
			get { return ResourcePro.cursor_highlighterpen; }
		}

		public System.Drawing.Image CursorLarge
		{
			get { return ResourcePro.cursor_large; }
		}

		public System.Drawing.Image CursorMiddle
		{
			// Middle cursor maps to the cursor_mid resource.
			get { return ResourcePro.cursor_mid; }
		}

		public System.Drawing.Image CursorPen
		{
			get { return ResourcePro.cursor_pen; }
		}

		public System.Drawing.Image CursorSmall
		{
			get { return ResourcePro.cursor_small; }
		}

		public System.Drawing.Image CursorSzj
		{
			get { return ResourcePro.cursor_szj; }
		}

		public System.Drawing.Image CursorText
		{
			get { return ResourcePro.cursor_text; }
		}

		public System.Drawing.Image ZoomerCrossDown
		{
			get { return ResourcePro.zoomer_cross_down; }
		}

		public System.Drawing.Image ZoomerCrossUp
		{
			get { return ResourcePro.zoomer_cross_up; }
		}

		#region upload status

		public Image StatusCellCancelNormal
		{
			// The upload status cell buttons (cancel, YouTube, FTP) have distinct normal and hover
			// resources, unlike the YouTubeNormal/Hover pair above.
			get { return ResourcePro.cancel_normal; }
		}

		public Image StatusCellCancelHover
		{
			get { return ResourcePro.cancel_hover; }
		}

		public Image StatusCellYoutubelNormal
		{
			get { return ResourcePro.on_youtube_normal; }
		}

		public Image StatusCellYoutubeHover
		{
			get { return ResourcePro.on_youtube_hover; }
		}

		public Image StatusCellFtpNormal
		{
			get { return ResourcePro.on_ftp_normal; }
		}

		public Image StatusCellFtpHover
		{
			get { return ResourcePro.on_ftp_hover; }
		}

		#endregion

		#region Task Scheduler

		public Image ErrorWarning
		{
			// These task images come from Properties.Resources. ErrorWarning reads
			// Resources.error, while StatusError reads ResourcePro.error: the name is the same,
			// but the resource class differs.
			get { return Properties.Resources.error; }
		}

		public Image TaskStop
		{
			get { return Properties.Resources.stop; }
		}

		public Image TaskDelete
		{
			get { return Properties.Resources.delete; }
		}

		#endregion

		public Image ImageUpload
		{
			get { return ResourcePro.img_upload; }
		}

		public Image ImageShareNormal
		{
			get { return ResourcePro.img_share; }
		}

		public Image ImageShareHover
		{
			get { return ResourcePro.img_share_hover; }
		}

		public Image FaceBook
		{
			get { return ResourcePro.facebook_white; }
		}

		public Image Twitter
		{
			get { return ResourcePro.twitter_white; }
		}

		public Image GooglePlus
		{
			get { return ResourcePro.google_plus_white; }
		}

		public Image Pinterest
		{
			get { return ResourcePro.pinterest_white; }
		}

		public Image ScreenshotDrawTriangle
		{
			get { return ResourcePro.edit_config_tri; }
		}

		public Image ScreenshotOperTriangle
		{
			get { return ResourcePro.edit_share_tri; }
		}

		public Image CameraOptionsNormal
		{
			// Camera options use a deep blue image normally and a light blue one on hover.
			get { return ResourcePro.options_deep_blue; }
		}

		public Image CameraOptionsHover
		{
			get { return ResourcePro.options_light_blue; }
		}

		public Image Invalid
		{
			get { return ResourcePro.invalid; }
		}

		public Image SoundNone
		{
			get { return ResourcePro.sound_none; }
		}

		#endregion

		#region ICON

		public Icon AppIcon
		{
			// The icons are typed Icon rather than Image. The app, recording and paused states
			// each have their own icon resource.
			get { return ResourcePro.screen_recorder_pro; }
		}

        public Icon RecordingIcon
        {
            get { return ResourcePro.pro_recording; }
        }

        public Icon PausedIcon
        {
			get { return ResourcePro.pro_paused; }
        }

		#endregion
    }
}
