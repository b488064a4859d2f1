/*
 * Runs the main prescription window: the user picks a patient, picks a drug, adds a remark and
 * accepts, and each accepted prescription is kept in an in-memory list that feeds both the grid
 * and the print preview. vPatientManager, vPrescriptionManager and vPrescriptionList are the state
 * shared by these handlers. The order matters: a patient must be chosen before drug selection is
 * enabled, and a drug must be chosen before Accept is enabled. Toolbar size, visibility and
 * position are read from and written back to the Options singleton. The other handlers open seeker
 * and editor dialogs to add, change or delete drugs, drug types, doctors, patients, mutuelles and
 * réputations.
 */
using PhoenixDLL.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.Class.Factory;
using PhoenixDLL.Print;

using Utils.DataBase;
using PhoenixDLL.Print.Root;
namespace PhoenixPrescription.GUI
{
    public partial class fr_Main : Form
    {
        #region Variables
            /// <summary>
            /// Patient currently shown in the top-left group box. Until a patient is chosen it is a
            /// fresh, unselected PatientManager, and CountPrescriptions still reads its IDPatient.
            /// </summary>
            PatientManager vPatientManager = new PatientManager();
            /// <summary>
            /// The prescription being built. MenuClick_SelectDrug creates it, and
            /// MenuClick_AddPrescription saves it and appends this same reference to
            /// vPrescriptionList.
            /// </summary>
            PrescriptionManager vPrescriptionManager = new PrescriptionManager();
            /// <summary>
            /// Prescriptions added or kept during this session for the current patient; the grid is
            /// bound to this list, so a grid row index is used directly as an index into it.
            /// </summary>
            List<PrescriptionManager> vPrescriptionList = new List<PrescriptionManager>();

            /// <summary>
            /// The connection is built when the field is initialised, before the constructor body
            /// runs, so Options must already hold a usable Path. It is only used by
            /// CountPrescriptions.
            /// </summary>
            OleDbSql SqlManager = new OleDbSql(Options.GetInstance().Path);
            PrescriptionPrint vPrescriptionPrint = new PrescriptionPrint();

            /// <summary>
            /// Set to true only by the SelectedPatient setter. Event_Load reads it to decide
            /// whether the management toolbar and its context menu are hidden.
            /// </summary>
            bool vIsShowed;
        #endregion

        #region Constructor

        public fr_Main()
        {
            // Must come first, because every later line uses controls that InitializeComponent
            // creates.
            InitializeComponent();
            // Keeps the toolbar's image scale in step with later option changes; see
            // Event_OptionChanged.
            Options.Instance.OptionChanged += new OnOptionChangedHandler(Event_OptionChanged);
            // Hides the patient labels and disables both drug-selection entry points until a
            // patient is chosen.
            SetLabelsVisible(false);
            lbl_Medicament.Text = "";
            #region Split Button Style
                // AutoSize is off while the image scaling size changes and back on afterwards, so
                // the strip's size follows the new scale. Event_OptionChanged repeats the same
                // three steps.
                ts_Managment.AutoSize = false;
                ts_Managment.ImageScalingSize = Options.Instance.MenuImageScalingSize;
                ts_Managment.AutoSize = true;
            #endregion

            #region Selection
                // The check mark on the context-menu entry and the toolbar's visibility start out
                // equal. MenuClick_Managment relies on that and toggles both together.
                tsMenu_Managment.Checked = Options.Instance.TorrovioMenu.IsVisible;
                ts_Managment.Visible = Options.Instance.TorrovioMenu.IsVisible;
                tsMenu_Options.Visible = Options.Instance.OptionsMenuVisible;
            #endregion
        }
        #endregion

        #region MenuClick

