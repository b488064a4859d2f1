/*
 * Search dialog listing doctors whose name contains the typed text, sorted by name.
 */
using System;
using System.Collections;
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_DoctorSeeker : fr_Seeker
    {
        #region Constructor

        public fr_DoctorSeeker()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void Click_NoneDoctor(object sender, EventArgs e)
        {
            // An empty DoctorManager (ID 0) stands for no doctor. A patient stores it as ID 0, and
            // it shows as Aucun.
            Choose(new DoctorManager());
        }
        #endregion

        #region Methods

        protected override IEnumerable Search(string _Text)
        {
            return DoctorManager.GetList(_Text);
        }
        #endregion

        #region Properties

        public DoctorManager SelectedItem
        {
            get { return (DoctorManager)vSelectedItem; }
        }
        #endregion
    }
}
