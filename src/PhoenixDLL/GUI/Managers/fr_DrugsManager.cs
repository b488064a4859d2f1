using System;
using System.Windows.Forms;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Seekers;

namespace PhoenixDLL.GUI.Managers
{
    public partial class fr_DrugsManager : fr_BaseManager
    {
        #region Constructor

        public fr_DrugsManager()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void Click_DrugsType(object sender, EventArgs e)
        {
            fr_DrugsTypeSeeker vSeeker = new fr_DrugsTypeSeeker();
            if (vSeeker.ShowDialog() != DialogResult.OK) return;

            btn_DrugsType.Tag = vSeeker.SelectedItem;
            btn_DrugsType.Text = vSeeker.SelectedItem.ToString();
        }
        #endregion

        #region Methods

        protected override void ShowFields()
        {
            base.ShowFields();
            btn_DrugsType.Tag = Manager.DrugsType;
            btn_DrugsType.Text = Manager.DrugsType.ToString();
        }

        protected override void ReadFields()
        {
            base.ReadFields();
            Manager.DrugsType = (DrugsTypeManager)btn_DrugsType.Tag;
        }
        #endregion

        #region Properties

        public DrugsManager Manager
        {
            get { return (DrugsManager)vManager; }
            set { vManager = value; }
        }
        #endregion
    }
}
