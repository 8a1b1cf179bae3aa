/*
 * Prints the image of an ISurface through the standard print dialog. The constructor links the
 * document to the dialog and to the PrintPage handler. Print shows the dialog and prints only on
 * OK. The handler draws a single page: it fetches a fresh export image, fits it into the printable
 * area and disposes it. Dispose releases the document and the dialog but not the surface.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using Zenvitor.ScreenRecorder.Drawing;
using Size = System.Drawing.Size;
using Zenvitor.ScreenCaptureImage;
using log4net;
using System.Windows.Forms;

namespace Zenvitor.ScreenRecorder
{
    public class PrintProcessor : IDisposable
    {
        /// <summary>
        /// Supplied by the caller and never disposed here.
        /// </summary>
        private ISurface surf;
        private ILog log = LogManager.GetLogger(typeof(PrintProcessor));

        private PrintDocument printDocument = new PrintDocument();
        private PrintDialog printDialog = new PrintDialog();

        public PrintProcessor(ISurface surf)
        {
            this.surf = surf;
            this.printDocument.DocumentName = "Zenvitor Screen Capture Document";
            printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
            printDialog.UseEXDialog = true;
            printDialog.Document = printDocument;
        }

        public void Dispose()
        {
            printDocument.Dispose();
            printDialog.Dispose();
        }

        /// <summary>
        /// True means printing was started; false means the dialog was not confirmed with OK.
        /// </summary>
        public bool Print()
        {
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                this.printDocument.Print();
                return true;
            }
            return false;
        }

        /// <summary>
        /// HasMorePages is never set, so each print job is one page.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // A new image is requested for each page and disposed in finally.
            Image img = surf.GetImageForExport();
            if (img == null)
            {
                log.Error("Failed to create image for print from surface.");
                return;
            }

            try
            {
                System.Drawing.RectangleF marginBounds = e.PageSettings.PrintableArea;

                // Width and height are swapped so the area matches the landscape page.
                if (e.PageSettings.Landscape)
                {
                    float tmpWidth = marginBounds.Width;
                    marginBounds.Width = marginBounds.Height;
                    marginBounds.Height = tmpWidth;
                }
                // Mono reports an empty printable area, and its printer graphics draw in points;
                // the page's margin bounds, from hundredths of an inch to points, stand in for it.
                if (marginBounds.Width <= 0 || marginBounds.Height <= 0)
                {
                    marginBounds = new System.Drawing.RectangleF(0, 0, e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);
                }

                System.Drawing.GraphicsUnit gu = System.Drawing.GraphicsUnit.Pixel;
                System.Drawing.RectangleF imageRectangle = img.GetBounds(ref gu);
                System.Drawing.RectangleF coreRectangle =
                    new System.Drawing.RectangleF(0, 0, imageRectangle.Width, imageRectangle.Height);

                // With these flags the image is only ever shrunk, never enlarged, and is placed at
                // the top-left. If the fitted width comes out below the image width, the fitted
                // size is used; otherwise the image keeps its pixel size.
                bool scaleUp = false;
                bool scaleDown = true;
                bool scaleIfIsLandscape = false;
                if (scaleUp || scaleDown)
                {
                    System.Drawing.SizeF convertedSize = ScaleProcessor.GetScaledSize(imageRectangle.Size, marginBounds.Size, false);
                    if ((scaleDown && convertedSize.Width < coreRectangle.Width) ||
                        (scaleUp && convertedSize.Width > coreRectangle.Width))
                    {
                        coreRectangle.Size = convertedSize;
                    }
                }

                System.Drawing.ContentAlignment pictureBoxContentAlignment = System.Drawing.ContentAlignment.TopLeft;
                if (scaleIfIsLandscape)
                    pictureBoxContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                // Aligns within a rectangle at the origin with the printable area's size.
                coreRectangle = ScaleProcessor.GetAlignedRectangle(
                    coreRectangle,
                    new System.Drawing.RectangleF(0, 0, marginBounds.Width, marginBounds.Height),
                    pictureBoxContentAlignment);

                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                // The whole image, measured in pixels, is drawn into coreRectangle in the page's
                // graphics units.
                e.Graphics.DrawImage(
                    img,
                    coreRectangle,
                    imageRectangle,
                    System.Drawing.GraphicsUnit.Pixel
                );
            }
            catch (Exception exc)
            {
                log.Error("Failed to print image" + exc.Message);
            }
            finally
            {
                img.Dispose();
            }
        }
    }
}