        private void MenuClick_Options(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.fr_Options vOptions = new PhoenixDLL.GUI.fr_Options();
            vOptions.ShowDialog();
        }
        /// <summary>
        /// Replaces the shown patient. The session list and the grid are emptied, so prescriptions
        /// added for the previous patient stop being listed, but they are not deleted. These are
        /// the same display steps as the SelectedPatient setter, except that vIsShowed is left
        /// untouched.
        /// </summary>
        private void MenuClick_SelectPatient(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Seekers.fr_PatientSeeker vSeeker = new PhoenixDLL.GUI.Seekers.fr_PatientSeeker();
            DialogResult vResult = vSeeker.ShowDialog();

            // Cancelling the seeker leaves the current patient and its display unchanged.
            if (vResult != DialogResult.OK) return;

            vPatientManager = vSeeker.SelectedItem;

            tsMenu_SelectionMedic.Enabled = true;

            SetLabelsVisible(true);

            vPrescriptionList.Clear();
            dgv_Prescription.DataSource = null;

            // Any Sex value other than Sex.Men gets the "Madame " prefix.
            if (vSeeker.SelectedItem.Sex == Sex.Men) lbl_Nom.Text = "Monsieur ";
            else lbl_Nom.Text = "Madame ";
            lbl_Nom.Text += vSeeker.SelectedItem.ToString();

            lbl_DateOfBirth.Text = "Date de naissance: " + vSeeker.SelectedItem.DateOfBirth.ToLongDateString();
            lbl_Address.Text = "Adresse: " + vSeeker.SelectedItem.Address;
            lbl_City.Text = "Ville: " + vSeeker.SelectedItem.ZipCode + " " + vSeeker.SelectedItem.City;

            // The total comes from the database, not from vPrescriptionList, so it also counts
            // prescriptions made in earlier sessions.
            int vCountPrescrition = CountPrescriptions(vSeeker.SelectedItem);
            lbl_Prescriptions.Text = "Total des prescriptions: " + vCountPrescrition;

            lbl_LastUpdate.Text = "Dernière visite: " + vSeeker.SelectedItem.LastUpdate.ToShortDateString();
            lbl_Medic.Text = "Médecin traitant: " + vSeeker.SelectedItem.MedecinTraitant.ToString();
            lbl_Homeo.Text = "Homéopathe: " + vSeeker.SelectedItem.Homeopathe.ToString();
        }

        /// <summary>
        /// Starts a new pending prescription for the current patient. It is reached from
        /// btn_SelectMedic and tsMenu_SelectionMedic, which SetLabelsVisible enables only once a
        /// patient is shown.
        /// </summary>
        private void MenuClick_SelectDrug(object sender, EventArgs e)
        {
            // The remark box is cleared before the seeker opens, so it is empty even if the user
            // then cancels.
            tb_Remarks.Text = "";

            PhoenixDLL.GUI.Seekers.fr_DrugsSeeker vSeeker = new PhoenixDLL.GUI.Seekers.fr_DrugsSeeker();
            DialogResult vResult = vSeeker.ShowDialog();

            if (vResult != DialogResult.OK) return;

            btn_Accepter.Enabled = true;
            tsMenu_AddPrescription.Enabled = true;

            // A new manager is created for each drug choice, so the object already appended to
            // vPrescriptionList by an earlier Accept is never changed by a later selection.
            vPrescriptionManager = new PrescriptionManager();
            vPrescriptionManager.PatientManager = vPatientManager;
            vPrescriptionManager.DrugsManager = vSeeker.SelectedItem;
            // The prescription date is today's date with no time part.
            vPrescriptionManager.Date = DateTime.Today;

            lbl_Medicament.Text = vPrescriptionManager.DrugsManager.ToString();
        }

        /// <summary>
        /// Saves the pending prescription and shows it in the grid. The Accept button and the menu
        /// entry are enabled only after a drug has been picked.
        /// </summary>
        private void MenuClick_AddPrescription(object sender, EventArgs e)
        {
            // The remark is read at accept time, so edits made after choosing the drug are kept.
            vPrescriptionManager.Remark = tb_Remarks.Text;

            // Add is called before the list is appended and before the total is re-queried, so the
            // new count reflects whatever Add stored.
            vPrescriptionManager.Add();
            vPrescriptionList.Add(vPrescriptionManager);

            // A plain List raises no change notifications, so the grid only shows the new item
            // after it is unbound and bound again.
            dgv_Prescription.DataSource = null;
            dgv_Prescription.Rows.Clear();

            dgv_Prescription.DataSource = vPrescriptionList;

            // Automatically generated columns are named after the item's properties. Hiding all of
            // them and then showing "DrugsManager" and "Remark" leaves two columns, in that order,
            // so both names must stay equal to PrescriptionManager property names.
            for (int i = 0; i < dgv_Prescription.Columns.Count; i++) dgv_Prescription.Columns[i].Visible = false;

            dgv_Prescription.Columns["DrugsManager"].Visible = true;
            dgv_Prescription.Columns["DrugsManager"].DisplayIndex = 0;
            dgv_Prescription.Columns["Remark"].Visible = true;
            dgv_Prescription.Columns["Remark"].DisplayIndex = 1;

            lbl_Medicament.Text = "";
            // Disabling Accept here prevents the same manager object from being added twice;
            // another prescription needs a new drug selection first.
            btn_Accepter.Enabled = false;
            tsMenu_AddPrescription.Enabled = false;

            int vCount = this.CountPrescriptions(vPatientManager);
            lbl_Prescriptions.Text = "Total des prescriptions: " + vCount;
        }

