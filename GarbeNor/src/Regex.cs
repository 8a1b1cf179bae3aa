/*
 * Extracts trimmed regex matches from text: the first match ignoring case, or every match with
 * case respected.
 */
using System;
using Microsoft.VisualBasic;

namespace GarbeNor
{
	public class Regex
	{
		public static string getString(string content, string regexp)
		{
			// A bad pattern or null input is swallowed, giving an empty string here and an empty
			// list below.
			try {
				foreach (System.Text.RegularExpressions.Match Match in System.Text.RegularExpressions.Regex.Matches(content, regexp, System.Text.RegularExpressions.RegexOptions.IgnoreCase)) {
					string val = Match.Value.Trim();
					// Returning inside the loop keeps only the first match.
					return val;
				}
			} catch (Exception ex) {

			}
			return "";
		}
		public static System.Collections.ArrayList getArrayList(string content, string regexp)
		{
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			try {
				foreach (System.Text.RegularExpressions.Match Match in System.Text.RegularExpressions.Regex.Matches(content, regexp)) {
					string val = Match.Value.Trim();
					list.Add(val);
				}
			} catch (Exception ex) {

			}
			return list;
		}
	}
}
