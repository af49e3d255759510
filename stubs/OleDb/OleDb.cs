// Replacement for System.Data.OleDb (Access/Jet cannot be had here), compiled into GZ001: only the
// members GZ001 calls, handing on to SQLite through Mono.Data.Sqlite. "Data Source=" of the
// connection string names the SQLite file; ? placeholders bind by position; Access date literals
// #yyyy-MM-dd# reach SQLite as text literals 'yyyy-MM-dd 00:00:00', which compare with the stored
// yyyy-MM-dd HH:mm:ss text as Access compares the dates.
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            string file = "";
            foreach (string part in connectionString.Split(';'))
            {
                int i = part.IndexOf('=');
                if (i > 0 && part.Substring(0, i).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    file = part.Substring(i + 1).Trim();
            }
            if (Path.DirectorySeparatorChar == '/')
                file = file.Replace('\\', '/');
            Sqlite = new SqliteConnection("Data Source=" + file);
        }

        public void Open() { Sqlite.Open(); }
        public void Close() { Sqlite.Close(); }
    }

    public class OleDbParameterCollection
    {
        readonly SqliteCommand cmd;
        internal OleDbParameterCollection(SqliteCommand command) { cmd = command; }

        // Added unnamed: Mono.Data.Sqlite binds ? by position only for unnamed parameters.
        public void AddWithValue(string parameterName, object value)
        {
            SqliteParameter p = new SqliteParameter();
            p.Value = value ?? DBNull.Value;
            cmd.Parameters.Add(p);
        }
    }

    public class OleDbCommand
    {
        internal readonly SqliteCommand Sqlite = new SqliteCommand();

        public OleDbCommand() { Parameters = new OleDbParameterCollection(Sqlite); }

        public OleDbCommand(string cmdText, OleDbConnection connection) : this()
        {
            Sqlite.CommandText = Regex.Replace(cmdText, @"#(\d{4}-\d\d-\d\d)( \d\d:\d\d:\d\d)?#",
                m => "'" + m.Groups[1].Value + (m.Groups[2].Success ? m.Groups[2].Value : " 00:00:00") + "'");
            Sqlite.Connection = connection.Sqlite;
        }

        public OleDbParameterCollection Parameters { get; private set; }
        public int ExecuteNonQuery() { return Sqlite.ExecuteNonQuery(); }
        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(Sqlite.ExecuteReader()); }
    }

    public class OleDbDataReader
    {
        readonly SqliteDataReader r;
        internal OleDbDataReader(SqliteDataReader reader) { r = reader; }

        public bool Read() { return r.Read(); }
        public string GetString(int i) { return r.GetString(i); }
        public double GetDouble(int i) { object v = r.GetValue(i); return v is long ? (long)v : r.GetDouble(i); }
        public object GetValue(int i) { return r.GetValue(i); }
        public void Close() { r.Close(); }
    }

    public class OleDbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
            : this(selectCommandText, new OleDbConnection(selectConnectionString)) { }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        // DbDataAdapter.Fill opens and closes a closed connection and leaves an open one open.
        public int Fill(DataSet dataSet, string srcTable)
        {
            return new SqliteDataAdapter(SelectCommand.Sqlite).Fill(dataSet, srcTable);
        }
    }
}
