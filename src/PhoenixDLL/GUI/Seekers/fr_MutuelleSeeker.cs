/*
 * Finds mutuelles by search text through MutuelleManager.GetList and lets the user add one. The
 * add button opens a mutuelle editor in add mode on a new record. Once the editor is accepted, the
 * base seeker searches for the new name and selects it.
 */
using System;
using System.Collections;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_MutuelleSeeker : fr_Seeker
    {
        #region Constructor

        public fr_MutuelleSeeker()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void Click_AddMutuelle(object sender, EventArgs e)
        {
            fr_MutuelleManager vManager = new fr_MutuelleManager();
            vManager.Manager = new MutuelleManager();
            vManager.Use = Use.Ajout;
            ShowAdded(vManager, vManager.Manager);
        }
        #endregion

        #region Methods

        protected override IEnumerable Search(string _Text)
        {
            return MutuelleManager.GetList(_Text);
        }
        #endregion

        #region Properties

        public MutuelleManager SelectedItem
        {
            // Null until the user confirms a list item.
            get { return (MutuelleManager)vSelectedItem; }
        }
        #endregion
    }
}
