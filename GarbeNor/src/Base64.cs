/*
 * Converts text to and from Base64 through its UTF-8 bytes, trimming whitespace from the input
 * first and, when encoding, from the result.
 */
using System;
using System.Text;
using Microsoft.VisualBasic;

namespace GarbeNor
{
	public class Base64
	{

		//编码
		public static string Encoder(string content)
		{
			content = content.Trim();
			return Strings.Trim(System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(content)));
		}
		//解码
		public static string Decoder(string content)
		{
			content = content.Trim();
			byte[] bt = System.Convert.FromBase64String(content);
			return System.Text.Encoding.UTF8.GetString(bt);
		}
	}
}
