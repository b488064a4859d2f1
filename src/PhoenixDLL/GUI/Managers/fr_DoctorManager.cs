/*
 * Edit dialog for a doctor that adds the first name to the base form's name field.
 */
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Managers
{
    public partial class fr_DoctorManager : fr_BaseManager
    {
        #region Constructor

        public fr_DoctorManager()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        protected override void ShowFields()
        {
            base.ShowFields();
            tb_FirstName.Text = Manager.FirstName;
        }

        protected override void ReadFields()
        {
            base.ReadFields();
            // base.ReadFields sets Name first. The first name is trimmed the same way.
            Manager.FirstName = tb_FirstName.Text.Trim();
        }
        #endregion

        #region Properties

        public DoctorManager Manager
        {
            get { return (DoctorManager)vManager; }
            set { vManager = value; }
        }
        #endregion
    }
}
