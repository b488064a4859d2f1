/*
 * Drug row holding a name and a link to its drug type, stored as id_DrugsType.
 */
using System.Collections.Generic;
using System.Data;

namespace PhoenixDLL.Class.Managers
{
    public class DrugsManager : NameManager
    {
        #region Methods

        protected override string Table
        {
            get { return "Drugs"; }
        }

        protected override string[] Fields
        {
            get { return new[] { "Name", "id_DrugsType" }; }
        }

        protected override object[] Values
        {
            // A drug whose type was never chosen stores a type ID of 0.
            get { return new object[] { Name, DrugsType.IDDrugsType }; }
        }

        protected override void Fill(DataRow _Row)
        {
            base.Fill(_Row);
            // Each loaded drug runs one more query for its type. An ID with no matching row gives
            // an empty DrugsTypeManager.
            DrugsType = DrugsTypeManager.Create((int)_Row["id_DrugsType"]);
        }

        public static DrugsManager Create(int _IDDrugs)
        {
            return Create<DrugsManager>(_IDDrugs);
        }

        public static List<DrugsManager> GetList(string _Search)
        {
            return Search<DrugsManager>(_Search);
        }
        #endregion

        #region Properties

        public int IDDrugs
        {
            get { return vID; }
        }

        public DrugsTypeManager DrugsType { get; set; } = new DrugsTypeManager();
        #endregion
    }
}