        /// <summary>
        /// Builds the preview from the session list. There is no check for an empty list, so a
        /// preview with no prescriptions can still be shown.
        /// </summary>
        private void MenuClick_PrintPreview(object sender, EventArgs e)
        {
            vPrescriptionPrint.PrescriptionList = vPrescriptionList;
            vPrescriptionPrint.RefreshHeader();

            // The stored printer settings are applied each time, so a change made through
            // MenuClick_SetupPrinter or elsewhere in Options is picked up.
            vPrescriptionPrint.Document.PrinterSettings = Options.Instance.PrinterSettingsPrescritions;

            ppd_PrintPreview.Document = vPrescriptionPrint.Document;
            ppd_PrintPreview.ShowDialog();
        }

        /// <summary>
        /// The dialog starts from the stored settings. On OK they are saved to Options and also
        /// applied to the print document; on cancel nothing changes.
        /// </summary>
        private void MenuClick_SetupPrinter(object sender, EventArgs e)
        {
            PrintDialog vPrintDialog = new PrintDialog();
            vPrintDialog.PrinterSettings = Options.Instance.PrinterSettingsPrescritions;
            DialogResult vResult = vPrintDialog.ShowDialog();

            if (vResult != DialogResult.OK) return;

            Options.Instance.PrinterSettingsPrescritions = vPrintDialog.PrinterSettings;
            vPrescriptionPrint.PrescriptionList = vPrescriptionList;
            vPrescriptionPrint.Document.PrinterSettings = vPrintDialog.PrinterSettings;
        }

        private void MenuClick_ModificationPrescription(object sender, EventArgs e)
        {
            // Both checks are needed: an empty grid has no selection, and a populated grid can
            // still have nothing selected.
            if (dgv_Prescription.Rows.Count < 1 || dgv_Prescription.SelectedRows.Count < 1) return;

            // The selected row's index equals the list index because the grid is bound directly to
            // vPrescriptionList.
            PrescriptionManager vManager = vPrescriptionList[dgv_Prescription.SelectedRows[0].Index];
            // This local shadows the field of the same name; it holds the editor dialog, not the
            // pending prescription.
            PhoenixDLL.GUI.Managers.fr_PrescriptionManager vPrescriptionManager = new PhoenixDLL.GUI.Managers.fr_PrescriptionManager();
            vPrescriptionManager.Manager = vManager;
            vPrescriptionManager.Use = PhoenixDLL.GUI.Managers.Use.Modification;
            vPrescriptionManager.Text = "Modification d'une prescription";
            vPrescriptionManager.Size = new Size(vPrescriptionManager.Size.Width, 250);
            vPrescriptionManager.ShowDialog();
        }

