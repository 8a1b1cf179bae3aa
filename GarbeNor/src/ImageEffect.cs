/*
 * Makes new bitmaps from an image, either resized or in grayscale, leaving the input image
 * untouched.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Microsoft.VisualBasic;

namespace GarbeNor
{
	public class ImageEffect
	{

		//缩放图片
		public static Image Zoom(Image img, Size newSize)
		{
			return new Bitmap(img, newSize);
		}

		//变灰色
		public static Image Gray(Image orgData)
		{
			//用来装结过过的图
			Bitmap Gimg = new Bitmap(orgData);
			//获得绘图对象
			Graphics g = Graphics.FromImage(Gimg);
			//创建要使用的 ImageAttributes
			ImageAttributes imgA = new ImageAttributes();
			//设置颜色矩阵
			float[][] floatMatrix = {
			new float[] {0.299f,0.299f,0.299f,0,0},
			new float[] {0.587f,0.587f,0.587f,0,0},
			new float[] {0.114f,0.114f,0.114f,0,0},
			new float[] {0,0,0,1,0}, new float[] {0,0,0,0,1}
		};
			// Rows are input channels and columns are output channels, so R, G and B each become
			// 0.299R + 0.587G + 0.114B; pure red (255,0,0) turns to about 76 in all three, and
			// alpha is kept.
			ColorMatrix cMatrix = new ColorMatrix(floatMatrix);
			//将颜色矩阵画到ImageAttributes对象
			imgA.SetColorMatrix(cMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

			//用 ImageAttributes 绘制已更改色彩的影像
			g.DrawImage(Gimg, new Rectangle(0, 0, Gimg.Width, Gimg.Height), 0, 0, Gimg.Width, Gimg.Height, GraphicsUnit.Pixel, imgA);
			//释放对象
			g.Dispose();
			return Gimg;
		}

	}
}
