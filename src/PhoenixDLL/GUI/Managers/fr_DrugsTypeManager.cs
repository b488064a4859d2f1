/*
 * Edit dialog for a drug type. The base form handles its single name field, so only the typed
 * Manager is added.
 */
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Managers
{
    public partial class fr_DrugsTypeManager : fr_BaseManager
    {
        #region Constructor

        public fr_DrugsTypeManager()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties

        public DrugsTypeManager Manager
        {
            get { return (DrugsTypeManager)vManager; }
            set { vManager = value; }
        }
        #endregion
    }
}
