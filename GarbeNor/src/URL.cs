/*
 * Wraps HttpUtility to URL-encode and decode text for query strings.
 */
using System.Web;
using Microsoft.VisualBasic;

namespace GarbeNor
{
	public class URL
	{

		public static string Decode(string url)
		{
			return HttpUtility.UrlDecode(url);
		}

		public static string Encode(string url)
		{
			return HttpUtility.UrlEncode(url);
		}

	}
}
