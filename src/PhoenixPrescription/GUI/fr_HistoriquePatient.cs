/*
 * Lists one patient's prescriptions in a grid and lets the user delete one. PatientManager must be
 * set before the form loads. Deleted tells the caller whether anything was removed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PhoenixDLL.Class.Managers;

namespace PhoenixPrescription.GUI
{
    public partial class fr_HistoriquePatient : Form
    {
        #region Variables
            List<PrescriptionManager> vPrescriptionList = new List<PrescriptionManager>();
        #endregion

        #region Constructor

        public fr_HistoriquePatient()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void Event_Load(object sender, EventArgs e)
        {
            // The title uses the patient's ToString, which is the name followed by the first name.
            Text = "Historique de " + PatientManager;
            RefreshGrid();
        }

        private void Click_Delete(object sender, EventArgs e)
        {
            if (dgv_History.SelectedRows.Count < 1) return;

            // The row index maps straight into vPrescriptionList. This holds because the grid is
            // bound to that same list, in its order.
            PrescriptionManager vManager = vPrescriptionList[dgv_History.SelectedRows[0].Index];
            DialogResult vResult = MessageBox.Show("Voulez-vous supprimer cette prescription?\r\n" + vManager.ToString(), "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (vResult != DialogResult.Yes) return;

            vManager.Delete();
            Deleted = true;
            RefreshGrid();
        }
        #endregion

        #region Methods

        private void RefreshGrid()
        {
            // Reloads from the database after each delete, so the grid and the list stay in step.
            vPrescriptionList = PrescriptionManager.GetList(PatientManager);
            dgv_History.DataSource = null;
            dgv_History.DataSource = vPrescriptionList;

            // Columns are generated from every public property, so all are hidden first and only
            // date, drug and remark are shown again.
            for (int i = 0; i < dgv_History.Columns.Count; i++) dgv_History.Columns[i].Visible = false;

            dgv_History.Columns["Date"].Visible = true;
            dgv_History.Columns["DrugsManager"].Visible = true;
            dgv_History.Columns["DrugsManager"].HeaderText = "Médicament";
            dgv_History.Columns["Remark"].Visible = true;
            dgv_History.Columns["Remark"].HeaderText = "Remarque";
        }
        #endregion

        #region Properties

        public PatientManager PatientManager { get; set; }

        public bool Deleted { get; private set; }
        #endregion
    }
}
