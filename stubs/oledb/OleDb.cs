// Stand-in for the OLE DB provider and SQL Server, which can't be had here (Mono's System.Data.OleDb
// throws NotImplementedException). These files are compiled into the add-in, where they take the
// place of System.Data's types. The work goes to SQLite through Mono.Data.Sqlite: Initial Catalog
// names the database, the file <catalog>.db in the working directory; ? markers take the parameters
// in the order they were added; the T-SQL that the add-in sends is run as SQL Server runs it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbException : Exception
    {
        public OleDbException(string message, Exception inner) : base(message, inner) { }
    }

    public class OleDbConnection
    {
        internal SqliteConnection sqlite;

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        /// <summary>
        /// Fails, as OLE DB does, for a provider other than SQL Server's (SQLOLEDB, SQLNCLI,
        /// MSOLEDBSQL, with or without a version), and, as SQL Server does, when the catalog is not
        /// an existing database.
        /// </summary>
        public void Open()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = ConnectionString;
            object provider;
            builder.TryGetValue("Provider", out provider);
            if (!Regex.IsMatch((string)provider ?? "", @"^(SQLOLEDB|SQLNCLI|MSOLEDBSQL)\d*(\.\d+)?$", RegexOptions.IgnoreCase))
            {
                throw new InvalidOperationException("The '" + provider + "' provider is not registered on the local machine.");
            }
            object catalog;
            builder.TryGetValue("Initial Catalog", out catalog);
            string file = Path.GetFullPath((catalog ?? "") + ".db");
            if (String.IsNullOrEmpty((string)catalog) || !File.Exists(file))
            {
                throw new OleDbException("Cannot open database \"" + catalog + "\" requested by the login. The login failed.", null);
            }
            sqlite = new SqliteConnection("Data Source=" + file);
            sqlite.Open();
        }

        public void Close()
        {
            if (sqlite != null) sqlite.Dispose();
            sqlite = null;
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> values = new List<object>();

        /// <summary>OLE DB binds by position, so the name is not used.</summary>
        public void AddWithValue(string parameterName, object value)
        {
            values.Add(value);
        }
    }

    public class OleDbCommand : IDisposable
    {
        readonly string text;
        readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            text = cmdText;
            this.connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        /// <summary>The reader stands on the first result of the batch that has columns.</summary>
        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OleDbDataReader(run(c => c.ExecuteReader()));
        }

        public int ExecuteNonQuery()
        {
            return run(c => c.ExecuteNonQuery());
        }

        public void Dispose()
        {
        }

        T run<T>(Func<SqliteCommand, T> execute)
        {
            if (connection == null || connection.sqlite == null)
            {
                throw new InvalidOperationException("The connection is not open.");
            }
            SqliteCommand cmd = new SqliteCommand(to_sqlite(text), connection.sqlite);
            foreach (object value in Parameters.values)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = value ?? DBNull.Value });
            }
            try
            {
                return execute(cmd);
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        /// <summary>
        /// T-SQL lets one statement follow another with no ';' between them: a top-level SELECT that
        /// comes after a complete statement starts the next one. SCOPE_IDENTITY() is the id of the
        /// row that the batch inserted, which SQLite calls last_insert_rowid().
        /// </summary>
        static string to_sqlite(string sql)
        {
            StringBuilder sb = new StringBuilder();
            bool in_string = false, has_source = false;
            string statement = null;
            int depth = 0;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'') in_string = !in_string;
                if (!in_string && depth == 0 && (char.IsLetter(c) || c == '_'))
                {
                    int j = i;
                    while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_')) j++;
                    string word = sql.Substring(i, j - i).ToUpperInvariant();
                    if (word == "SELECT" || word == "INSERT" || word == "UPDATE" || word == "DELETE" || word == "VALUES")
                    {
                        bool part_of_insert = statement == "INSERT" && !has_source && (word == "SELECT" || word == "VALUES");
                        if (part_of_insert)
                        {
                            has_source = true;
                        }
                        else if (word != "VALUES")
                        {
                            if (statement != null) sb.Append(';');
                            statement = word;
                            has_source = false;
                        }
                    }
                    if (word == "SCOPE_IDENTITY")
                    {
                        sb.Append("last_insert_rowid");
                        i = j - 1;
                        continue;
                    }
                    sb.Append(sql, i, j - i);
                    i = j - 1;
                    continue;
                }
                if (!in_string && c == '(') depth++;
                if (!in_string && c == ')') depth--;
                if (!in_string && c == ';') statement = null;
                sb.Append(c);
            }
            return sb.ToString();
        }
    }

    public class OleDbDataReader
    {
        readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public int FieldCount { get { return reader.FieldCount; } }

        public bool Read()
        {
            return reader.Read();
        }

        public object GetValue(int ordinal)
        {
            return reader.GetValue(ordinal);
        }

        public bool IsDBNull(int ordinal)
        {
            return reader.IsDBNull(ordinal);
        }

        public void Close()
        {
            reader.Close();
        }
    }
}
