// Stand-in for the Access (Jet OLE DB) classes of System.Data.OleDb, which Mono does not implement:
// the calls this program makes, handed on to the same file opened as SQLite by Mono.Data.Sqlite.
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnection
    {
        // Every use of the SQLite connection locks it, so a timer thread and the UI can share it.
        internal readonly SqliteConnection FcnSqlite;

        public OleDbConnection(string sConnectionString)
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = sConnectionString;
            SqliteConnectionStringBuilder s = new SqliteConnectionStringBuilder();
            s.DataSource = ((string)b["Data Source"]).Replace('\\', '/');
            s.FailIfMissing = true;
            FcnSqlite = new SqliteConnection(s.ToString());
        }

        public ConnectionState State
        {
            get { return FcnSqlite.State; }
        }

        public void Open()
        {
            lock (FcnSqlite) FcnSqlite.Open();
        }

        public void Close()
        {
            lock (FcnSqlite) FcnSqlite.Close();
        }

        // Tables only: TABLE_NAME and TABLE_TYPE ("TABLE" or "VIEW"), restricted by the type in
        // restrictions[3] when given.
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (schema != OleDbSchemaGuid.Tables)
                throw new ArgumentException("schema");
            OleDbCommand cmd = new OleDbCommand("SELECT name AS TABLE_NAME, upper(type) AS TABLE_TYPE FROM sqlite_master"
                + " WHERE type IN ('table','view') AND name NOT LIKE 'sqlite!_%' ESCAPE '!' AND ? IN ('', upper(type)) ORDER BY name", this);
            cmd.Parameters.AddWithValue("TABLE_TYPE", (restrictions != null && restrictions.Length > 3 ? restrictions[3] as string : null) ?? "");
            DataTable table = new DataTable("Tables");
            cmd.Fill(table);
            return table;
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> FlValues = new List<object>();

        // Jet binds '?' by position, so the name is not used.
        public void AddWithValue(string sName, object value)
        {
            FlValues.Add(value);
        }
    }

    public class OleDbCommand
    {
        // Jet SQL into SQLite: [a]]b] becomes "a]b", "AUTOINCREMENT PRIMARY KEY" becomes
        // "INTEGER PRIMARY KEY AUTOINCREMENT"; text in '...' is left alone.
        private static readonly Regex FrxJet = new Regex(@"'[^']*'|\[(?:[^\]]|\]\])*\]|\bAUTOINCREMENT\s+PRIMARY\s+KEY\b", RegexOptions.IgnoreCase);
        private readonly string FsSql;
        private readonly OleDbConnection FcnConnection;
        public readonly OleDbParameterCollection Parameters = new OleDbParameterCollection();

        public OleDbCommand(string sSql, OleDbConnection connection)
        {
            FsSql = sSql;
            FcnConnection = connection;
        }

        private SqliteCommand ToSqlite()
        {
            string sSql = FrxJet.Replace(FsSql, m => m.Value[0] == '\'' ? m.Value
                : m.Value[0] == '[' ? "\"" + m.Value.Substring(1, m.Length - 2).Replace("]]", "]").Replace("\"", "\"\"") + "\""
                : "INTEGER PRIMARY KEY AUTOINCREMENT");
            SqliteCommand cmd = new SqliteCommand(sSql, FcnConnection.FcnSqlite);
            foreach (object value in Parameters.FlValues)
                cmd.Parameters.Add(new SqliteParameter { Value = value });
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            lock (FcnConnection.FcnSqlite)
                using (SqliteCommand cmd = ToSqlite())
                    return cmd.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            lock (FcnConnection.FcnSqlite)
            {
                SqliteCommand cmd = ToSqlite();
                try
                {
                    return new OleDbDataReader(cmd);
                }
                catch
                {
                    cmd.Dispose();
                    throw;
                }
            }
        }

        // Opens a closed connection for the read and closes it again, as a data adapter does.
        internal int Fill(DataTable table)
        {
            lock (FcnConnection.FcnSqlite)
                using (SqliteCommand cmd = ToSqlite())
                    return new SqliteDataAdapter(cmd).Fill(table);
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteConnection FcnSqlite;
        private readonly SqliteCommand FcmSqlite;
        private readonly SqliteDataReader FdrSqlite;

        internal OleDbDataReader(SqliteCommand cmd)
        {
            FcnSqlite = cmd.Connection;
            FcmSqlite = cmd;
            FdrSqlite = cmd.ExecuteReader();
        }

        public void Close()
        {
            lock (FcnSqlite)
            {
                FdrSqlite.Close();
                FcmSqlite.Dispose();
            }
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand FcmSelect;

        public OleDbDataAdapter(string sSelectSql, OleDbConnection connection)
        {
            FcmSelect = new OleDbCommand(sSelectSql, connection);
        }

        public int Fill(DataTable table)
        {
            return FcmSelect.Fill(table);
        }
    }
}
