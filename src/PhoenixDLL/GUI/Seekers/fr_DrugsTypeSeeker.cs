/*
 * Search dialog listing drug types whose name contains the typed text, sorted by name.
 */
using System.Collections;
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_DrugsTypeSeeker : fr_Seeker
    {
        #region Constructor

        public fr_DrugsTypeSeeker()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        protected override IEnumerable Search(string _Text)
        {
            return DrugsTypeManager.GetList(_Text);
        }
        #endregion

        #region Properties

        public DrugsTypeManager SelectedItem
        {
            // Casts the inherited selection to DrugsTypeManager.
            get { return (DrugsTypeManager)vSelectedItem; }
        }
        #endregion
    }
}
