/*
 * Declares a read-only table of look-and-feel resources: Color values first, then Image values,
 * then three Icon values, all get-only properties. Many images share a stem with Normal, Hover and
 * sometimes Down suffixes, and prefixes such as Main, Popup, Edit and FileList group the entries.
 * Every member added here must also be added to each implementing class, because an interface
 * member has no body of its own.
 */
using System.Drawing;

namespace Zenvitor.ScreenRecorder
{
	internal interface IResourceTable
	{
		/// <summary>
		/// Main window title and header colors; the header has a plain back color and also a
		/// gradient start and end pair.
		/// </summary>
		Color MainWinTitleColor { get; }

		Color MainWinHeaderTopColor { get; }

		Color MainWinHeaderBackColor { get; }

		Color MainWinHeaderBackGradientColorStart { get; }

		Color MainWinHeaderBackGradientColorEnd { get; }

		Color MainWinHeaderForeColor { get; }

		/// <summary>
		/// Popup window colors, kept apart from the main window set: header top, back and fore,
		/// then body and bottom back colors.
		/// </summary>
		Color PopupWinHeaderTopColor { get; }

		Color PopupWinHeaderBackColor { get; }

		Color PopupWinHeaderForeColor { get; }

		Color PopupWinBackColor { get; }

		Color PopupWinBottomBackColor { get; }

		/// <summary>
		/// Main menu colors: a gradient pair, then back and fore colors for the normal, hover and
		/// down states, plus the arrow color.
		/// </summary>
		Color MainMenuBackGradientColorStart { get; }

		Color MainMenuBackGradientColorEnd { get; }

		Color MainMenuNormalBackColor { get; }

		Color MainMenuHoverBackColor { get; }

		Color MainMenuDownBackColor { get; }

		Color MainMenuNormalForeColor { get; }

		Color MainMenuHoverForeColor { get; }

		Color MainMenuDownForeColor { get; }

		Color MainMenuArrowColor { get; }

		/// <summary>
		/// Separator colors for the top and bottom of the main window.
		/// </summary>
		Color MainTopSeperatorColor { get; }

		Color MainBottomSeperatorColor { get; }

		Color VideoRecordBackColor { get; }

		Color VideoRecordSeperatorColor { get; }

		/// <summary>
		/// Edit colors: EditCfg and EditOper each have a separator, a back and a checked back
		/// color, followed by EditBackColor and EditBorderColor.
		/// </summary>
		Color EditCfgSeperatorColor { get; }

		Color EditCfgBackColor { get; }

		Color EditCfgCheckedBackColor { get; }

		Color EditOperSeperatorColor { get; }

		Color EditOperBackColor { get; }

		Color EditOperCheckedBackColor { get; }

		Color EditBackColor { get; }

		Color EditBorderColor { get; }

		/// <summary>
		/// File list header colors: fore, back, top and bottom borders and the separator.
		/// </summary>
		Color FileListHeaderForeColor { get; }

		Color FileListHeaderBackColor { get; }

		Color FileListHeaderTopBorderColor { get; }

		Color FileListHeaderBottomBorderColor { get; }

		Color FileListHeaderSeperatorColor { get; }

		/// <summary>
		/// Row colors alternate between the even and odd pairs below.
		/// </summary>
		Color FileListEvenRowBackColor { get; }

		Color FileListEvenRowForeColor { get; }

		Color FileListOddRowBackColor { get; }

		Color FileListOddRowForeColor { get; }

		/// <summary>
		/// Selected and editing colors come in back and fore pairs, with separate pairs for normal
		/// selection, the editing cell and editing selection.
		/// </summary>
		Color FileListNormalSelectedBackColor { get; }

		Color FileListNormalSelectedForeColor { get; }

		Color FileListEditingCellBackColor { get; }

		Color FileListEditingCellForeColor { get; }

		Color FileListEditingSelectedBackColor { get; }

		Color FileListEditingSelectedForeColor { get; }

		/// <summary>
		/// Menu item fore colors for the normal, hover and disabled states, then hover back and
		/// image colors.
		/// </summary>
		Color MenuItemNormalForeColor { get; }

		Color MenuItemHoverForeColor { get; }

		Color MenuItemDisabledForeColor { get; }

		Color MenuItemHoverBackColor { get; }

		Color MenuItemImageBackColor { get; }

		Color MenuItemImageBorderColor { get; }

