using System.Collections.Generic;

namespace PhoenixDLL.Class.Managers
{
    /// <summary>
    /// Row with only a name. NameManager's defaults read and write it in table Reputation, keyed by
    /// id_Reputation.
    /// </summary>
    public class ReputationManager : NameManager
    {
        #region Methods

        protected override string Table
        {
            get { return "Reputation"; }
        }

        public static ReputationManager Create(int _IDReputation)
        {
            // An unknown ID returns an empty object, not null.
            return Create<ReputationManager>(_IDReputation);
        }

        public static List<ReputationManager> GetList(string _Search)
        {
            return Search<ReputationManager>(_Search);
        }
        #endregion

        #region Properties

        public int IDReputation
        {
            get { return vID; }
        }
        #endregion
    }
}
