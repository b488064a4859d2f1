/*
 * Edit dialog for a mutuelle. The base form handles its single name field, so only the typed
 * Manager is added.
 */
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Managers
{
    public partial class fr_MutuelleManager : fr_BaseManager
    {
        #region Constructor

        public fr_MutuelleManager()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties

        public MutuelleManager Manager
        {
            get { return (MutuelleManager)vManager; }
            set { vManager = value; }
        }
        #endregion
    }
}