		/// <summary>
		/// Popup menu border, back and separator colors.
		/// </summary>
		Color PopupMenuBorderColor { get; }

		Color PopupMenuBackColor { get; }

		Color PopupMenuSeperatorColor { get; }

		/// <summary>
		/// Status bar fore colors, and a dark and light pair for its separator.
		/// </summary>
		Color StatusbarNormalForeColor { get; }

		Color StatusbarHighlightForeColor { get; }

		Color StatusbarSeperatorDarkColor { get; }

		Color StatusbarSeperatorLightColor { get; }

		/// <summary>
		/// Progress bar back, fore and text colors.
		/// </summary>
		Color ProgressBackColor { get; }

		Color ProgressForeColor { get; }

		Color ProgressTextColor { get; }

		Color RegionSelectionBorderBaseColor { get; }

		Color RegisterBenifitTitleColor { get; }

		/// <summary>
		/// Images start here; after HeaderIcon the header buttons each come in Normal, Hover and
		/// Down.
		/// </summary>
		Image HeaderIcon { get; }

		Image HeaderMinBtnNormal { get; }

		Image HeaderMinBtnHover { get; }

		Image HeaderMinBtnDown { get; }

		Image HeaderMaxBtnNormal { get; }

		Image HeaderMaxBtnHover { get; }

		Image HeaderMaxBtnDown { get; }

		Image HeaderRestoreBtnNormal { get; }

		Image HeaderRestoreBtnHover { get; }

		Image HeaderRestoreBtnDown { get; }

		Image HeaderCloseBtnNormal { get; }

		Image HeaderCloseBtnHover { get; }

		Image HeaderCloseBtnDown { get; }

		Image HeaderMenuBtnNormal { get; }

		Image HeaderMenuBtnHover { get; }

		Image HeaderMenuBtnDown { get; }

		/// <summary>
		/// Popup header close and minimize buttons, also in three states.
		/// </summary>
		Image HeaderPopupCloseBtnNormal { get; }

		Image HeaderPopupCloseBtnHover { get; }

		Image HeaderPopupCloseBtnDown { get; }

		Image HeaderPopupMinBtnNormal { get; }

		Image HeaderPopupMinBtnHover { get; }

		Image HeaderPopupMinBtnDown { get; }

		Image Checked { get; }

		/// <summary>
		/// Unchecked and checked images of the settings panels' check boxes.
		/// </summary>
		Image Options { get; }

		Image OptionsDown { get; }

		/// <summary>
		/// Main menu images in Normal, Hover and Down; MainMenuApps has only Normal and Hover.
		/// </summary>
		Image MainMenuRecordNormal { get; }

		Image MainMenuRecordHover { get; }

		Image MainMenuRecordDown { get; }

		Image MainMenuAudioInputNormal { get; }

		Image MainMenuAudioInputHover { get; }

		Image MainMenuAudioInputDown { get; }

		Image MainMenuScreenshotNormal { get; }

		Image MainMenuScreenshotHover { get; }

		Image MainMenuScreenshotDown { get; }

		Image MainMenuToolsNormal { get; }

		Image MainMenuToolsHover { get; }

		Image MainMenuToolsDown { get; }

		Image MainMenuShareNormal { get; }

		Image MainMenuShareHover { get; }

		Image MainMenuShareDown { get; }

		Image MainMenuUploadNormal { get; }

		Image MainMenuUploadHover { get; }

		Image MainMenuUploadDown { get; }

		Image MainMenuHelpNormal { get; }

		Image MainMenuHelpHover { get; }

		Image MainMenuHelpDown { get; }

		Image MainMenuAppsNormal { get; }

		Image MainMenuAppsHover { get; }

		/// <summary>
		/// Volume trackbar background and thumb images, in H and V sets.
		/// </summary>
		Image HVolumeTrackbarBackground { get; }

		Image HVolumeTrackbarThumb { get; }

		Image VVolumeTrackbarBackground { get; }

		Image VVolumeTrackbarThumb { get; }

		/// <summary>
		/// Start, Stop and Pause come with 16 and 24 suffixes; Record has only 16.
		/// </summary>
		Image Start16 { get; }

		Image Start24 { get; }

		Image Stop16 { get; }

		Image Stop24 { get; }

		Image Pause16 { get; }

		Image Pause24 { get; }

		Image Record16 { get; }

		Image AddCamera { get; }

		Image RemoveCamera { get; }

