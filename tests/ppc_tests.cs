/*
 * Tests for the ppc helper types and common_tools: the name/value list and its items, the choice
 * list, SQL quoting, combo box filling and reader field text. Tests that touch a database open a
 * fresh connection through connection(), which prepares the "ppc" database first. The combo box
 * tests pass a ref flag that each fill call reads as a re-entry guard and leaves false afterwards.
 * The error path shows a dialog, which host_fixture.with_dialogs captures and answers.
 */
extern alias addin;
using System;
using System.Linq;
using System.Windows.Forms;
using dorsato.ppc;
using simpleSiteTemplate;
using Xunit;
using OleDbCommand = addin::System.Data.OleDb.OleDbCommand;

namespace tests
{
    public class ppc_tests
    {
        /// <summary>
        /// Flattens a list into "name|val" strings so whole lists compare as arrays; Cast is needed
        /// because the list enumerates untyped items.
        /// </summary>
        static string[] pairs(iso_name_value_list list)
        {
            return list.Cast<iso_name_value_item>().Select(i => i.name + "|" + i.val).ToArray();
        }

        [Fact]
        public void parse_reads_names_and_values_with_a_leading_delimiter()
        {
            iso_name_value_list list = new iso_name_value_list();
            list.add("old", "1");
            // The "old" item is gone afterwards, so parse replaces the contents. The leading ";"
            // yields no item, "b" without "=" gets an empty value, and only the first "=" splits,
            // so "c=x=y" becomes c with "x=y".
            list.parse(";a=1;b;c=x=y", ";", "=");
            Assert.Equal(new[] { "a|1", "b|", "c|x=y" }, pairs(list));

            list.parse_line("k:=v", ":=");
            list.parse_line("alone", ":=");
            // Skip(3) shows parse_line appends to the three parsed items rather than replacing
            // them; a line without ":=" becomes a name with an empty value.
            Assert.Equal(new[] { "k|v", "alone|" }, pairs(list).Skip(3));
        }

        [Fact]
        public void string_collection_reads_back_as_it_was_written()
        {
            iso_name_value_list list = new iso_name_value_list();
            list.add("a", "1");
            list.add("b", "");
            iso_name_value_list copy = new iso_name_value_list();
            // The stale item must be dropped by parse_string_collection for the two lists to
            // compare equal, and the empty value of "b" must survive the round trip.
            copy.add("stale", "");
            copy.parse_string_collection(list.string_collection("="), "=");
            Assert.Equal(pairs(list), pairs(copy));
        }

        [Fact]
        public void add_unique_updates_the_first_item_of_a_name()
        {
            iso_name_value_list list = new iso_name_value_list();
            list.add("a", "1");
            list.add("a", "2");
            list.add_unique("a", "3");
            list.add_unique("b", "4");
            // add_unique changes only the first "a", leaving the second at "2", and appends "b"
            // because no item has that name; exists is case-sensitive.
            Assert.Equal(new[] { "a|3", "a|2", "b|4" }, pairs(list));
            Assert.Equal("3", list["a"].val);
            Assert.True(list.exists("b"));
            Assert.False(list.exists("A"));
        }

        [Fact]
        public void selection_and_index_reads_give_defaults_outside_the_list()
        {
            iso_name_value_list list = new iso_name_value_list();
            list.add("n", "12");
            list.add("d", "2.5");
            list.selected_index = 0;
            Assert.Equal(12, list.selected_value_int);
            Assert.Equal("12", list.selected_value_string);
            list.selected_index = 1;
            Assert.Equal(2.5, list.selected_value_double);
            Assert.Equal("d", list.selected_item.name);
            // "2.5" reads as 0 through selected_value_int, so the integer read falls back to 0
            // instead of truncating.
            Assert.Equal(0, list.selected_value_int);
            Assert.Equal(2.5, list.value_double_at(1));
            Assert.Equal(12, list.id_at(0));
            Assert.Equal("2.5", list.value_str_at(1));

            // Index 2 is one past the end: item reads give null, string reads "", and numeric
            // reads 0, as does index -1.
            list.selected_index = 2;
            Assert.Null(list.selected_item);
            Assert.Equal("", list.selected_value_string);
            Assert.Equal(0.0, list.value_double_at(-1));
            Assert.Equal(0, list.id_at(2));
            Assert.Null(list[2]);

            list.remove_all();
            Assert.Equal(0, list.count);
        }

        [Fact]
        public void item_text_form_and_choice_list()
        {
            Assert.Equal("a=1", new iso_name_value_item("a", "1", "=").ToString());
            // An empty name drops both name and delimiter, while an empty value keeps the
            // delimiter, as in "a:".
            Assert.Equal("1", new iso_name_value_item("", "1", "=").ToString());
            Assert.Equal("a:", new iso_name_value_item("a", "", ":").ToString());

            iso_value_choice choice = new iso_value_choice("colours");
            choice.add("red");
            choice.add("blue");
            choice.default_choice_index = 1;
            iso_name_value_item item = new iso_name_value_item("colour", "red", "=");
            // The item holds the same choice object, so removals made through choice afterwards
            // show up in item.choice_list.
            item.set_choice_list(ref choice);
            Assert.Equal("blue", item.choice_list.default_choice_value);
            choice.remove(0);
            // Removing index 5 from a one-entry list must not throw; after removing "red", "blue"
            // sits at index 0 and a lookup of "red" gives "".
            choice.remove(5);
            Assert.Equal("blue", item.choice_list[0]);
            Assert.Equal("", item.choice_list["red"]);
            Assert.Equal("colours", item.choice_list.name);
        }

