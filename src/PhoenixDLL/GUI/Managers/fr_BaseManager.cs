/*
 * Shared edit dialog for one manager object, where Use picks add, edit or delete mode. On load,
 * ShowFields copies the object into the controls. OK either deletes, or requires a non-blank name,
 * copies the controls back with ReadFields and calls Add or Update. Subclasses set vManager
 * through a typed Manager property before the form is shown.
 */
using System;
using System.Windows.Forms;
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Managers
{
    public enum Use { Ajout, Modification, Suppression }

    public partial class fr_BaseManager : Form
    {
        #region Variables
            protected BaseManager vManager;
        #endregion

        #region Constructor

        public fr_BaseManager()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void Event_Load(object sender, EventArgs e)
        {
            ShowFields();
            if (Use != Use.Suppression) return;

            btn_OK.Text = "Supprimer";
            // Delete mode shows the values but blocks edits: text boxes become read-only and other
            // non-label controls are disabled.
            foreach (Control vControl in tlp_Fields.Controls)
            {
                if (vControl is TextBoxBase) ((TextBoxBase)vControl).ReadOnly = true;
                else if (!(vControl is Label)) vControl.Enabled = false;
            }
        }

        private void Click_OK(object sender, EventArgs e)
        {
            if (Use == Use.Suppression)
            {
                vManager.Delete();
            }
            else if (tb_Name.Text.Trim() == "")
            {
                MessageBox.Show("Le nom ne peut pas être vide.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning without setting DialogResult keeps the form open for correction.
                return;
            }
            else
            {
                ReadFields();
                if (Use == Use.Ajout) vManager.Add();
                else vManager.Update();
            }
            DialogResult = DialogResult.OK;
        }
        #endregion

        #region Methods

        protected virtual void ShowFields()
        {
            // The cast throws for a manager that is not a NameManager, so such forms override this
            // without calling base.
            tb_Name.Text = ((NameManager)vManager).Name;
        }

        protected virtual void ReadFields()
        {
            ((NameManager)vManager).Name = tb_Name.Text.Trim();
        }

        // A button that shows an item chosen through a seeker and keeps it in its Tag.
        protected void ShowChoice(Button _Button, BaseManager _Item)
        {
            // Tag keeps the chosen manager so it can be cast back later. An empty DoctorManager
            // shows here as Aucun.
            _Button.Tag = _Item;
            _Button.Text = _Item.ToString();
        }
        #endregion

        #region Properties

        public Use Use { get; set; }
        #endregion
    }
}
