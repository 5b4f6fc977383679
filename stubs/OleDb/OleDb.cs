// Stand-in for System.Data.OleDb and the Jet engine, which Mono lacks (its OleDb throws "not implemented").
// These types hand the program's SQL and positional ? parameters to SQLite through Mono.Data.Sqlite.
// This file is compiled into the program, so its types take the place of System.Data's; the compiler
// warns CS0436 and uses these. Only the members the program needs are declared.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        // Jet's "Data Source=C:\dir\file.mdb" names the file; here the backslashes become slashes, so
        // Application.StartupPath + @"\MilaTro.mdb" is the file beside the exe. A missing file is not created.
        public OleDbConnection(string connectionString)
        {
            string path = "";
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    path = part.Substring(eq + 1).Trim().Replace('\\', '/');
            }
            Inner = new SqliteConnection("Data Source=" + path + ";Version=3;FailIfMissing=True");
        }

        public ConnectionState State { get { return Inner.State; } }
        public void Open() { Inner.Open(); }
        public void Close() { Inner.Close(); }
        public void Dispose() { Inner.Dispose(); }
    }

    public class OleDbParameter
    {
        public object Value { get; set; }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> Items = new List<OleDbParameter>();

        // As with Jet, the name is ignored: parameters fill the ? marks in the order they are added.
        public OleDbParameter AddWithValue(string name, object value)
        {
            OleDbParameter p = new OleDbParameter { Value = value };
            Items.Add(p);
            return p;
        }
    }

    public class OleDbCommand : IDisposable
    {
        private readonly SqliteCommand inner;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand(string sql, OleDbConnection conn)
        {
            inner = new SqliteCommand(sql, conn.Inner);
        }

        public string CommandText { get { return inner.CommandText; } set { inner.CommandText = value; } }
        public OleDbParameterCollection Parameters { get { return parameters; } }

        // Unnamed SQLite parameters are bound to the ? marks in order.
        private SqliteCommand Bound()
        {
            inner.Parameters.Clear();
            foreach (OleDbParameter p in parameters.Items)
                inner.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
            return inner;
        }

        public int ExecuteNonQuery() { return Bound().ExecuteNonQuery(); }
        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(Bound().ExecuteReader()); }
        public object ExecuteScalar() { return Bound().ExecuteScalar(); }
        public void Dispose() { inner.Dispose(); }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader inner;

        internal OleDbDataReader(SqliteDataReader reader) { inner = reader; }

        public bool Read() { return inner.Read(); }
        public object this[int i] { get { return inner[i]; } }
        public object this[string name] { get { return inner[name]; } }
        public string GetString(int i) { return inner.GetString(i); }
        public double GetDouble(int i) { return inner.GetDouble(i); }
        public int GetInt32(int i) { return inner.GetInt32(i); }
        public bool IsDBNull(int i) { return inner.IsDBNull(i); }
        public int FieldCount { get { return inner.FieldCount; } }
        public void Close() { inner.Close(); }
        public void Dispose() { inner.Dispose(); }
    }
}