		/// <summary>
		/// Edit tool images in Normal and Hover pairs, with no Down state.
		/// </summary>
		Image Edit { get; }

		Image EditArrowNormal { get; }

		Image EditArrowHover { get; }

		Image EditCurvedArrowNormal { get; }

		Image EditCurvedArrowHover { get; }

		Image EditBrushNormal { get; }

		Image EditBrushHover { get; }

		Image EditEllipseNormal { get; }

		Image EditEllipseHover { get; }

		Image EditHighlighterNormal { get; }

		Image EditHighlighterHover { get; }

		Image EditLineNormal { get; }

		Image EditLineHover { get; }

		Image EditRectNormal { get; }

		Image EditRectHover { get; }

		Image EditTextNormal { get; }

		Image EditTextHover { get; }

		Image EditBlurNormal { get; }

		Image EditBlurHover { get; }

		Image EditEraseNormal { get; }

		Image EditEraseHover { get; }

		Image EditUndoNormal { get; }

		Image EditUndoHover { get; }

		/// <summary>
		/// Small, middle and large selector images, also in Normal and Hover pairs.
		/// </summary>
		Image EditSmallNormal { get; }

		Image EditSmallHover { get; }

		Image EditMiddleNormal { get; }

		Image EditMiddleHover { get; }

		Image EditLargeNormal { get; }

		Image EditLargeHover { get; }

		/// <summary>
		/// Single images for the font label, the blur kinds and the two triangles.
		/// </summary>
		Image EditFontLabel { get; }

		Image EditSmoothBlur { get; }

		Image EditPixelate { get; }

		Image EditOperTriangle { get; }

		Image EditConfigTrigangle { get; }

		/// <summary>
		/// Save, cancel and OK images in Normal and Hover pairs.
		/// </summary>
		Image EditSaveNormal { get; }

		Image EditSaveHover { get; }

		Image EditCancelNormal { get; }

		Image EditCancelHover { get; }

		Image EditOKNormal { get; }

		Image EditOKHover { get; }

		/// <summary>
		/// Edit action images, each a single image without state variants.
		/// </summary>
		Image EditScreenshot { get; }

		Image EditChooseFullScreen { get; }

		Image EditChooseRegion { get; }

		Image EditSendEmail { get; }

		Image EditPrint { get; }

		Image EditCopy { get; }

		/// <summary>
		/// Countdown images, one property for each step from 3 to 0.
		/// </summary>
		Image RecourdCountdown3 { get; }

		Image RecourdCountdown2 { get; }

		Image RecourdCountdown1 { get; }

		Image RecourdCountdown0 { get; }

		Image ConnectWebcam { get; }

		/// <summary>
		/// File operation images, each a single image.
		/// </summary>
		Image FileOperDelete { get; }

		Image FileOperRemove { get; }

		Image FileOperUpload { get; }

		Image FileOperEdit { get; }

		Image FileOperOpenFolder { get; }

		Image FileOperRename { get; }

		Image FileOperPlay { get; }

		Image FileOperConvert { get; }

		Image DownArrow { get; }

		Image RightArrow { get; }

		/// <summary>
		/// Record source images in Normal and Hover pairs.
		/// </summary>
		Image RecordSelectRegionNormal { get; }

		Image RecordSelectRegionHover { get; }

		Image RecordFullscreenNormal { get; }

		Image RecordFullscreenHover { get; }

		Image RecordAroundMouseNormal { get; }

		Image RecordAroundMouseHover { get; }

		Image RecordWebcamNormal { get; }

		Image RecordWebcamHover { get; }

		Image RecordAudioNormal { get; }

		Image RecordAudioHover { get; }

		Image RecordiOSNormal { get; }

		Image RecordiOSHover { get; }

		/// <summary>
		/// Register, update check, forum, log, support, about and options images, in Normal and
		/// Hover pairs.
		/// </summary>
		Image RegisterNormal { get; }

		Image RegisterHover { get; }

		Image CheckForUpdateNormal { get; }

		Image CheckForUpdateHover { get; }

		Image ForumNormal { get; }

		Image ForumHover { get; }

		Image ViewLogNormal { get; }

		Image ViewLogHover { get; }

		Image SupportNormal { get; }

		Image SupportHover { get; }

		Image AboutNormal { get; }

		Image AboutHover { get; }

		Image OptionsNormal { get; }

		Image OptionsHover { get; }

		/// <summary>
		/// File menu images in Normal and Hover pairs.
		/// </summary>
		Image FileMenuPlayNormal { get; }