        [Fact]
        public void sql_value_doubles_its_quotes()
        {
            Assert.Equal("O''Neil''s", sql_strings.setup_str_sql_value("O'Neil's", "'"));
            Assert.Equal("plain", sql_strings.setup_str_sql_value("plain", "'"));
        }

        static db_connection connection()
        {
            // Called on every connection() so each test that needs the database asks the fixture
            // for it before connecting.
            host_fixture.create_database("ppc");
            db_connection db = new db_connection();
            db.database_name = "ppc";
            return db;
        }

        [Fact]
        public void fill_combobox_binds_the_query_and_guards_against_re_entry()
        {
            var conn = connection().connection_oledb;
            ComboBox box = new ComboBox();
            bool updating = false;
            Assert.True(common_tools.fill_combobox(box, "SELECT description, id FROM languages ORDER BY id", "description", "id", conn, ref updating));
            Assert.Equal(new[] { "English|1", "Deutsch|2" }, pairs((iso_name_value_list)box.DataSource));
            // A successful fill returns true and leaves the guard flag false.
            Assert.False(updating);

            object bound = box.DataSource;
            updating = true;
            // With the flag already true the call returns false and the earlier DataSource stays
            // bound, so a nested fill does nothing.
            Assert.False(common_tools.fill_combobox(box, "SELECT description, id FROM sm_themes_categ", "description", "id", conn, ref updating));
            Assert.Same(bound, box.DataSource);

            updating = false;
            bool result = true;
            // A failing query raises exactly one dialog naming the missing table, answered with
            // OK; the call returns false and clears DataSource.
            Form error = host_fixture.with_dialogs(() => result = common_tools.fill_combobox(box, "SELECT description, id FROM nowhere", "description", "id", conn, ref updating),
                                                   host_fixture.answer(DialogResult.OK)).Single();
            Assert.False(result);
            Assert.Contains("nowhere", host_fixture.message_of(error));
            Assert.Null(box.DataSource);
            ComboBox never_filled = new ComboBox();
            host_fixture.with_dialogs(() => common_tools.fill_combobox(never_filled, "SELECT description, id FROM nowhere", "description", "id", conn, ref updating),
                                      host_fixture.answer(DialogResult.OK));
            // A box that was never filled must still paint after the failed fill, and the flag
            // ends false.
            Assert.True(host_fixture.paints(never_filled));
            Assert.False(updating);
        }

        [Fact]
        public void fill_data_providers_combobox_lists_the_installed_providers()
        {
            // A ComboBox outside a form has no BindingContext, and SelectedValue stays empty until
            // one is given.
            ComboBox box = new ComboBox { BindingContext = new BindingContext() };
            bool updating = true;
            Assert.False(common_tools.fill_data_providers_combobox(box, ref updating));
            updating = false;
            Assert.True(common_tools.fill_data_providers_combobox(box, ref updating));
            System.Data.DataTable providers = System.Data.Common.DbProviderFactories.GetFactoryClasses();
            // Columns 0 and 2 of GetFactoryClasses are the provider's name and invariant name,
            // which become each item's name and value.
            Assert.Equal(providers.Rows.Cast<System.Data.DataRow>().Select(r => r[0] + "|" + r[2]), pairs((iso_name_value_list)box.DataSource));
            Assert.Equal(providers.Rows[0][2], box.SelectedValue);
            Assert.False(updating);
        }

        [Fact]
        public void str_field_data_raw_reads_fields_as_text()
        {
            OleDbCommand cmd = new OleDbCommand("SELECT description, NULL, 5 FROM languages WHERE id = ?", connection().connection_oledb);
            cmd.Parameters.AddWithValue("@id", 1);
            var reader = cmd.ExecuteReader();
            Assert.True(reader.Read());
            Assert.Equal("English", common_tools.str_field_data_raw(reader, 0, false));
            Assert.Equal("", common_tools.str_field_data_raw(reader, 1, false));
            // The flag picks between "" and "<null>" for a NULL field; column 3 is past the three
            // selected columns and a null reader also gives "".
            Assert.Equal("<null>", common_tools.str_field_data_raw(reader, 1, true));
            Assert.Equal("5", common_tools.str_field_data_raw(reader, 2, true));
            Assert.Equal("", common_tools.str_field_data_raw(reader, 3, true));
            Assert.Equal("", common_tools.str_field_data_raw(null, 0, true));
            reader.Close();
        }

        [Fact]
        public void type_codes_and_messages()
        {
            // Int32 counts as numeric but not double, Decimal counts as double, and Byte is not
            // numeric.
            Assert.True(common_tools.is_numeric_type(TypeCode.Int32));
            Assert.False(common_tools.is_double_type(TypeCode.Int32));
            Assert.True(common_tools.is_double_type(TypeCode.Decimal));
            Assert.False(common_tools.is_numeric_type(TypeCode.Byte));
            Assert.False(common_tools.is_double_type(TypeCode.String));

            Assert.Equal("A", common_tools.append_msg("", "A"));
            // A "\n" separator is added only when the existing message is non-empty.
            Assert.Equal("A\nB", common_tools.append_msg("A", "B"));
        }
    }
}
