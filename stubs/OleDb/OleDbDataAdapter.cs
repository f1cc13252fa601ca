// Stand-in for System.Data.OleDb.OleDbDataAdapter (Mono has no OleDb): runs the given SELECT on the
// SQLite database of an OleDbConnection stand-in. Fill opens a closed connection and closes it again.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter
    {
        string selectText;
        OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            selectText = selectCommandText;
            connection = selectConnection;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            bool wasClosed = connection.sqlite == null;
            if (wasClosed) connection.Open();
            try
            {
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(selectText, connection.sqlite))
                    return adapter.Fill(dataSet, srcTable);
            }
            finally
            {
                if (wasClosed) connection.Close();
            }
        }
    }
}
