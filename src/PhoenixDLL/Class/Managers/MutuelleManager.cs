/*
 * Row with only a name. NameManager's defaults read and write it in table Mutuelle, keyed by
 * id_Mutuelle.
 */
using System.Collections.Generic;

namespace PhoenixDLL.Class.Managers
{
    public class MutuelleManager : NameManager
    {
        #region Methods

        protected override string Table
        {
            get { return "Mutuelle"; }
        }

        public static MutuelleManager Create(int _IDMutuelle)
        {
            // An unknown ID returns an empty object, not null.
            return Create<MutuelleManager>(_IDMutuelle);
        }

        public static List<MutuelleManager> GetList(string _Search)
        {
            return Search<MutuelleManager>(_Search);
        }
        #endregion

        #region Properties

        public int IDMutuelle
        {
            get { return vID; }
        }
        #endregion
    }
}
