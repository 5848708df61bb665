/*
 * Holds SQL Server connection settings and turns them into an OLE DB connection string and an
 * opened connection. Callers set the provider, server, database, login and password, then read
 * connection_oledb. That property reuses one OleDbConnection object across every read.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace simpleSiteTemplate
{
	class db_connection
	{
		protected OleDbConnection m_connection;

		protected string m_oledb_provider = "SQLOLEDB.1";
		protected string m_sql_server_name = "";
		protected string m_db_name = "";
		protected string m_login = "";
		protected string m_password = "";

		public string connection_string_oledb
		{
			get
			{
				// Built on each read from the current field values, so a setter change takes
				// effect at the next connection_oledb read.
				return "Provider=" + m_oledb_provider + ";Persist Security Info=False;User ID="
						+  m_login + ";PASSWORD="
						+ m_password + ";Initial Catalog="
						+ m_db_name + ";Data Source=" + m_sql_server_name + ";";
			}
		}

		public string oledb_provider
		{
			get { return m_oledb_provider; }
			set { m_oledb_provider = value; }
		}
		public OleDbConnection connection_oledb
		{
			get
			{
				// Every read closes an already open connection and reopens the same object with
				// the current string, so a connection handed out earlier is reopened too. If Open
				// fails, the message is shown and null is returned.
				if (m_connection == null)
				{
					m_connection = new OleDbConnection();
				}
				else if (m_connection.State != System.Data.ConnectionState.Closed)
				{
					m_connection.Close();
				}
				m_connection.ConnectionString = connection_string_oledb;
				
				try
				{
					m_connection.Open();
				}
				catch (OleDbException err)
				{
					MessageBox.Show(err.Message);
					return null;
				}
				catch (Exception err)
				{
					MessageBox.Show(err.Message);
					return null;
				}
				
				return m_connection;
			}
		}
		public string sql_server_name
		{
			get { return m_sql_server_name; }
			set { m_sql_server_name = value; }
		}
		public string database_name
		{
			get { return m_db_name; }
			set { m_db_name = value; }
		}
		public string login_name
		{
			get { return m_login; }
			set { m_login = value; }
		}
		public string password
		{
			get { return m_password; }
			set { m_password = value; }
		}


	}
}
