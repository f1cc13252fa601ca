// Stand-in for System.Data.OleDb.OleDbConnection with the Microsoft.Jet.OLEDB.4.0 provider, which
// Mono lacks. The Data Source file (Score.mdb) is an SQLite database opened through Mono.Data.Sqlite;
// where it does not exist yet it is created from Score.sql, the schema found beside this assembly.
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection sqlite;

        public string ConnectionString { get; set; }

        public OleDbConnection() { }

        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public void Open()
        {
            string file = Regex.Match(ConnectionString, "Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            string schema = File.Exists(file) ? null : File.ReadAllText(Path.Combine(
                Path.GetDirectoryName(typeof(OleDbConnection).Assembly.Location), "Score.sql"));
            sqlite = new SqliteConnection("Data Source=" + file);
            sqlite.Open();
            if (schema != null)
                using (SqliteCommand create = new SqliteCommand(schema, sqlite)) create.ExecuteNonQuery();
        }

        public void Close()
        {
            if (sqlite != null) sqlite.Dispose();
            sqlite = null;
        }

        public void Dispose() { Close(); }
    }
}