        /// <summary>
        /// Deletes the selected prescription after a yes/no confirmation and then redraws the grid
        /// and the total.
        /// </summary>
        private void MenuClick_SuppressionPrescription(object sender, EventArgs e)
        {
            if (dgv_Prescription.Rows.Count < 1 || dgv_Prescription.SelectedRows.Count < 1) return;

            // The index is taken once, because both Delete and RemoveAt need it and the selection
            // is lost when the grid is unbound.
            int tIndex = dgv_Prescription.SelectedRows[0].Index;

            DialogResult vResult = MessageBox.Show("Voulez-vous supprimer cette prescription?\r\n" + vPrescriptionList[tIndex].ToString(), "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (vResult == System.Windows.Forms.DialogResult.Yes)
            {

                // The grid is unbound before the list shrinks, so it never shows a row whose item
                // has already been removed.
                dgv_Prescription.DataSource = null;

                // Delete is called on the item before it is taken out of the list. Removing it
                // first would shift the index onto the next item.
                vPrescriptionList[tIndex].Delete();
                vPrescriptionList.RemoveAt(tIndex);

                dgv_Prescription.DataSource = vPrescriptionList;

                // Same column setup as in MenuClick_AddPrescription; the names must match
                // PrescriptionManager properties.
                for (int i = 0; i < dgv_Prescription.Columns.Count; i++) dgv_Prescription.Columns[i].Visible = false;

                dgv_Prescription.Columns["DrugsManager"].Visible = true;
                dgv_Prescription.Columns["DrugsManager"].DisplayIndex = 0;
                dgv_Prescription.Columns["Remark"].Visible = true;
                dgv_Prescription.Columns["Remark"].DisplayIndex = 1;
                int vCount = this.CountPrescriptions(vPatientManager);
                lbl_Prescriptions.Text = "Total des prescriptions: " + vCount;
            }
        }

        private void MenuClick_APropos(object sender, EventArgs e)
        {
            fr_About vAbout = new fr_About();
            vAbout.ShowDialog();
        }

        /// <summary>
        /// Opens the history of any patient, not necessarily the one on screen. If that dialog
        /// reports deletions, the session list is reloaded from storage and any item that no longer
        /// exists is removed.
        /// </summary>
        private void MenuClick_HistoriquePatient(object sender, EventArgs e)
        {
            PhoenixDLL.GUI.Seekers.fr_PatientSeeker vSeeker = new PhoenixDLL.GUI.Seekers.fr_PatientSeeker();
            DialogResult vResult = vSeeker.ShowDialog();

            if (vResult != DialogResult.OK) return;

            fr_HistoriquePatient vHistorique = new fr_HistoriquePatient();
            vHistorique.PatientManager = vSeeker.SelectedItem;
            vHistorique.ShowDialog();

            // Only the Deleted flag triggers a refresh; closing the history without deleting
            // leaves the grid and the count as they were.
            if (vHistorique.Deleted)
            {
                PrescriptionManager vManager = new PrescriptionManager();

                for (int i = 0; i < vPrescriptionList.Count; i++)
                {
                    // Each entry is looked up again by its ID, and an Empty result marks it as
                    // deleted.
                    vManager = PrescriptionManager.Create(vPrescriptionList[i].IDPrescription);

                    if (vManager.Empty)
                    {
                        vPrescriptionList.Remove(vPrescriptionList[i]);
                        // Stepping back keeps the loop on the item that slid into this slot. For
                        // example, with [A, B, C] and B gone at i = 1, i becomes 0 and the loop
                        // moves to 1, which is now C.
                        i--;
                    }
                }


                // With no items left, the grid is simply unbound and the column setup is skipped.
                if (vPrescriptionList.Count > 0)
                {
                    dgv_Prescription.DataSource = null;
                    dgv_Prescription.DataSource = vPrescriptionList;

                    for (int i = 0; i < dgv_Prescription.Columns.Count; i++) dgv_Prescription.Columns[i].Visible = false;

                    dgv_Prescription.Columns["DrugsManager"].Visible = true;
                    dgv_Prescription.Columns["DrugsManager"].DisplayIndex = 0;
                    dgv_Prescription.Columns["Remark"].Visible = true;
                    dgv_Prescription.Columns["Remark"].DisplayIndex = 1;
                }
                else
                {
                    dgv_Prescription.DataSource = null;
                }

                // The count is for the patient on screen, whatever patient the history was opened
                // for.
                int vCount = this.CountPrescriptions(vPatientManager);
                lbl_Prescriptions.Text = "Total des prescriptions: " + vCount;
            }
        }

        /// <summary>
        /// Toggles the management toolbar and saves the new visibility in Options.
        /// </summary>
        private void MenuClick_Managment(object sender, EventArgs e)
        {
            if (tsMenu_Managment.Checked == false)
            {
                tsMenu_Managment.Checked = true;
                ts_Managment.Visible = true;
            }
            else
            {
                tsMenu_Managment.Checked = false;
                ts_Managment.Visible = false;
            }

            // The whole TorrovioMenu object is replaced with one that sets only IsVisible. The
            // toolbar's location is written later by Event_FormClosing into whichever object is
            // current at close.
            TorrovioMenu vMenu = new TorrovioMenu();
            vMenu.IsVisible = ts_Managment.Visible;

            Options.Instance.TorrovioMenu = vMenu;
        }
        #endregion

        #region Events
            /// <summary>
            /// Runs for every option change and reapplies only the image scale, using the same
            /// AutoSize off and on sequence as the constructor.
            /// </summary>
            private void Event_OptionChanged(object sender, EventArgs e)
            {
                ts_Managment.AutoSize = false;
                ts_Managment.ImageScalingSize = Options.Instance.MenuImageScalingSize;
                ts_Managment.AutoSize = true;
            }

            /// <summary>
            /// Saves where the user left the toolbar; Event_Load restores it the next time the form
            /// loads.
            /// </summary>
            private void Event_FormClosing(object sender, FormClosingEventArgs e)
            {
                Options.Instance.TorrovioMenu.Location = ts_Managment.Location;
            }

            /// <summary>
            /// Restores the toolbar position. If SelectedPatient was set before the form loaded,
            /// the management toolbar and its context menu are turned off; otherwise the visibility
            /// settings from Options are applied again.
            /// </summary>
            private void Event_Load(object sender, EventArgs e)
            {
                ts_Managment.Location = Options.Instance.TorrovioMenu.Location;

                if (this.vIsShowed == false)
                {
                    tsMenu_Managment.Checked = Options.Instance.TorrovioMenu.IsVisible;
                    ts_Managment.Visible = Options.Instance.TorrovioMenu.IsVisible;
                    tsMenu_Options.Visible = Options.Instance.OptionsMenuVisible;
                }
                else
                {
                    // Removing the form's context menu and disabling cms_MenuBar stops the toolbar
                    // from being shown again through MenuClick_Managment.
                    this.ContextMenuStrip = null;
                    ts_Managment.Visible = false;
                    cms_MenuBar.Visible = false;
                    cms_MenuBar.Enabled = false;
                }
            }

            /// <summary>
            /// A right click selects the row under the cursor, so the context menu and its handlers
            /// act on that row rather than on the earlier selection.
            /// </summary>
            private void Event_DGV_MouseDown(object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Right)
                {
                    DataGridView.HitTestInfo vInfo = dgv_Prescription.HitTest(e.X, e.Y);

                    // HitTest returns -1 over headers or empty space, and in that case the current
                    // selection is kept.
                    if (vInfo.RowIndex > -1)
                    {
                        dgv_Prescription.ClearSelection();
                        dgv_Prescription.Rows[vInfo.RowIndex].Selected = true;
                    }
                }
            }

