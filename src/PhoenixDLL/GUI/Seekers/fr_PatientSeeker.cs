/*
 * Search dialog listing patients whose name contains the typed text, sorted by name. Each result
 * also loads both of its doctors.
 */
using System.Collections;
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_PatientSeeker : fr_Seeker
    {
        #region Constructor

        public fr_PatientSeeker()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        protected override IEnumerable Search(string _Text)
        {
            return PatientManager.GetList(_Text);
        }
        #endregion

        #region Properties

        public PatientManager SelectedItem
        {
            // Casts the inherited selection to PatientManager.
            get { return (PatientManager)vSelectedItem; }
        }
        #endregion
    }
}