		Image FileMenuPlayHover { get; }

		Image FileMenuRenameNormal { get; }

		Image FileMenuRenameHover { get; }

		Image FileMenuUploadNormal { get; }

		Image FileMenuUploadHover { get; }

		Image FileMenuSelectAllNormal { get; }

		Image FileMenuSelectAllHover { get; }

		Image FileMenuDeselectAllNormal { get; }

		Image FileMenuDeselectAllHover { get; }

		Image FileMenuRemoveNormal { get; }

		Image FileMenuRemoveHover { get; }

		Image FileMenuDeleteNormal { get; }

		Image FileMenuDeleteHover { get; }

		Image FileMenuOpenFolderNormal { get; }

		Image FileMenuOpenFolderHover { get; }

		Image FileMenuConvertNormal { get; }

		Image FileMenuConvertHover { get; }

		Image FileMenuVideoEditNormal { get; }

		Image FileMenuVideoEditHover { get; }

		/// <summary>
		/// Message box images for warn, question, info and error.
		/// </summary>
		Image MessageBoxWarn { get; }

		Image MessageBoxQuestion { get; }

		Image MessageBoxInfo { get; }

		Image MessageBoxError { get; }

		Image TrialReminderIcon { get; }

		Image RegisterIcon { get; }

		Image RegisterAward { get; }

		Image LargeLogo { get; }

		/// <summary>
		/// Menu images for start, pause, stop, toolbar, main window, settings and exit, each a
		/// single image.
		/// </summary>
		Image MenuStart { get; }

		Image MenuPause { get; }

		Image MenuStop { get; }

		Image MenuShowToolbar { get; }

		Image MenuShowMainWin { get; }

		Image MenuSettings { get; }

		Image MenuExit { get; }

		Image CommonTipImage { get; }

		/// <summary>
		/// Status images for OK, error and waiting.
		/// </summary>
		Image StatusOK { get; }

		Image StatusError { get; }

		Image StatusWaiting { get; }

		/// <summary>
		/// YouTube, Ftp and TaskScheduler images in Normal and Hover pairs.
		/// </summary>
		Image YouTubeNormal { get; }

		Image YouTubeHover { get; }

		Image FtpNormal { get; }

		Image FtpHover { get; }

		Image TaskSchedulerNormal { get; }

		Image TaskSchedulerHover { get; }

		Image SizingGrip { get; }

		Image Tick { get; }

		Image Cross { get; }

		Image CrossBackground { get; }

		/// <summary>
		/// Cursor images; these are Image values, not Cursor objects, so any cursor must be built
		/// from them.
		/// </summary>
		Image CursorHighlighter { get; }

		Image CursorLarge { get; }

		Image CursorMiddle { get; }

		Image CursorPen { get; }

		Image CursorSmall { get; }

		Image CursorSzj { get; }

		Image CursorText { get; }

		Image ZoomerCrossDown { get; }

		Image ZoomerCrossUp { get; }

		/// <summary>
		/// Status cell images in Normal and Hover pairs.
		/// </summary>
		Image StatusCellCancelNormal { get; }

		Image StatusCellCancelHover { get; }

		Image StatusCellYoutubelNormal { get; }

		Image StatusCellYoutubeHover { get; }

		Image StatusCellFtpNormal { get; }

		Image StatusCellFtpHover { get; }

		Image ErrorWarning { get; }

		Image TaskStop { get; }

		Image TaskDelete { get; }

		Image ImageUpload { get; }

		/// <summary>
		/// The share image has Normal and Hover states; the social images below each have one
		/// image.
		/// </summary>
		Image ImageShareNormal { get; }

		Image ImageShareHover { get; }

		Image FaceBook { get; }

		Image Twitter { get; }

		Image GooglePlus { get; }

		Image Pinterest { get; }

		Image ScreenshotDrawTriangle { get; }

		Image ScreenshotOperTriangle { get; }

		/// <summary>
		/// Camera options image in Normal and Hover.
		/// </summary>
		Image CameraOptionsNormal { get; }

		Image CameraOptionsHover { get; }

		Image Invalid { get; }

		Image SoundNone { get; }

		/// <summary>
		/// The only Icon-typed members; the entries above are all Image or Color.
		/// </summary>
		Icon AppIcon { get; }

		Icon RecordingIcon { get; }

		Icon PausedIcon { get; }
	}
}
