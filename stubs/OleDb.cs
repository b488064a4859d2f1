// Stand-in for System.Data.OleDb, which Mono does not implement (and the Jet engine is Windows-only).
// Compiled into Utils only off Windows: it hands the Jet connection's "Data Source" file to SQLite
// through Mono.Data.Sqlite. As Jet: a missing file is an error and integers come back as Int32.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection vConnection;

        public OleDbConnection(string _ConnectionString)
        {
            DbConnectionStringBuilder vBuilder = new DbConnectionStringBuilder();
            vBuilder.ConnectionString = _ConnectionString;
            // Only Data Source is read. The real OleDbConnection loads the named Provider, which
            // this stub ignores.
            vConnection = new SqliteConnection("Data Source=" + vBuilder["Data Source"] + ";FailIfMissing=True");
        }

        public void Open() { vConnection.Open(); }

        public void Dispose() { vConnection.Dispose(); }
    }

    public class OleDbParameterCollection
    {
        internal SqliteCommand vCommand;

        public void AddWithValue(string _Name, object _Value)
        {
            SqliteParameter vParameter = new SqliteParameter();
            vParameter.Value = _Value;
            vCommand.Parameters.Add(vParameter);
        }
    }

    public class OleDbCommand
    {
        internal SqliteCommand vCommand;

        public OleDbCommand(string _Sql, OleDbConnection _Connection)
        {
            vCommand = new SqliteCommand(_Sql, _Connection.vConnection);
            Parameters = new OleDbParameterCollection { vCommand = vCommand };
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery() { return vCommand.ExecuteNonQuery(); }

        public object ExecuteScalar() { return ToJet(vCommand.ExecuteScalar()); }

        internal static object ToJet(object _Value)
        {
            return _Value is long ? (object)(int)(long)_Value : _Value;
        }
    }

    public class OleDbDataAdapter
    {
        OleDbCommand vCommand;

        public OleDbDataAdapter(OleDbCommand _Command) { vCommand = _Command; }

        public int Fill(DataTable _Table)
        {
            using (SqliteDataReader vReader = vCommand.vCommand.ExecuteReader())
            {
                // This stub types every column as object, while the real adapter types columns
                // from the provider. It also returns the table's total rows rather than only the
                // rows this call added.
                for (int i = 0; i < vReader.FieldCount; i++) _Table.Columns.Add(vReader.GetName(i), typeof(object));
                while (vReader.Read())
                {
                    object[] vValues = new object[vReader.FieldCount];
                    for (int i = 0; i < vValues.Length; i++) vValues[i] = OleDbCommand.ToJet(vReader.GetValue(i));
                    _Table.Rows.Add(vValues);
                }
                return _Table.Rows.Count;
            }
        }
    }
}
