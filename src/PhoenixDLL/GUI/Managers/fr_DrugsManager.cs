/*
 * Edits a drug record on top of the base editing form. ShowFields shows the record's type on the
 * type button, and ReadFields takes it back from that button's Tag. Clicking the button opens a
 * type seeker whose choice replaces the one shown. The Manager property is a typed view of the
 * base form's vManager.
 */
using System;
using System.Windows.Forms;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Seekers;

namespace PhoenixDLL.GUI.Managers
{
    public partial class fr_DrugsManager : fr_BaseManager
    {
        #region Constructor

        /// <summary>
        /// No manager is created here, so Manager has to be assigned before the fields are shown,
        /// because ShowFields reads Manager.DrugsType.
        /// </summary>
        public fr_DrugsManager()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void Click_DrugsType(object sender, EventArgs e)
        {
            using (fr_DrugsTypeSeeker vSeeker = new fr_DrugsTypeSeeker())
            {
                // Cancelling the seeker keeps the type that was shown before.
                if (vSeeker.ShowDialog() != DialogResult.OK) return;

                ShowChoice(btn_DrugsType, vSeeker.SelectedItem);
            }
        }
        #endregion

        #region Methods

        protected override void ShowFields()
        {
            base.ShowFields();
            ShowChoice(btn_DrugsType, Manager.DrugsType);
        }

        protected override void ReadFields()
        {
            base.ReadFields();
            // The cast needs the Tag to hold a DrugsTypeManager or null; any other object throws
            // InvalidCastException.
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
