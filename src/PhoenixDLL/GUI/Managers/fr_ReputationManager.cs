/*
 * Edit dialog for a reputation. The base form handles its single name field, so only the typed
 * Manager is added.
 */
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Managers
{
    public partial class fr_ReputationManager : fr_BaseManager
    {
        #region Constructor

        public fr_ReputationManager()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties

        public ReputationManager Manager
        {
            get { return (ReputationManager)vManager; }
            set { vManager = value; }
        }
        #endregion
    }
}
