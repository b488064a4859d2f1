/*
 * Maps a database table row to an object: each subclass names its table, lists its columns and
 * values in matching order, and reads a row back in Fill. Select runs the query and sets the ID
 * from the column named id_ plus the table before calling Fill. Create and Search build on Select,
 * while Add, Update and Delete each write through a new OleDbSql.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PhoenixDLL.Class.Factory;
using Utils.DataBase;

namespace PhoenixDLL.Class.Managers
{
    public abstract class BaseManager
    {
        #region Variables
            /// <summary>
            /// Row ID. It stays 0 until the object is loaded or added, which is what Empty reports.
            /// </summary>
            protected int vID;
        #endregion

        #region Methods

        protected abstract string Table { get; }
        protected abstract string[] Fields { get; }
        protected abstract object[] Values { get; }
        protected abstract void Fill(DataRow _Row);

        protected static List<T> Select<T>(string _Where, params object[] _Values) where T : BaseManager, new()
        {
            List<T> vList = new List<T>();
            // A new T is built only to read its Table name, because Table is an instance member.
            // Example: Select<DoctorManager>("Name = ?", x) runs SELECT * FROM Doctor WHERE Name =
            // ? and takes each vID from id_Doctor.
            DataTable vTable = SqlFactory.Create().ExecuteDataTable("SELECT * FROM " + new T().Table + " WHERE " + _Where, _Values);
            foreach (DataRow vRow in vTable.Rows)
            {
                T vManager = new T();
                vManager.vID = (int)vRow["id_" + vManager.Table];
                vManager.Fill(vRow);
                vList.Add(vManager);
            }
            return vList;
        }

        protected static T Create<T>(int _ID) where T : BaseManager, new()
        {
            // When no row matches, this gives a new empty T, so callers never get null and can
            // test Empty.
            return Select<T>("id_" + new T().Table + " = ?", _ID).FirstOrDefault() ?? new T();
        }

        protected static List<T> Search<T>(string _Text) where T : BaseManager, new()
        {
            // Example: the text ma becomes %ma%, which matches any name containing it. Empty text
            // matches every non-null name.
            return Select<T>("Name LIKE ? ORDER BY Name", "%" + _Text + "%");
        }

        public virtual void Add()
        {
            OleDbSql vSql = SqlFactory.Create();
            vSql.ExecuteNonQuery("INSERT INTO " + Table + " (" + string.Join(", ", Fields) + ") VALUES (" + string.Join(", ", Fields.Select(f => "?")) + ")", Values);
            // The new ID is read back as the highest ID in the table. For Doctor the insert is
            // INSERT INTO Doctor (Name, FirstName) VALUES (?, ?).
            vID = (int)vSql.ExecuteScalar("SELECT MAX(id_" + Table + ") FROM " + Table);
        }

        public virtual void Update()
        {
            // For Doctor this gives UPDATE Doctor SET Name = ?, FirstName = ? WHERE id_Doctor = ?,
            // with vID appended so it binds to the last marker.
            SqlFactory.Create().ExecuteNonQuery("UPDATE " + Table + " SET " + string.Join(" = ?, ", Fields) + " = ? WHERE id_" + Table + " = ?", Values.Concat(new object[] { vID }).ToArray());
        }

        public int Delete()
        {
            // Returns the number of rows removed. vID is kept, so Empty stays false afterwards.
            return SqlFactory.Create().ExecuteNonQuery("DELETE FROM " + Table + " WHERE id_" + Table + " = ?", vID);
        }
        #endregion

        #region Properties

        public bool Empty
        {
            get { return vID == 0; }
        }
        #endregion
    }

    /// <summary>
    /// Defaults for tables whose only edited column is Name. Subclasses with more columns override
    /// Fields, Values and Fill together so their orders still match.
    /// </summary>
    public abstract class NameManager : BaseManager
    {
        #region Methods

        protected override string[] Fields
        {
            get { return new[] { "Name" }; }
        }

        protected override object[] Values
        {
            get { return new object[] { Name }; }
        }

        protected override void Fill(DataRow _Row)
        {
            Name = _Row["Name"].ToString();
        }

        public override string ToString()
        {
            return Name;
        }
        #endregion

        #region Properties

        public string Name { get; set; } = "";
        #endregion
    }
}
