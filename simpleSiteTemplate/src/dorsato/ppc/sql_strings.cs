using System;
using System.Data.OleDb;


namespace dorsato.ppc
{
	public class sql_strings
	{
		/// <summary>
		/// Every occurrence of str_comma is doubled, e.g. with "'" the text O'Neil becomes O''Neil.
		/// An empty str_comma is found at index 0, so it takes the loop path.
		/// </summary>
		public static string setup_str_sql_value(string str_item, string str_comma)
		{
			// check for comma (already occuring inside items values)
			// double every comma met !
			if(str_item.IndexOf(str_comma) < 0)
			{
				// ok !
				return str_item;
			}
			// The string is rebuilt one character at a time, so the cost grows with the square of
			// the length on long values.
			string inner_str = "";
			string str_char = "";
			int l = str_item.Length;
			for(int i = 0;i < l; i++)
			{
				str_char = str_item.Substring(i, 1);
				inner_str += str_char;
				if(str_char == str_comma)
				{
					inner_str += str_comma;
				}
			}
			return inner_str;
		}
	}
}
