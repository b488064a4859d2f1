/*
 * Drug type row with only a name. NameManager's defaults read and write it in table DrugsType,
 * keyed by id_DrugsType.
 */
using System.Collections.Generic;

namespace PhoenixDLL.Class.Managers
{
    public class DrugsTypeManager : NameManager
    {
        #region Methods

        protected override string Table
        {
            get { return "DrugsType"; }
        }

        public static DrugsTypeManager Create(int _IDDrugsType)
        {
            // An unknown ID returns an empty type, not null.
            return Create<DrugsTypeManager>(_IDDrugsType);
        }

        public static List<DrugsTypeManager> GetList(string _Search)
        {
            return Search<DrugsTypeManager>(_Search);
        }
        #endregion

        #region Properties

        public int IDDrugsType
        {
            get { return vID; }
        }
        #endregion
    }
}
