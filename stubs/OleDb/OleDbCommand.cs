// Stand-in for System.Data.OleDb.OleDbCommand and its parameter collection (Mono has no OleDb): runs
// the SQL on the SQLite database of an open OleDbConnection stand-in. As in OLE DB, parameters are
// positional: the n-th value added fills the n-th '?' of the SQL; their names are not used.
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand : IDisposable
    {
        string commandText;
        OleDbConnection connection;

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = new SqliteCommand(commandText, connection.sqlite))
            {
                foreach (object value in Parameters.values)
                    command.Parameters.Add(new SqliteParameter { Value = value });
                return command.ExecuteNonQuery();
            }
        }

        public void Dispose() { }
    }

    public class OleDbParameterCollection
    {
        internal List<object> values = new List<object>();

        public void AddWithValue(string parameterName, object value) { values.Add(value); }
    }
}