            /// <summary>
            /// MultiSelect is off, so the selected-row count is 0 or 1. The menu still opens, but
            /// its entries are disabled when no row is selected.
            /// </summary>
            private void Event_ContextMenuStripOnDGV(object sender, CancelEventArgs e)
            {
                if (dgv_Prescription.SelectedRows.Count != 1)
                {
                    tsmi_UpdatePrescription.Enabled = false;
                    tsmi_DelPrescription.Enabled = false;
                }
                else
                {
                    tsmi_UpdatePrescription.Enabled = true;
                    tsmi_DelPrescription.Enabled = true;
                }
            }

            /// <summary>
            /// Makes a click on the main part of a split button open its drop-down. The cast
            /// requires the handler to be wired only to ToolStripSplitButton items; in the designer
            /// these are the doctor, patient, mutuelle and réputation buttons.
            /// </summary>
            private void Click_ToolStripSplitButton(object sender, EventArgs e)
            {
                ToolStripSplitButton tSender = (ToolStripSplitButton)sender;
                tSender.ShowDropDown();
            }

            /// <summary>
            /// Each add handler opens its editor in Ajout mode on a newly created manager object.
            /// </summary>
            private void MenuClick_AddReput(object sender, EventArgs e)
            {
                PhoenixDLL.GUI.Managers.fr_ReputationManager vManager = new PhoenixDLL.GUI.Managers.fr_ReputationManager();
                vManager.Manager = new PhoenixDLL.Class.Managers.ReputationManager();
                vManager.Text = "Gestion des réputations...";
                vManager.Use = PhoenixDLL.GUI.Managers.Use.Ajout;

                vManager.ShowDialog();
            }

            private void MenuClick_AddMutuelle(object sender, EventArgs e)
            {
                PhoenixDLL.GUI.Managers.fr_MutuelleManager vManager = new PhoenixDLL.GUI.Managers.fr_MutuelleManager();
                vManager.Manager = new PhoenixDLL.Class.Managers.MutuelleManager();
                vManager.Text = "Gestion des mutuelles...";
                vManager.Use = PhoenixDLL.GUI.Managers.Use.Ajout;

                vManager.ShowDialog();
            }

            private void MenuClick_AddDoctor(object sender, EventArgs e)
            {
                PhoenixDLL.GUI.Managers.fr_DoctorManager vManager = new PhoenixDLL.GUI.Managers.fr_DoctorManager();
                vManager.Manager = new PhoenixDLL.Class.Managers.DoctorManager();
                vManager.Text = "Gestion des médecins...";
                vManager.Use = PhoenixDLL.GUI.Managers.Use.Ajout;
                vManager.Size = new System.Drawing.Size(327, 381);
                vManager.ShowDialog();
            }

            private void MenuClick_AddDrug(object sender, EventArgs e)
            {
                PhoenixDLL.GUI.Managers.fr_DrugsManager vManager = new PhoenixDLL.GUI.Managers.fr_DrugsManager();
                vManager.Manager = new PhoenixDLL.Class.Managers.DrugsManager();
                vManager.Text = "Gestion des médicaments";
                vManager.Use = PhoenixDLL.GUI.Managers.Use.Ajout;

                vManager.ShowDialog();
            }

            private void MenuClick_AddDrugType(object sender, EventArgs e)
            {
                PhoenixDLL.GUI.Managers.fr_DrugsTypeManager vManager = new PhoenixDLL.GUI.Managers.fr_DrugsTypeManager();
                vManager.Manager = new PhoenixDLL.Class.Managers.DrugsTypeManager();
                vManager.Use = PhoenixDLL.GUI.Managers.Use.Ajout;

                vManager.ShowDialog();
            }

