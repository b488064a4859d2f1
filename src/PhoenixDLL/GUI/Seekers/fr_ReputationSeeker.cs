/*
 * Search dialog listing reputations whose name contains the typed text, sorted by name. It can
 * also create a new reputation through the edit dialog.
 */
using System;
using System.Collections;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_ReputationSeeker : fr_Seeker
    {
        #region Constructor

        public fr_ReputationSeeker()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void Click_AddReputation(object sender, EventArgs e)
        {
            fr_ReputationManager vManager = new fr_ReputationManager();
            // The new ReputationManager keeps ID 0 until the dialog's OK runs Add, which reads its
            // ID back from the table.
            vManager.Manager = new ReputationManager();
            vManager.Use = Use.Ajout;
            ShowAdded(vManager, vManager.Manager);
        }
        #endregion

        #region Methods

        protected override IEnumerable Search(string _Text)
        {
            // Matches names containing the text, so empty text lists every named reputation.
            return ReputationManager.GetList(_Text);
        }
        #endregion

        #region Properties

        public ReputationManager SelectedItem
        {
            get { return (ReputationManager)vSelectedItem; }
        }
        #endregion
    }
}
