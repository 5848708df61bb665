/*
 * Holds one name/value pair, the text placed between them when printed, and an optional choice
 * list. The value is kept as a string and converted on demand by id and double_value, and ToString
 * joins the parts.
 */
using System;

namespace dorsato.ppc
{
    public class iso_name_value_item
	{
        protected iso_value_choice	m_choice_list;
		protected string			m_name="";
		protected string			m_value="";
		protected string			m_assign_string="=";
		
		public iso_name_value_item()
		{
		}
		
		public iso_name_value_item(string str_name, string str_val, string str_assign)
		{
			m_name = str_name;
			m_value = str_val;
			m_assign_string = str_assign;
		}
		
		/// <summary>
		/// Copies name, value and assignment string; the choice list reference is left unset.
		/// </summary>
		public iso_name_value_item(iso_name_value_item other)
		{
			m_name = other.m_name;
			m_value = other.m_value;
			m_assign_string = other.m_assign_string;
		}
		
		public string name
		{
			get
			{
				return m_name;
			}
			set
			{
				m_name = value;
			}
		}
		
		/// <summary>
		/// Second accessor for m_name, so description and name always read and write the same
		/// field.
		/// </summary>
		public string description
		{
			get
			{
				return m_name;
			}
			set
			{
				m_name = value;
			}
		}
		
		/// <summary>
		/// True when the string has at least one non-space character and every character is a digit
		/// or whitespace. "12" gives true, while "", "  " and "1a" give false.
		/// </summary>
		private bool is_number(string str_value)
		{
			if(str_value.Trim().Length == 0)
			{
				return false;
			}
			foreach(char u in str_value.ToCharArray())
			{
				bool is_w = char.IsWhiteSpace(u);
				if(! (is_w || char.IsDigit(u)))
				{
					return false;
				}
			}
			return true;
		}

		public int id
		{
			get
			{
				// vérifie que c'est un numérique
				if(is_number(m_value) == false)
				{
					// Text that fails the digit check, such as "abc", reads as 0 instead of
					// reaching Convert.
					return 0;
				}
				return System.Convert.ToInt32(m_value);
			}
			set
			{
				m_value = value.ToString();
			}
		}
		
		public double double_value
		{
			get
			{
				return System.Convert.ToDouble(m_value);
			}
			set
			{
				m_value = value.ToString();
			}
		}
		
		public string val
		{
			get
			{
				return m_value;
			}
			set
			{
                m_value = value;
			}
		}
		
        public iso_value_choice	choice_list
		{
			get
			{
				return m_choice_list;
			}
		}

        public void set_choice_list(ref iso_value_choice ref_choice)
		{
            m_choice_list = ref_choice;
		}
		
		public string assign_string
		{
			get
			{
				return m_assign_string;
			}
			set
			{
				m_assign_string = value;
			}
		}
		
		/// <summary>
		/// With name "a", assign "=" and value "1" this gives "a=1". An empty name drops the
		/// assignment as well, giving "1", and an empty value gives "a=".
		/// </summary>
		public override string ToString()
		{
			// <name>assign_value<value>
			string str_out = "";
			if(m_name.Length > 0)
			{
				str_out = m_name + m_assign_string;
			}
			if(m_value.Length > 0)
			{
				str_out += m_value;
			}
			return str_out;
		}
	}
}
