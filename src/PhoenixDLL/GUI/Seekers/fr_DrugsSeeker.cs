/*
 * Search dialog listing drugs whose name contains the typed text, sorted by name. Each result also
 * loads its drug type.
 */
using System.Collections;
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_DrugsSeeker : fr_Seeker
    {
        #region Constructor

        public fr_DrugsSeeker()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        protected override IEnumerable Search(string _Text)
        {
            return DrugsManager.GetList(_Text);
        }
        #endregion

        #region Properties

        public DrugsManager SelectedItem
        {
            // Casts the inherited selection to DrugsManager.
            get { return (DrugsManager)vSelectedItem; }
        }
        #endregion
    }
}
