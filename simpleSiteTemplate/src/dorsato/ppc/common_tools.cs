/*
 * Static helpers for the forms: a bilingual license text exposed through str_eula, newline-joined
 * message building, filling a ComboBox from an OLE DB query or from the installed ADO.NET provider
 * factories, TypeCode classification, and reading one reader field as text. Both ComboBox fillers
 * take a caller-owned bool by ref as a re-entrancy guard. Each returns false at once if the flag
 * is set, sets it while rebinding, and clears it afterwards. fill_combobox needs an already open
 * connection; it creates and disposes its own command and reader but never closes the connection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace dorsato.ppc
{
	public class common_tools
	{
        /// <summary>
        /// The English section comes first, then the French one, each with its own license and
        /// warranty parts, with CRLF line ends.
        /// </summary>
        internal const string const_str_eula = 
"------------------------------\r\n" +
"License agreement (voir le texte en français plus bas)\r\n" +
"------------------------------\r\n" +
"\r\n" +
"You should carefully read the following terms and conditions before using the software.\r\n" +
"\r\n" +
"------------------------------\r\n" +
"Software \r\n" +
"------------------------------\r\n" +
"\r\n" +
"You are hereby licensed to: \r\n" +
"1) use the software for unlimited evaluation period. \r\n" +
"2) make as many copies of the software files as you wish. \r\n" +
"3) offer, for no charge, exact copies of the software files to anyone. \r\n" +
"4) distribute the software files in its unmodified form, for no charge,  via electronic means. \r\n" +
"\r\n" +
"You are not authorised to: \r\n" +
"1) Modiy the content or the form of delivered files. \r\n" +
"2) Decompile, or proceed to any reverse engineering on the delivered files. \r\n" +
"\r\n" +
"------------------------------\r\n" +
"Disclaimer Of Warranty \r\n" +
"------------------------------\r\n" +
"THIS SOFTWARE AND DOCUMENTATION ARE PROVIDED 'AS IS' AND ITHOUT WARRANTIES AS TO PERFORMANCE OF MERCHANTABILITY OR ANY OTHER WARRANTIES WHETHER EXPRESSED OR IMPLIED.BECAUSE OF THE ARIOUS HARDWARE AND SOFTWARE ENVIRONMENTS INTO WHICH THIS PROGRAM MAY BE PUT, NO WARRANTY OF FITNESS FOR A PARTICULAR PURPOSE IS OFFERED. \r\n" +
"GOOD DATA PROCESSING PROCEDURE DICTATES THAT ANY PROGRAM BE THOROUGHLY TESTED WITH NON-CRITICAL DATA BEFORE RELYING ON IT. ALSO, PRIOR TO THE USE OF THIS SOFTWARE WITH ANY DATA, A COMPLETE BACKUP OF THE DATA SHOULD BE MADE (AND RETAINED UNTIL IS DETERMINED THAT THE MODIFICATIONS MADE BY THIS SOFTWARE ARE CORRECT AND HAVE HAD NO UNDESIRED EFFECTS). THE USER MUST ASSUME THE ENTIRE RISK OF USING THIS PROGRAM. ANY LIABILITY OF THE SELLER WILL BE LIMITED EXCLUSIVELY TO PRODUCT REPLACEMENT OR REFUND OF PURCHASE PRICE. \r\n" +
"\r\n" +
"xxxxxxxxxxxxxxxxxxxx\r\n" +
"Accord de Licence\r\n" +
"xxxxxxxxxxxxxxxxxxxx\r\n" +
"Merci de lire attentivement les termes et le conditions avant de télécharger ou d'utiliser le produit d'évaluation (software).\r\n" +
"\r\n" +
"------------------------------\r\n" +
"Software\r\n" +
"------------------------------\r\n" +
"Le présent accord de licence vous autorise à :\r\n" +
"1) Utiliser l'application (software) pour une période non limitée.\r\n" +
"2) Effectuer des copies des fichiers de l'application.\r\n" +
"3) Offrir, sans contre partie, des copies exactes de l'application.\r\n" +
"4) Distribuer les fichiers de l'application sans modification de leurs formes ni contenus,  et sans contre partie financière.\r\n" +
"\r\n" +
"Vous n'êtes pas autorisé à :\r\n" +
"1) Modifier le contenu ou la forme des fichiers téléchargés.\r\n" +
"2) Décompiler, ou effectuer toute autre opération du type 'reverse engineering',  sur les fichiers téléchargés\r\n" +
"\r\n" +
"------------------------------\r\n" +
"Garanties\r\n" +
"------------------------------\r\n" +
"CE SOFTWARE ET LA DOCUMENTATION QUI PEUT L'ACCOMPAGNER EST DELIVRE TEL QUEL SANS GARANTIES QUANT AUX PERFORMANCES OU LA QUALITE NI TOUTE AUTRE GARANTIE EXCPLICITE OU IMPLICITE." +
"EN RAISON DE LA DIVERSITE IMPORTANTE DE L'ENVIRONNEMENT MATERIEL ET LOGICIEL DANS LEQUEL CE PRODUIT PEUT ÊTRE INSTALLE, AUCUNE GARANTIE N'EST OFFERTE QUANT A LA CORRESPONDANCE DU PRODUIT A UN BUT PARTICULIER.\r\n" +
"LA PRATIQUE CORECTE DU TRAITEMENT DE L'INFORMATION IMPLIQUE D'EFFECTUER DES TESTS APPROFONDIS D'UN SOFTWARE SUR DES DONNEES NON CRITIQUES AVANT DE L'UTILISER DE FACON PERMANENTE.\r\n" +
"AUSSI, AVANT DE FAIRE INTERVENIR UN SOFTWARE SUR DES DONNEES QUELQUE ELLES SOIENT, UNE SAUVEGARDE COMPLETE DE CES DONNES DOIT ÊTRE EFFECTUEE ET CONSERVEE JUSQU'A S'ASSURER QUE LES MODIFICATIONS RESULTANT DE L'INTERVENTION DU SOFTWARE SUR LES DONNEES N'A EU AUCUN EFFET INDESIRABLE. L'UTILISATEUR ASSUME TOUT LE RISK DE L'UTILISATION DU SOFTWARE.";

        public static string str_eula
        {
            get
            {
                return const_str_eula;
            }
        }

		/// <summary>
		/// A newline goes in only when str_origin already holds text, so "" plus "b" gives "b" and
		/// "a" plus "b" gives "a", newline, "b". str_origin must not be null because its Length is
		/// read.
		/// </summary>
		public static string append_msg(
			string str_origin,
			string str_msg)
		{
			if(str_origin.Length > 0)
			{
				str_origin += "\n";
			}
			str_origin += str_msg;
			return str_origin;
		}

        /// <summary>
        /// Runs str_cmd on conn and binds the combobox to a list built from each row, passing
        /// column 0 then column 1 to add; str_display_member and str_value_member then pick what is
        /// shown and returned. Returns false when the guard flag is already set or when the query
        /// fails, after showing the error in a message box. Returns true once the new list is
        /// bound.
        /// </summary>
        public static bool fill_combobox( 
				ComboBox cbox,
				string str_cmd,
				string str_display_member,
				string str_value_member,
				OleDbConnection conn,
				ref bool updating_flag)
		{
            // Setting DataSource below can raise the combobox's selection events; a handler that
            // calls back here during a fill finds the flag set and returns without touching the
            // list.
            if (updating_flag)
			{
				// already updating it!!!
				return false;
			}
			updating_flag = true;
			iso_name_value_list curr_li = new iso_name_value_list();
			OleDbCommand cmd = new OleDbCommand(str_cmd, conn);
			OleDbDataReader dr = null;
            
            cbox.SuspendLayout();
            try
			{
				cbox.BeginUpdate();
				// The old list is detached before the query runs, so after a failure the combobox
				// stays unbound instead of showing stale rows.
				cbox.DataSource = null;
				dr = cmd.ExecuteReader(CommandBehavior.Default);
				while(dr.Read())
				{			
					// Only the first two columns are read; a query returning fewer than two
					// columns throws here and ends in the generic catch.
					curr_li.add(dr.GetValue(0).ToString(), dr.GetValue(1).ToString());				
                }
				cbox.DataSource = curr_li;
				cbox.DisplayMember = str_display_member;
				cbox.ValueMember = str_value_member;
			}
			catch(OleDbException ole_e)
			{
				MessageBox.Show(ole_e.Message);
				return false;
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message, "ComboBox List");
				return false;
			}
			finally
			{
                // The finally block always ends the update, clears the flag and closes the reader,
                // even on the early error returns.
                cbox.EndUpdate();
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                cbox.ResumeLayout();
                if (dr != null)
				{
					dr.Close();
				}
				cmd.Dispose();
				updating_flag = false;
			}
			return true;
		}

		/// <summary>
		/// Lists the installed ADO.NET provider factories. Column 0 is shown as the description and
		/// column 2, the invariant name, is the value.
		/// </summary>
		public static bool fill_data_providers_combobox( 
				ComboBox cbox,
				ref bool updating_flag)
		{
			if(updating_flag == true)
			{
				// already updating it!!!
				return false;
			}
			updating_flag = true;			
			// Get the provider factory classes that appear in the machine.config file.
			iso_name_value_list curr_li = new iso_name_value_list();

            // One row per registered provider; the list is rebuilt in full on each call.
            DataTable dt = System.Data.Common.DbProviderFactories.GetFactoryClasses();
			cbox.SuspendLayout();
			cbox.BeginUpdate();
			foreach(DataRow row in dt.Rows)
			{
                curr_li.add(row[0].ToString(), row[2].ToString());
			}
			cbox.DataSource = curr_li;
            cbox.DisplayMember = "description";
            cbox.ValueMember = "val";
            cbox.EndUpdate();
			cbox.ResumeLayout(true);
            updating_flag = false;
			return true;
		}
		
		/// <summary>
		/// True only for Single, Double and Decimal. For example, Int32 passes the numeric check
		/// but falls to default and gives false, and String fails the first check.
		/// </summary>
		public static bool is_double_type(System.TypeCode code)
		{
			if(is_numeric_type(code) == false)
			{
				return false;
			}
			switch(code)
			{
				case TypeCode.Single:
				case TypeCode.Double:
				case TypeCode.Decimal:				
				{
					return true;
				}
				
				default:
				{
					return false;
				}
			}
		}
		
		/// <summary>
		/// Accepts signed and unsigned 16, 32 and 64-bit integers plus Single, Double and Decimal.
		/// Byte, SByte, Boolean, Char, DateTime, String and every other code return false.
		/// </summary>
		public static bool is_numeric_type(System.TypeCode code)
		{
			switch(code)
			{
				case TypeCode.Int16:
				case TypeCode.UInt16:
				case TypeCode.Int32:
				case TypeCode.UInt32:
				case TypeCode.Int64:
				case TypeCode.UInt64:
				case TypeCode.Single:
				case TypeCode.Double:
				case TypeCode.Decimal:
				{
					return true;
				}
				
				default:
				{
					return false;
				}
			}
		}
		
		/// <summary>
		/// Returns "" when there is no reader or field_ndx is at or past FieldCount. For a database
		/// null it returns "&lt;null&gt;" or "" depending on mention_null_values; otherwise it
		/// returns the value's ToString(). Testing IsDBNull first lets a null be shown as
		/// "&lt;null&gt;" instead of the empty text DBNull prints.
		/// </summary>
		public static string str_field_data_raw(
			OleDbDataReader dr,
			int field_ndx,
			bool mention_null_values)
		{
			if(dr == null)
			{
				return "";
			}
			if(field_ndx >= dr.FieldCount)
			{
				return "";
			}
			if(dr.IsDBNull(field_ndx) == true)
			{
				if(mention_null_values)
				{
				    return "<null>";
				}
				return "";
			}
			return dr.GetValue(field_ndx).ToString();
		}
	}
}