            /// <summary>
            /// Unlike the other add handlers, this one assigns no Manager before opening the
            /// editor.
            /// </summary>
            private void MenuClick_AddPatient(object sender, EventArgs e)
            {
                PhoenixDLL.GUI.Managers.fr_PatientManager vManager = new PhoenixDLL.GUI.Managers.fr_PatientManager();
                vManager.Use = PhoenixDLL.GUI.Managers.Use.Ajout;
                vManager.Size = new Size(vManager.Size.Width, 600);
                vManager.Text = "Gestion de patient...";
                vManager.ShowDialog();
            }

            /// <summary>
            /// Each modify handler first lets the user pick an existing entry in a seeker, then
            /// opens the editor in Modification mode on that entry. Cancelling the seeker ends the
            /// handler.
            /// </summary>
            private void MenuClick_ModMutuelle(object sender, EventArgs e)
            {
                PhoenixDLL.GUI.Seekers.fr_MutuelleSeeker vSeeker = new PhoenixDLL.GUI.Seekers.fr_MutuelleSeeker();
                vSeeker.Text = "Recherche d'une mutuelle...";
                // Hiding the seeker's add button keeps the choice to existing mutuelles.
                vSeeker.btn_AddMutuelle.Visible = false;
                DialogResult vResult = vSeeker.ShowDialog();

                if (vResult == DialogResult.OK)
                {
                    PhoenixDLL.GUI.Managers.fr_MutuelleManager vMutuelle = new PhoenixDLL.GUI.Managers.fr_MutuelleManager();
                    vMutuelle.Manager = vSeeker.SelectedItem;
                    vMutuelle.Text = "Modification d'une mutuelle...";
                    vMutuelle.Use = PhoenixDLL.GUI.Managers.Use.Modification;

                    vMutuelle.ShowDialog();
                }
            }

            private void MenuClick_ModReput(object sender, EventArgs e)
            {
                PhoenixDLL.GUI.Seekers.fr_ReputationSeeker vSeeker = new PhoenixDLL.GUI.Seekers.fr_ReputationSeeker();
                vSeeker.Text = "Recherche d'une réputation";
                vSeeker.btn_AddReputation.Visible = false;
                DialogResult vResult = vSeeker.ShowDialog();

                if (vResult == DialogResult.OK)
                {
                    PhoenixDLL.GUI.Managers.fr_ReputationManager vReput = new PhoenixDLL.GUI.Managers.fr_ReputationManager();
                    vReput.Manager = vSeeker.SelectedItem;
                    vReput.Text = "Modification d'une réputation...";
                    vReput.Use = PhoenixDLL.GUI.Managers.Use.Modification;

                    vReput.ShowDialog();
                }
            }

            private void MenuClick_ModDoctor(object sender, EventArgs e)
            {
                PhoenixDLL.GUI.Seekers.fr_DoctorSeeker vSeeker = new PhoenixDLL.GUI.Seekers.fr_DoctorSeeker();
                vSeeker.Text = "Recherche d'un médecin...";
                // Hiding the "none" choice means a real doctor must be selected before it can be
                // edited.
                vSeeker.btn_NoneDoctor.Visible = false;
                DialogResult vResult = vSeeker.ShowDialog();

                if (vResult == DialogResult.OK)
                {
                    PhoenixDLL.GUI.Managers.fr_DoctorManager vManager = new PhoenixDLL.GUI.Managers.fr_DoctorManager();
                    vManager.Manager = vSeeker.SelectedItem;
                    vManager.Text = "Modification d'un médecin...";
                    vManager.Use = PhoenixDLL.GUI.Managers.Use.Modification;
                    vManager.Size = new System.Drawing.Size(327, 381);

                    vManager.ShowDialog();
                }
            }

            private void MenuClick_ModDrug(object sender, EventArgs e)
            {
                PhoenixDLL.GUI.Seekers.fr_DrugsSeeker vSeeker = new PhoenixDLL.GUI.Seekers.fr_DrugsSeeker();
                vSeeker.Text = "Recherche de médicament...";
                DialogResult vResult = vSeeker.ShowDialog();

                if (vResult == DialogResult.OK)
                {
                    PhoenixDLL.GUI.Managers.fr_DrugsManager vManager = new PhoenixDLL.GUI.Managers.fr_DrugsManager();
                    vManager.Manager = vSeeker.SelectedItem;
                    vManager.Text = "Modification d'un médicament";
                    vManager.Use = PhoenixDLL.GUI.Managers.Use.Modification;
                    vManager.Size = new System.Drawing.Size(327, 350);

                    vManager.ShowDialog();
                }
            }

