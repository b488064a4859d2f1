/*
 * Runs SQL against an Access database through the Jet 4.0 OLE DB provider. Each call opens a new
 * connection and closes it when the call returns.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace Utils.DataBase
{
    public class OleDbSql
    {
        #region Variables
            string vConnectionString;
        #endregion

        #region Constructor

        public OleDbSql(string _Path)
        {
            vConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + _Path;
        }
        #endregion

        #region Methods

        public object ExecuteScalar(string _Sql, params object[] _Values)
        {
            using (OleDbConnection vConnection = new OleDbConnection(vConnectionString))
            {
                return CreateCommand(vConnection, _Sql, _Values).ExecuteScalar();
            }
        }

        public int ExecuteNonQuery(string _Sql, params object[] _Values)
        {
            using (OleDbConnection vConnection = new OleDbConnection(vConnectionString))
            {
                return CreateCommand(vConnection, _Sql, _Values).ExecuteNonQuery();
            }
        }

        public DataTable ExecuteDataTable(string _Sql, params object[] _Values)
        {
            using (OleDbConnection vConnection = new OleDbConnection(vConnectionString))
            {
                DataTable vTable = new DataTable();
                // The table is filled while the connection is open and remains usable after the
                // using block closes it.
                new OleDbDataAdapter(CreateCommand(vConnection, _Sql, _Values)).Fill(vTable);
                return vTable;
            }
        }

        private OleDbCommand CreateCommand(OleDbConnection _Connection, string _Sql, object[] _Values)
        {
            // Each Execute method relies on this Open to get a live connection.
            _Connection.Open();
            OleDbCommand vCommand = new OleDbCommand(_Sql, _Connection);
            // OLE DB binds ? markers by position, not by name, so _Values must follow the order of
            // the markers. BaseManager.Update does this by appending the ID last.
            foreach (object vValue in _Values) vCommand.Parameters.AddWithValue("?", vValue);
            return vCommand;
        }
        #endregion
    }
}
