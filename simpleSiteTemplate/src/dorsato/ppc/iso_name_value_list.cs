/*
 * Keeps an ordered list of name/value items on top of CollectionBase, filled by add, add_unique or
 * by parsing text, and read back by position, by name or through a selected index. The parse
 * methods split text into items and store the assign string on each item; string_collection joins
 * items back into "name + separator + value" lines. All the selected_* readers share
 * m_selected_ndx, which is stored without a range check, so each reader checks bounds itself and
 * returns null, 0, 0.0 or "" when the index is outside the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Collections.Specialized;

namespace dorsato.ppc
{
    public class iso_name_value_list : CollectionBase
    {
        /// <summary>
        /// Starts at 0, so in a non-empty list the first item counts as selected until
        /// selected_index is set.
        /// </summary>
        protected int m_selected_ndx;

        public iso_name_value_list()
        {
        }

        public void add(string str_name, string str_val)
        {
            iso_name_value_item nv_item = new iso_name_value_item(str_name, str_val, "=");

            this.List.Add(nv_item);
        }

        public iso_name_value_item this[int index]
        {
            get
            {
                // A read outside the range returns null instead of throwing; the setter has no
                // such check, so writing outside the range throws from the underlying list.
                if (index < 0 || index >= List.Count)
                    return null;
                return (iso_name_value_item)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        public iso_name_value_item this[string str_name]
        {
            //find item by name
            get
            {
                iso_name_value_item param;

                for (int i = 0; i < List.Count; i++)
                {
                    param = (iso_name_value_item)List[i];

                    // Scans from the front and returns the first name that CompareTo reports as
                    // equal, so when add has created duplicate names the later ones are never
                    // found here.
                    if (param.name.CompareTo(str_name) == 0)
                    {
                        return param;
                    }
                }

                return null;
            }
        }

        public bool exists(string str_name)
        {
            if (this[str_name] == null)
                return false;
            return true;

        }
        public iso_name_value_item first_item
        {
            get
            {
                if (List.Count > 0)
                    return (iso_name_value_item)this.List[0];
                return null;
            }
        }

        public iso_name_value_item last_item
        {
            get
            {
                if (List.Count > 0)
                    return (iso_name_value_item)this.List[List.Count - 1];
                return null;
            }
        }

        public void add_unique(string str_name, string str_val)
        {
            //search for item name. found: overwrite the value

            //not found: create a new item

            iso_name_value_item param = this[str_name];
            // Only the first item with this name gets the new value; duplicates already in the
            // list stay as they are.
            if (param != null)
            {
                param.val = str_val;
            }
            else
            {
                param = new iso_name_value_item(str_name, str_val, "=");
                this.List.Add(param);

            }
        }

        public int item_index(iso_name_value_item item)
        {
            // IndexOf compares with Equals and gives -1 when the item is not in the list.
            return this.List.IndexOf(item);
        }

        public int selected_index
        {
            get { return m_selected_ndx; }
            // Any value is accepted, including negative ones; the selected_* readers treat an
            // out-of-range index as "nothing selected".
            set { m_selected_ndx = value; }
        }

        public iso_name_value_item selected_item
        {
            get
            {
                if (m_selected_ndx < 0 || m_selected_ndx >= List.Count)
                    return null;
                return (iso_name_value_item)this.List[m_selected_ndx];
            }
        }

        public int selected_value_int
        {
            get
            {
                if (m_selected_ndx < 0 || m_selected_ndx >= List.Count)
                    return 0;
                iso_name_value_item item = (iso_name_value_item)this.List[m_selected_ndx];
                if (item == null)
                    return 0;
                // Returns the item's id, not a number parsed from val.
                return item.id;
            }
        }

        public string selected_value_string
        {
            get
            {
                if (m_selected_ndx < 0 || m_selected_ndx >= List.Count)
                    return "";
                iso_name_value_item item = (iso_name_value_item)this.List[m_selected_ndx];
                if (item == null)
                    return "";
                return item.val;
            }
        }

        public double selected_value_double
        {
            get
            {
                if (m_selected_ndx < 0 || m_selected_ndx >= List.Count)
                    return 0.0;
                iso_name_value_item item = (iso_name_value_item)this.List[m_selected_ndx];
                if (item == null)
                    return 0.0;
                return item.double_value;
            }
        }

        public string value_str_at(int ndx)
        {
            if (ndx < 0 || ndx >= List.Count)
                return "";
            iso_name_value_item item = (iso_name_value_item)this.List[ndx];
            if (item != null)
                return item.val;
            return "";
        }

        public int id_at(int ndx)
        {
            if (ndx < 0 || ndx >= List.Count)
                return 0;
            iso_name_value_item item = (iso_name_value_item)this.List[ndx];
            if (item != null)
                return item.id;
            return 0;
        }

        public double value_double_at(int ndx)
        {
            if (ndx < 0 || ndx >= List.Count)
                return 0.0;
            iso_name_value_item item = (iso_name_value_item)this.List[ndx];
            if (item != null)
                return item.double_value;
            return 0.0;
        }

        public void remove_all()
        {
            // Each pass removes index 0, so List.Count shrinks as the loop runs; the count is read
            // once so the loop runs once for every original item.
            int count = List.Count; //requires cache for loop speed
            for (int ndx = 0; ndx < count; ndx++)
            {
                List.RemoveAt(0);
            }
        }

        public int count
        {
            get { return List.Count; }
        }

        public void parse(string str, string delimiter, string assign_string)
        {
            //!! specifying an empty source string is a logical mistake. but we initialize this to "" in iso_property_list so this is necessary
            remove_all();

            // The list is cleared before this check, so an empty source leaves the list empty
            // rather than unchanged.
            if (str.Length <= 0 || delimiter.Length <= 0 || assign_string.Length <= 0)
                return;

            int ndx = 0;
            int load_start_ndx = 0;
            int assign_ndx;
            int end_ndx;
            string name;
            string val;
            int delimiter_len = delimiter.Length;
            int assign_string_len = assign_string.Length;

            //if the str starts with a delim then move ndx one position forward
            if (str.StartsWith(delimiter))
                load_start_ndx = delimiter_len;

            ndx = load_start_ndx;

            for (; ndx < str.Length; ndx++)
            {
                // Searching from ndx + 1 makes every name at least one character long; an assign
                // string at ndx itself becomes part of the name.
                assign_ndx = str.IndexOf(assign_string, ndx + 1);

                // The search starts at ndx + 1, which is at least 1, so IndexOf can never return 0
                // here; only -1 (no further delimiter) falls through to the end-of-string case
                // below.
                end_ndx = str.IndexOf(delimiter, ndx + 1);

                //check if this is end of str
                if (end_ndx <= 0) //!! assumption
                    end_ndx = str.Length;

                // An assign string found after the next delimiter belongs to a later pair, so this
                // pair gets an empty value: "a;b=2" with ";" and "=" gives ("a","") and then
                // ("b","2").
                if (assign_ndx < 0 || assign_ndx >= end_ndx)
                {
                    //special case - name without value
                    name = str.Substring(ndx, end_ndx - ndx);
                    val = "";
                }
                else
                {
                    name = str.Substring(ndx, assign_ndx - ndx);
                    val = str.Substring(assign_ndx + assign_string_len, end_ndx - assign_ndx - assign_string_len);
                }

                iso_name_value_item nv_item = new iso_name_value_item(name, val, assign_string);

                this.List.Add(nv_item);

                // Moves to the last character of the delimiter so the loop increment lands on the
                // next name. For "a=1;b=2": the first pass has end_ndx 3, so ndx becomes 3 and
                // then 4 and gives ("b","2"); end_ndx is then 7, which ends the loop.
                ndx = end_ndx + delimiter_len - 1; //the next ndx position will be increased by the loop cntr

            } //for loop

        }

        /// <summary>
        /// Appends one item without clearing the list. It splits only at the first assign string
        /// after position 0, so "k=v=w" with "=" gives name "k" and value "v=w", and a line with no
        /// assign string becomes a name with an empty value.
        /// </summary>
        public void parse_line(string str, string assign_string)
        {
            if (str.Length <= 0 || assign_string.Length <= 0)
                return;

            int ndx = 0;
            int assign_ndx;
            int end_ndx = str.Length;
            string name;
            string val;
            int assign_string_len = assign_string.Length;

            assign_ndx = str.IndexOf(assign_string, ndx + 1);

            if (assign_ndx < 0)
                assign_ndx = end_ndx;

            name = str.Substring(ndx, assign_ndx - ndx);  //name is about equal sign


            //check if this is end of str

            if (assign_ndx >= end_ndx)
                //special case - name without value
                val = "";
            else
                val = str.Substring(assign_ndx + assign_string_len);

            iso_name_value_item nv_item = new iso_name_value_item(name, val, assign_string);

            this.List.Add(nv_item);

        }

        public void parse_string_collection(System.Collections.Specialized.StringCollection str_cfg_strings, string str_separator)
        {
            // Clears the list first, then turns each string into one item; empty strings add
            // nothing because parse_line returns early on them.
            List.Clear();

            foreach (string str_ln in str_cfg_strings)
            {
                this.parse_line(str_ln, str_separator);
            }
        }

        public StringCollection string_collection(string str_separator)
        {
            System.Collections.Specialized.StringCollection sc = new System.Collections.Specialized.StringCollection();
            string str;

            //create param strings
            foreach (iso_name_value_item item in this.List)
            {
                // Uses the separator passed in, not the assign string stored on each item, so
                // passing the same separator to parse_string_collection rebuilds the same names
                // and values.
                str = item.name + str_separator + item.val;

                sc.Add(str);
            }

            return sc;
        }

    } //class
} //namespace
