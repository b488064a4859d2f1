/*
 * Edits a patient. The constructor gives the form a new PatientManager. ShowFields fills each
 * input from it after the base fields, and ReadFields writes them back, trimming text and keeping
 * only the date part of the birth date. Both doctor buttons share one click handler, which opens a
 * doctor seeker and shows the pick on whichever button was clicked.
 */
using System;
using System.Windows.Forms;
using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Seekers;

namespace PhoenixDLL.GUI.Managers
{
    public partial class fr_PatientManager : fr_BaseManager
    {
        #region Constructor

        public fr_PatientManager()
        {
            InitializeComponent();
            // Set after InitializeComponent; a caller can replace it through the Manager setter.
            vManager = new PatientManager();
        }
        #endregion

        #region Events

        private void Click_Doctor(object sender, EventArgs e)
        {
            using (fr_DoctorSeeker vSeeker = new fr_DoctorSeeker())
            {
                if (vSeeker.ShowDialog() != DialogResult.OK) return;

                // sender is the clicked button, btn_MedecinTraitant or btn_Homeopathe, so one
                // handler fills the right field.
                ShowChoice((Button)sender, vSeeker.SelectedItem);
            }
        }
        #endregion

        #region Methods

        protected override void ShowFields()
        {
            base.ShowFields();
            tb_FirstName.Text = Manager.FirstName;
            // The Sex value is used as a list index, so it must be 0 or 1 to match Homme and
            // Femme; 2 or more throws ArgumentOutOfRangeException.
            cb_Sex.SelectedIndex = (int)Manager.Sex;
            dtp_DateOfBirth.Value = Manager.DateOfBirth;
            tb_Address.Text = Manager.Address;
            tb_ZipCode.Text = Manager.ZipCode;
            tb_City.Text = Manager.City;
            ShowChoice(btn_MedecinTraitant, Manager.MedecinTraitant);
            ShowChoice(btn_Homeopathe, Manager.Homeopathe);
        }

        protected override void ReadFields()
        {
            base.ReadFields();
            Manager.FirstName = tb_FirstName.Text.Trim();
            // With no selection, SelectedIndex is -1, and that value is cast to Sex as it is.
            Manager.Sex = (Sex)cb_Sex.SelectedIndex;
            // .Date drops any time of day the picker carries, so only midnight of the chosen day
            // is stored.
            Manager.DateOfBirth = dtp_DateOfBirth.Value.Date;
            Manager.Address = tb_Address.Text.Trim();
            Manager.ZipCode = tb_ZipCode.Text.Trim();
            Manager.City = tb_City.Text.Trim();
            Manager.MedecinTraitant = (DoctorManager)btn_MedecinTraitant.Tag;
            Manager.Homeopathe = (DoctorManager)btn_Homeopathe.Tag;
        }
        #endregion

        #region Properties

        public PatientManager Manager
        {
            get { return (PatientManager)vManager; }
            set { vManager = value; }
        }
        #endregion
    }
}
