/*
 * Lets the user pick a rectangle on screen. It takes a full-screen snapshot and lists the current
 * windows, then shows CaptureFormSelRegion modally over the bounds of all screens. It returns the
 * selected region on OK. On cancel, on a missing snapshot or on any logged exception it returns
 * Rectangle.Empty.
 */
using Zenvitor.ScreenRecorder.Drawing;
using log4net;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder
{
    /// <summary>
    /// 截图区域处理
    /// </summary>
    public static class CaptureRegionProcessor
    {
        /// <summary>
        /// 获取选择的屏幕区域
        /// </summary>
        /// <param name="caller">主窗口</param>
        /// <param name="evenValueOnly">是否将选择区域取整为偶数</param>
        /// <returns></returns>
        public static Rectangle SelectScreenRegion(Form caller, bool evenValueOnly = false)
        {
            var region = Rectangle.Empty;
            try
            {
                using (var capSurf = CaptureHandler.CaptureFullScreen())
                {
                    if (capSurf != null)
                    {
                        var wndList = WindowDetails.GetCurrentWindowDetails(0);
                        using (var formSelReg = new CaptureFormSelRegion(capSurf, wndList))
                        {
                            // The form is sized to the rectangle from
                            // ScreenProcessor.GetAllScreenBounds before it is shown, so a
                            // selection is not limited to one monitor.
                            formSelReg.Bounds = ScreenProcessor.GetAllScreenBounds();
                            // The even-value request is passed straight to the form, which applies
                            // it to the selected rectangle.
                            formSelReg.EvenValueOnly = evenValueOnly;

                            // When there is a caller it becomes the owner of the modal dialog.
                            DialogResult result = caller == null ? formSelReg.ShowDialog() : formSelReg.ShowDialog(caller);
                            if (result == DialogResult.OK)
                            {
                                region = formSelReg.SelectedRegion;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error while getting selected region, {0}.", ex.Message);
            }
            return region;
        }

        private static ILog log = LogManager.GetLogger(typeof(CaptureRegionProcessor));
    }
}
