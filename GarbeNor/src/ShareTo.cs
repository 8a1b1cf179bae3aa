/*
 * Fills a WinForms menu item, drop-down button or context menu with one item per social site, each
 * with a resized icon, a localized tooltip and a prebuilt share link. The public LoadShareTo
 * overloads funnel into _LoadShareTo, which clears the target, sets its caption from
 * getLanguageTextShare, then builds items from getShare. getShare URL-encodes the text and link
 * once and formats them into each site's query string. Clicking an item passes that string to
 * FileManager.OpenURL.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace GarbeNor
{
	public class ShareTo
	{

		/// <summary>
		/// Holds one site's display name, icon and share link; the constructor starts with empty
		/// strings and no image, and ToString gives Name so menus and lists show it.
		/// </summary>
		public class ShareToInfo
		{
			private string _Name;
			private System.Drawing.Image _Image;
			private string _URL;

			public ShareToInfo()
			{
				this.Name = "";
				this.Image = null;
				this.URL = "";
			}

			public string Name {
				get {
					return _Name;
				}
				set {
					_Name = value;
				}
			}

			public Image Image {
				get {
					return _Image;
				}
				set {
					_Image = value;
				}
			}

			public string URL {
				get {
					return _URL;
				}
				set {
					_URL = value;
				}
			}

			public override string ToString()
			{
				return this.Name;
			}
		}

		/// <summary>
		/// Maps a language name, in English or in its own spelling, to the phrase joined with a
		/// site name in each item's tooltip; any other value, null included, falls to the English
		/// default.
		/// </summary>
		static string getLanguageTextShareTo(string lang)
		{
			string text;
			switch (lang) {
				case "French":
				case "Français":
					text = "Partager sur";
					break;
				case "German":
				case "Deutsch":
					text = "Teilen auf";
					break;
				case "Italian":
					text = "Condividi con";
					break;
				case "Spanish":
				case "Español":
					text = "Compartir en";
					break;
				case "PortugueseBrazil":
				case "Portugese":
					text = "Partihar no";
					break;
				case "Dutch":
				case "Nederlands":
					text = "Delen via";
					break;
				case "ChineseSimplified":
				case "ChineseTraditional":
					text = "分享至";
					break;
				case "Japanese":
					text = "Facebook で共有します";
					break;
				case "Polish":
				case "Polski":
					text = "Udostępnij w usłudze";
					break;
				case "Russian":
				case "Русский":
					text = "Отправить в";
					break;
				case "Turkish":
				case "Türkçe":
					text = "ortamında paylaş";
					break;
				case "Ukrainian":
					text = "Опублікувати на";
					break;
				default:
					text = "Share to";
					break;
			}
			return text;
		}

		/// <summary>
		/// Same lookup, for the one-word caption set on the share control itself.
		/// </summary>
		static string getLanguageTextShare(string lang)
		{
			string text;
			switch (lang) {
				case "German":
				case "Deutsch":
					text = "Teilen";
					break;
				case "Spanish":
				case "Español":
					text = "Compartir";
					break;
				case "French":
				case "Français":
					text = "Partager";
					break;
				case "Italian":
					text = "Condividi";
					break;
				case "PortugueseBrazil":
				case "Portugese":
					text = "Partihar";
					break;
				case "Dutch":
				case "Nederlands":
					text = "Delen";
					break;
				case "ChineseSimplified":
				case "ChineseTraditional":
					text = "分享";
					break;
				case "Japanese":
					text = "共有";
					break;
				case "Polish":
				case "Polski":
					text = "Udostępnij";
					break;
				case "Russian":
				case "Русский":
					text = "Поделиться";
					break;
				case "Turkish":
				case "Türkçe":
					text = "Paylaş";
					break;
				case "Ukrainian":
					text = "Опублікувати";
					break;
				default:
					text = "Share";
					break;
			}
			return text;
		}

		/// <summary>
		/// The three overloads differ only in the control type; each passes its control in the
		/// matching slot of _LoadShareTo and null in the other two.
		/// </summary>
		public static void LoadShareTo(ContextMenuStrip shareButton, string shareText, string shareUrl, string lang, Color foreColor = default)
		{
			_LoadShareTo(null, null, shareButton, shareText, shareUrl, lang, foreColor);
		}
		public static void LoadShareTo(ToolStripDropDownButton shareButton, string shareText, string shareUrl, string lang, Color foreColor = default)
		{
			_LoadShareTo(null, shareButton, null, shareText, shareUrl, lang, foreColor);
		}
		public static void LoadShareTo(ToolStripMenuItem shareButton, string shareText, string shareUrl, string lang, Color foreColor = default)
		{
			_LoadShareTo(shareButton, null, null, shareText, shareUrl, lang, foreColor);
		}

		private static void _LoadShareTo(ToolStripMenuItem shareButtonMenuItem, ToolStripDropDownButton shareButtonDropDown, ContextMenuStrip shareButtonContextMenu, string shareText, string shareUrl, string lang, Color foreColor)
		{
			// Clearing first lets a repeat call, say after a language change, rebuild the list
			// instead of appending a second set of items.
			if (shareButtonMenuItem != null) {
				shareButtonMenuItem.DropDownItems.Clear();
				shareButtonMenuItem.Text = getLanguageTextShare(lang);
			}

			if (shareButtonDropDown != null) {
				shareButtonDropDown.DropDownItems.Clear();
				shareButtonDropDown.Text = getLanguageTextShare(lang);
			}

			if (shareButtonContextMenu != null) {
				shareButtonContextMenu.Items.Clear();
				shareButtonContextMenu.Text = getLanguageTextShare(lang);
			}

			// Items keep getShare's order, so Facebook comes first and Bebo last.
			ShareTo.ShareToInfo[] siteArr = getShare(shareText, shareUrl);
			for (int i = 0; i <= siteArr.Length - 1; i++) {
				ShareTo.ShareToInfo site = siteArr[i];

				if (site != null) {
					ToolStripMenuItem shareButton = new ToolStripMenuItem(site.Name, site.Image);
					shareButton.Tag = site;
					shareButton.ImageScaling = ToolStripItemImageScaling.None;
					// default(Color) is Color.Empty, so leaving foreColor out keeps the item's
					// normal text color.
					if (foreColor != default(Color))
						shareButton.ForeColor = foreColor;
					// For these two names the site name goes first, so Turkish reads "Facebook
					// ortamında paylaş"; the check matches only these English names.
					if (!(lang == "Japanese" | lang == "Turkish"))
						shareButton.ToolTipText = string.Format("{0} {1}", getLanguageTextShareTo(lang), site.Name);
					else
						shareButton.ToolTipText = string.Format("{1} {0}", getLanguageTextShareTo(lang), site.Name);

					// The handler reads the URL from Tag at click time, and shareButton is a new
					// variable on each pass, so each item opens its own site's link.
					void _shareButton_Click(object s, System.EventArgs e) => FileManager.OpenURL(((ShareTo.ShareToInfo)shareButton.Tag).URL);
					shareButton.Click += _shareButton_Click;

					// Through the public overloads only one target is non-null, so each item lands
					// in exactly one collection.
					if (shareButtonMenuItem != null)
						shareButtonMenuItem.DropDownItems.Add(shareButton);
					if (shareButtonDropDown != null)
						shareButtonDropDown.DropDownItems.Add(shareButton);
					if (shareButtonContextMenu != null)
						shareButtonContextMenu.Items.Add(shareButton);
				}
			}
		}

		public static ShareTo.ShareToInfo[] getShare(string appText, string appUrl)
		{
			// Both values are URL-encoded once before formatting, so "a b&c" becomes "a+b%26c"
			// inside each query string.
			appUrl = URL.Encode(appUrl);
			appText = URL.Encode(appText);
			// max is the last index, 9, so the array holds ten entries, each filled before use.
			const int max = 10 - 1;
			var siteArr = new ShareToInfo[max + 1];
			for (int i = 0, loopTo = max; i <= loopTo; i++)
				siteArr[i] = new ShareTo.ShareToInfo();
			// Icons are resized to 24 by 24 pixels; with ImageScaling set to None in _LoadShareTo,
			// they are drawn at that size.
			Size sizeImage = new Size(24, 24);
			siteArr[0].Name = "Facebook";
			siteArr[0].Image = ImageEffect.Zoom(GarbeNor.My.Resources.Resources.facebook, sizeImage);
			siteArr[0].URL = string.Format("http://www.facebook.com/sharer/sharer.php?u={0}", appUrl);
			siteArr[1].Name = "Twitter";
			siteArr[1].Image = ImageEffect.Zoom(GarbeNor.My.Resources.Resources.twitter, sizeImage);
			siteArr[1].URL = string.Format("https://twitter.com/intent/tweet?url={0}&text={1}", appUrl, appText);
			siteArr[2].Name = "Google+";
			siteArr[2].Image = ImageEffect.Zoom(GarbeNor.My.Resources.Resources.google, sizeImage);
			siteArr[2].URL = string.Format("https://plusone.google.com/_/+1/confirm?hl=en-US&url={0}", appUrl);
			siteArr[3].Name = "Tumblr";
			siteArr[3].Image = ImageEffect.Zoom(GarbeNor.My.Resources.Resources.tumblr, sizeImage);
			siteArr[3].URL = string.Format("http://www.tumblr.com/share?v=3&u={0}", appUrl);
			siteArr[4].Name = "Myspace";
			siteArr[4].Image = ImageEffect.Zoom(GarbeNor.My.Resources.Resources.myspace, sizeImage);
			siteArr[4].URL = string.Format("http://www.myspace.com/Modules/PostTo/Pages/?t={1}&u={0}", appUrl, appText);
			siteArr[5].Name = "StumbleUpon";
			siteArr[5].Image = ImageEffect.Zoom(GarbeNor.My.Resources.Resources.stumbleupon, sizeImage);
			siteArr[5].URL = string.Format("http://www.stumbleupon.com/badge/?url={0}", appUrl, appText);
			siteArr[6].Name = "LinkedIn";
			siteArr[6].Image = ImageEffect.Zoom(GarbeNor.My.Resources.Resources.linkedin, sizeImage);
			siteArr[6].URL = string.Format("http://www.linkedin.com/shareArticle?mini=true&url={0}&title={1}", appUrl, appText);
			siteArr[7].Name = "Pinterest";
			siteArr[7].Image = ImageEffect.Zoom(GarbeNor.My.Resources.Resources.pinterest, sizeImage);
			siteArr[7].URL = string.Format("http://pinterest.com/pin/create/button/?url={0}", appUrl);
			siteArr[8].Name = "Digg";
			siteArr[8].Image = ImageEffect.Zoom(GarbeNor.My.Resources.Resources.digg, sizeImage);
			siteArr[8].URL = string.Format("http://digg.com/submit?phase=2&url={0}&title={1}", appUrl, appText);
			siteArr[9].Name = "Bebo";
			siteArr[9].Image = ImageEffect.Zoom(GarbeNor.My.Resources.Resources.bebo, sizeImage);
			siteArr[9].URL = string.Format("http://www.bebo.com/c/share?Url={0}&Title={1}", appUrl, appText);
			return siteArr;
		}

	}
}
