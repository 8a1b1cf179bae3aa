/*
 * Checks the helper library's static utilities (share menu, Base64, MD5, URL encoding, regex
 * lookup and bitmap effects) through direct calls and their return values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GarbeNor;
using Xunit;

namespace ZenvitorTests
{
	public class GarbeNorTests
	{
		[Fact]
		public void ShareToFillsAMenuWithTenEncodedLinks()
		{
			var menu = new ToolStripMenuItem();
			ShareTo.LoadShareTo(menu, "my video", "http://a.b/c?d=1", "English");
			Assert.Equal(10, menu.DropDownItems.Count);
			var first = (ShareTo.ShareToInfo)menu.DropDownItems[0].Tag;
			Assert.Equal("Facebook", first.Name);
			// The shared address is URL-encoded with lowercase hex escapes, so "://" becomes
			// %3a%2f%2f.
			Assert.EndsWith("u=http%3a%2f%2fa.b%2fc%3fd%3d1", first.URL);
			Assert.Equal(new Size(24, 24), first.Image.Size);
			// A second load must replace the items rather than append to them, so the count stays
			// at ten.
			ShareTo.LoadShareTo(menu, "again", "x", "English");
			Assert.Equal(10, menu.DropDownItems.Count);
		}

		[Fact]
		public void Base64RoundTripsTrimmedText()
		{
			// Encoder trims the surrounding spaces before encoding, which is why decoding yields
			// the text without them.
			string encoded = Base64.Encoder("  héllo  ");
			Assert.Equal("aMOpbGxv", encoded);
			Assert.Equal("héllo", Base64.Decoder(encoded));
			Assert.Throws<FormatException>(() => Base64.Decoder("not base64!"));
		}

		[Fact]
		public void Md5HashesAndRefusesEmptyInput()
		{
			Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Encrypt.md5("abc"));
			// Its byte 0x01 keeps its leading zero in the other helper too.
			Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Encrypt.Enc("abc"));
			// An empty string is rejected with ArgumentNullException instead of being hashed.
			Assert.Throws<ArgumentNullException>(() => Encrypt.md5(""));
		}

		[Fact]
		public void UrlEncodesAndDecodes()
		{
			Assert.Equal("a+b%26c", URL.Encode("a b&c"));
			Assert.Equal("a b&c", URL.Decode("a+b%26c"));
		}

		[Fact]
		public void RegexFindsFirstMatchOrAll()
		{
			// getString matches case-insensitively here, so ABC1 matches abc\d and, coming first,
			// is returned.
			Assert.Equal("ABC1", GarbeNor.Regex.getString("x ABC1 abc2", "abc\\d"));
			// An invalid pattern yields an empty string instead of an exception.
			Assert.Equal("", GarbeNor.Regex.getString("x", "("));
			var all = GarbeNor.Regex.getArrayList("abc1 ABC2 abc3", "abc\\d");
			// getArrayList matches case-sensitively here, so ABC2 is left out.
			Assert.Equal(new object[] { "abc1", "abc3" }, all.ToArray());
		}

		[Fact]
		public void ImageEffectZoomsAndGrays()
		{
			var bmp = new Bitmap(4, 2);
			bmp.SetPixel(0, 0, Color.Red);
			var zoomed = ImageEffect.Zoom(bmp, new Size(8, 8));
			Assert.Equal(new Size(8, 8), zoomed.Size);
			// Gray returns an Image; equal R, G and B values at the formerly red pixel show the
			// conversion to gray.
			var gray = (Bitmap)ImageEffect.Gray(bmp);
			Color c = gray.GetPixel(0, 0);
			Assert.Equal(c.R, c.G);
			Assert.Equal(c.G, c.B);
		}
	}
}
