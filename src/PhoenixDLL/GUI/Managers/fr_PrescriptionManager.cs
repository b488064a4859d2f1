/*
 * Edit dialog for a prescription's remark. The drug name fills tb_Name, so the base form's
 * non-blank name check tests the drug.
 */
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Managers
{
    public partial class fr_PrescriptionManager : fr_BaseManager
    {
        #region Constructor

        public fr_PrescriptionManager()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        protected override void ShowFields()
        {
            // This does not call base, whose NameManager cast would fail for a
            // PrescriptionManager.
            tb_Name.Text = Manager.DrugsManager.ToString();
            tb_Remark.Text = Manager.Remark;
        }

        protected override void ReadFields()
        {
            // Kept as typed, without the trim applied to names.
            Manager.Remark = tb_Remark.Text;
        }
        #endregion

        #region Properties

        public PrescriptionManager Manager
        {
            get { return (PrescriptionManager)vManager; }
            set { vManager = value; }
        }
        #endregion
    }
}