            private void MenuClick_ModDrugType(object sender, EventArgs e)
            {
                PhoenixDLL.GUI.Seekers.fr_DrugsTypeSeeker vSeeker = new PhoenixDLL.GUI.Seekers.fr_DrugsTypeSeeker();
                vSeeker.Text = "Recherche d'un type de médicament...";
                DialogResult vResult = vSeeker.ShowDialog();

                if (vResult == DialogResult.OK)
                {
                    PhoenixDLL.GUI.Managers.fr_DrugsTypeManager vManager = new PhoenixDLL.GUI.Managers.fr_DrugsTypeManager();
                    vManager.Manager = vSeeker.SelectedItem;
                    vManager.Text = "Modification d'un type de médicament";
                    vManager.Use = PhoenixDLL.GUI.Managers.Use.Modification;
                    vManager.Size = new System.Drawing.Size(327, 350);

                    vManager.ShowDialog();
                }
            }

            private void MenuClick_ModAPatient(object sender, EventArgs e)
            {
                PhoenixDLL.GUI.Seekers.fr_PatientSeeker vSeeker = new PhoenixDLL.GUI.Seekers.fr_PatientSeeker();
                vSeeker.Text = "Recherche d'un patient...";
                DialogResult vResult = vSeeker.ShowDialog();

                if (vResult == DialogResult.OK)
                {
                    PhoenixDLL.GUI.Managers.fr_PatientManager vManager = new PhoenixDLL.GUI.Managers.fr_PatientManager();
                    vManager.Manager = vSeeker.SelectedItem;
                    vManager.Text = "Modification d'un patient...";
                    vManager.Use = PhoenixDLL.GUI.Managers.Use.Modification;
                    vManager.Size = new Size(vManager.Size.Width, 600);
                    vManager.ShowDialog();
                }
            }

            /// <summary>
            /// Each delete handler follows the same seeker-then-editor sequence, using Suppression
            /// mode, so the editor performs the removal.
            /// </summary>
            private void MenuClick_DelDoc(object sender, EventArgs e)
            {
                PhoenixDLL.GUI.Seekers.fr_DoctorSeeker vSeeker = new PhoenixDLL.GUI.Seekers.fr_DoctorSeeker();
                vSeeker.Text = "Recherche d'un médecin...";
                vSeeker.btn_NoneDoctor.Visible = false;
                DialogResult vResult = vSeeker.ShowDialog();
                
                if (vResult == DialogResult.OK)
                { 
                    PhoenixDLL.GUI.Managers.fr_DoctorManager vDoc = new PhoenixDLL.GUI.Managers.fr_DoctorManager();
                    vDoc.Text = "Suppression de ce médecin";
                    vDoc.Manager = vSeeker.SelectedItem;
                    vDoc.Use = PhoenixDLL.GUI.Managers.Use.Suppression;
                    vDoc.Size = new Size(vDoc.Size.Width, 400);

                    vDoc.ShowDialog();
                }
            }

            private void MenuClick_DelReput(object sender, EventArgs e)
            {
                PhoenixDLL.GUI.Seekers.fr_ReputationSeeker vSeeker = new PhoenixDLL.GUI.Seekers.fr_ReputationSeeker();
                vSeeker.Text = "Recherche d'une réputation...";
                DialogResult vResult = vSeeker.ShowDialog();

                if (vResult == DialogResult.OK)
                {
                    PhoenixDLL.GUI.Managers.fr_ReputationManager vRep = new PhoenixDLL.GUI.Managers.fr_ReputationManager();
                    vRep.Text = "Suppression de cette réputation";
                    vRep.Manager = vSeeker.SelectedItem;
                    vRep.Use = PhoenixDLL.GUI.Managers.Use.Suppression;
                    vRep.Size = new Size(vRep.Size.Width, 250);

                    vRep.ShowDialog();
                }
            }
            
            private void MenuClick_DelDrug(object sender, EventArgs e)
            {
                PhoenixDLL.GUI.Seekers.fr_DrugsSeeker vSeeker = new PhoenixDLL.GUI.Seekers.fr_DrugsSeeker();
                vSeeker.Text = "Recherche d'un médicament...";
                DialogResult vResult = vSeeker.ShowDialog();

                if (vResult == DialogResult.OK)
                {
                    PhoenixDLL.GUI.Managers.fr_DrugsManager vDrugs = new PhoenixDLL.GUI.Managers.fr_DrugsManager();
                    vDrugs.Text = "Suppression de ce médicament";
                    vDrugs.Manager = vSeeker.SelectedItem;
                    vDrugs.Use = PhoenixDLL.GUI.Managers.Use.Suppression;
                    vDrugs.Size = new Size(vDrugs.Size.Width, 250);

                    vDrugs.ShowDialog();
                }
            }
            
