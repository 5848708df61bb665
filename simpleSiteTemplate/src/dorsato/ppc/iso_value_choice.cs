/*
 * Keeps an ordered list of choice strings in the CollectionBase store, together with a name and a
 * default index. Choices are looked up by position or by exact text.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using dorsato.ppc;
using System.Data.OleDb;

namespace dorsato.ppc
{
	/// <summary>
	/// A named list of choices with a default one, given to an item with set_choice_list.
	/// </summary>
	public class iso_value_choice : CollectionBase
	{
		protected int m_default_ndx;

        protected void init_instance()
		{
		}

		protected string m_name = "";

		public iso_value_choice(string name)
		{
			m_name = name;
			init_instance();
		}

        /// <summary>
        /// Out-of-range positions give "" rather than an exception.
        /// </summary>
        public string this[int index]
        {
            get
            {
                if ((index < 0) || (index >= List.Count))
                {
                    return "";
                }
                return (string)List[index];
            }
        }


        /// <summary>
        /// Returns the stored string equal to str_choice, or "" when none matches, so it acts as a
        /// case-sensitive membership test; the first match wins.
        /// </summary>
        public string this[string str_choice]
        {
            get
            {
                for (int i = 0; i < List.Count; i++)
                {
                    string inner_str = (string)List[i];
                    if (inner_str == str_choice)
                    {
                        return inner_str;
                    }
                }
                return "";
            }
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

        public int default_choice_index
		{
			get
			{
				return m_default_ndx;
			}
			set
			{
				m_default_ndx = value;
			}
		}

        /// <summary>
        /// Reads the entry at default_choice_index directly. The setter stores any index as given,
        /// so the caller must keep it within 0..Count-1.
        /// </summary>
        public string default_choice_value
		{
			get
			{
				return (string)this.List[m_default_ndx];
			}
		}

        public void add(string str_choice)
		{
			List.Add(str_choice);
		}

        public void remove(int ndx)
		{
			if (ndx < 0 || ndx >= List.Count)
			{
				return;
			}
			List.RemoveAt(ndx);
		}
	}
}
