/*
 * Pairs an HTML start tag with its end tag and an active flag, so the export code can tell whether
 * a tag is open. It also provides a stack type for closing open tags in reverse order.
 */
using System.Collections.Generic;

namespace simpleSiteTemplate
{
	//html classes to help to set proper endings of an attribute
	public class html_attribute
	{
		/// <summary>
		/// Set and cleared by callers; nothing in this class changes it.
		/// </summary>
		protected bool m_active = false;
		protected string m_start_tag = "";
		protected string m_end_tag = "";

		public html_attribute(string str_start_tag, string str_end_tag)
		{
			m_start_tag = str_start_tag;
			m_end_tag = str_end_tag;
		}
		public bool active
		{
			get { return m_active; }
			set { m_active = value;  }
		}
		public string start_tag
		{
			get { return m_start_tag; }
			set { m_start_tag = value; }
		}
		public string end_tag
		{
			get { return m_end_tag; }
			set { m_end_tag = value; }
		}
	}
	public class html_attribute_stack : Stack<html_attribute>
	{
		public html_attribute_stack() { }
	}


}