            private void MenuClick_DelMutuelle(object sender, EventArgs e)
            {
                PhoenixDLL.GUI.Seekers.fr_MutuelleSeeker vSeeker = new PhoenixDLL.GUI.Seekers.fr_MutuelleSeeker();
                vSeeker.Text = "Recherche d'une mutuelle";
                DialogResult vResult = vSeeker.ShowDialog();

                if (vResult == DialogResult.OK)
                {
                    PhoenixDLL.GUI.Managers.fr_MutuelleManager vMut = new PhoenixDLL.GUI.Managers.fr_MutuelleManager();
                    vMut.Text = "Suppression de cette mutuelle";
                    vMut.Manager = vSeeker.SelectedItem;
                    vMut.Use = PhoenixDLL.GUI.Managers.Use.Suppression;
                    vMut.Size = new Size(vMut.Size.Width, 250);

                    vMut.ShowDialog();
                }
            }

            private void MenuClick_DelDrugType(object sender, EventArgs e)
            {
                PhoenixDLL.GUI.Seekers.fr_DrugsTypeSeeker vSeeker = new PhoenixDLL.GUI.Seekers.fr_DrugsTypeSeeker();
                vSeeker.Text = "Recherche d'un type de médicament...";
                DialogResult vResult = vSeeker.ShowDialog();

                if (vResult == DialogResult.OK)
                {
                    PhoenixDLL.GUI.Managers.fr_DrugsTypeManager vDrugsType = new PhoenixDLL.GUI.Managers.fr_DrugsTypeManager();
                    vDrugsType.Text = "Suppression de ce type de médicament";
                    vDrugsType.Manager = vSeeker.SelectedItem;
                    vDrugsType.Use = PhoenixDLL.GUI.Managers.Use.Suppression;
                    vDrugsType.Size = new Size(vDrugsType.Size.Width, 250);

                    vDrugsType.ShowDialog();
                }
            }
        #endregion

        #region Methods

        /// <summary>
        /// Shows or hides the patient and prescription labels and switches both drug-selection
        /// entry points with them. Accept is not changed here; it depends on a drug having been
        /// chosen.
        /// </summary>
        private void SetLabelsVisible(bool _IsVisible)
        {
            this.btn_SelectMedic.Enabled = _IsVisible;
            this.tsMenu_SelectionMedic.Enabled = _IsVisible;
            this.lbl_Address.Visible = _IsVisible;
            lbl_City.Visible = _IsVisible;
            lbl_DateOfBirth.Visible = _IsVisible;
            lbl_Homeo.Visible = _IsVisible;
            lbl_LastUpdate.Visible = _IsVisible;
            lbl_Medic.Visible = _IsVisible;
            lbl_Medicament.Visible = _IsVisible;
            lbl_Nom.Visible = _IsVisible;
            lbl_Prescriptions.Visible = _IsVisible;
        }

        /// <summary>
        /// The patient ID is appended to the query text. The returned object is unboxed straight to
        /// int, so the provider must return the count as a boxed Int32.
        /// </summary>
        private int CountPrescriptions(PatientManager _patient)
        {
            return (int)this.SqlManager.ExecuteScalar("SELECT COUNT(*) FROM Prescription WHERE id_Patient = " + _patient.IDPatient);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Lets a caller show a patient without using the seeker. The setter repeats the display
        /// steps of MenuClick_SelectPatient and also sets vIsShowed, which makes Event_LoadЁ hide
        /// the management toolbar when the form is later loaded.
        /// </summary>
        public PatientManager SelectedPatient
        {
            get { return vPatientManager; }
            set
            {
                this.vPatientManager = value;
                this.tsMenu_SelectionMedic.Enabled = true;

                SetLabelsVisible(true);

                vPrescriptionList.Clear();
                dgv_Prescription.DataSource = null;

                // value is dereferenced right away, so assigning null throws a
                // NullReferenceException here.
                if (value.Sex == Sex.Men) lbl_Nom.Text = "Monsieur ";
                else lbl_Nom.Text = "Madame ";
                lbl_Nom.Text += value.ToString();

                lbl_DateOfBirth.Text = "Date de naissance: " + value.DateOfBirth.ToLongDateString();
                lbl_Address.Text = "Adresse: " + value.Address;
                lbl_City.Text = "Ville: " + value.ZipCode + " " + value.City;

                int vCountPrescrition = CountPrescriptions(value);
                lbl_Prescriptions.Text = "Total des prescriptions: " + vCountPrescrition;

                lbl_LastUpdate.Text = "Dernière visite: " + value.LastUpdate.ToShortDateString();
                lbl_Medic.Text = "Médecin traitant: " + value.MedecinTraitant.ToString();
                lbl_Homeo.Text = "Homéopathe: " + value.Homeopathe.ToString();

                vIsShowed = true;
            }
        }
        #endregion
    }
}
