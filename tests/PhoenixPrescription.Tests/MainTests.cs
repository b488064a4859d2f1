/*
 * End-to-end tests of the main window. Each test gets a fresh database holding a doctor, a drug
 * and a patient treated by that doctor, and a shown fr_Main that Dispose closes. Tests queue
 * Helper answers for the dialogs a menu or button will open, then click it. They check the labels,
 * the grid, database rows, printed pages and saved options.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI;
using PhoenixDLL.GUI.Managers;
using PhoenixDLL.GUI.Seekers;
using PhoenixDLL.Print;
using PhoenixPrescription.GUI;
using Utils.DataBase;
using Xunit;

namespace PhoenixPrescription.Tests
{
    // Each job of the main window, through its menus and buttons, the dialogs answered as a user would.
    public class MainTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the records below go into the new
        /// database.
        /// </summary>
        OleDbSql vSql = Helper.NewDataBase();
        PatientManager vPatient;
        fr_Main vMain;

        public MainTests()
        {
            DoctorManager vDoctor = new DoctorManager { Name = "Martin", FirstName = "Paul" };
            vDoctor.Add();
            DrugsManager vDrug = new DrugsManager { Name = "Arnica" };
            vDrug.Add();
            vPatient = new PatientManager { Name = "Durand", FirstName = "Marie", Sex = Sex.Women, Address = "3 place du Marche", ZipCode = "69002", City = "Lyon", MedecinTraitant = vDoctor };
            vPatient.Add();
            // Show rather than ShowDialog, so the test keeps control while the window stays open.
            vMain = new fr_Main();
            vMain.Show();
        }

        public void Dispose()
        {
            vMain.Close();
        }

        /// <summary>
        /// Text of any control of the main window, found by its field name.
        /// </summary>
        string Text(string _Control)
        {
            return Helper.Get<Control>(vMain, _Control).Text;
        }

        DataGridView Grid
        {
            get { return Helper.Get<DataGridView>(vMain, "dgv_Prescription"); }
        }

        /// <summary>
        /// Chooses the first listed patient and the first listed drug, then stores a prescription
        /// with _Remark. Each answer is queued before the click that opens its seeker.
        /// </summary>
        void Prescribe(string _Remark)
        {
            Helper.Choose<fr_PatientSeeker>();
            Helper.Click(vMain, "tsb_SelectPatient");
            Helper.Choose<fr_DrugsSeeker>();
            Helper.Click(vMain, "btn_SelectMedic");
            Helper.Get<TextBox>(vMain, "tb_Remarks").Text = _Remark;
            Helper.Click(vMain, "btn_Accepter");
        }

        [Fact]
        public void SelectPatientShowsTheLabels()
        {
            Helper.Choose<fr_PatientSeeker>();
            Helper.Click(vMain, "tsb_SelectPatient");

            // A female patient is titled "Madame". The city label joins the zip code and the city.
            // A missing homeopath shows "Aucun".
            Assert.Equal("Madame Durand Marie", Text("lbl_Nom"));
            Assert.Equal("Ville: 69002 Lyon", Text("lbl_City"));
            Assert.Equal("Médecin traitant: Martin Paul", Text("lbl_Medic"));
            Assert.Equal("Homéopathe: Aucun", Text("lbl_Homeo"));
            Assert.Equal("Total des prescriptions: 0", Text("lbl_Prescriptions"));
            // Choosing a patient leaves the drug selection button enabled.
            Assert.True(Helper.Get<Button>(vMain, "btn_SelectMedic").Enabled);
        }

        [Fact]
        public void PrescribeAddsToTheListTheDataBaseAndTheCount()
        {
            Prescribe("Trois fois l'an");

            // The drug column shows the drug by name.
            Assert.Equal("Arnica", Grid.Rows[0].Cells["DrugsManager"].FormattedValue);
            // The query takes the patient id through the ? placeholder.
            Assert.Equal("Trois fois l'an", vSql.ExecuteScalar("SELECT Remark FROM Prescription WHERE id_Patient = ?", vPatient.IDPatient));
            Assert.Equal("Total des prescriptions: 1", Text("lbl_Prescriptions"));
            // After a prescription is stored, the accept button is disabled.
            Assert.False(Helper.Get<Button>(vMain, "btn_Accepter").Enabled);
        }

        [Fact]
        public void ModifyPrescriptionStoresTheRemark()
        {
            Prescribe("Matin");
            Grid.ClearSelection();
            Rectangle vRow = Grid.GetRowDisplayRectangle(0, false);
            // A right click is simulated by invoking the protected OnMouseDown through reflection,
            // 5 pixels inside the first row. The check below shows it selects that row.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Grid, new object[] { new MouseEventArgs(MouseButtons.Right, 1, vRow.X + 5, vRow.Y + 5, 0) });
            Assert.True(Grid.Rows[0].Selected);
            string vTitle = null;
            Helper.Answer<fr_PrescriptionManager>(f =>
            {
                vTitle = f.Text;
                Helper.Get<TextBox>(f, "tb_Remark").Text = "Soir";
                Helper.Click(f, "btn_OK");
            });
            // Opens the selected prescription in the manager form answered above.
            Helper.Click(vMain, "tsmi_UpdatePrescription");

            Assert.Equal("Modification d'une prescription", vTitle);
            // Only one prescription exists, so the query needs no WHERE.
            Assert.Equal("Soir", vSql.ExecuteScalar("SELECT Remark FROM Prescription"));
        }

        [Fact]
        public void DeletePrescriptionAfterTheQuestion()
        {
            Prescribe("Matin");
            // Setting DialogResult on the modal question closes it with Yes, confirming the
            // deletion.
            Helper.Answer<Form>(f => f.DialogResult = DialogResult.Yes);
            Helper.Click(vMain, "tsmi_DelPrescription");

            Assert.Equal(0, Grid.Rows.Count);
            Assert.Equal(0, (int)vSql.ExecuteScalar("SELECT COUNT(*) FROM Prescription"));
            Assert.Equal("Total des prescriptions: 0", Text("lbl_Prescriptions"));
        }

        [Fact]
        public void HistoryDeletionReachesTheMainList()
        {
            // A second patient with a prescription of their own, so deletions of another patient's
            // history can be told apart from the shown one's.
            PatientManager vOther = new PatientManager { Name = "Petit" };
            vOther.Add();
            new PrescriptionManager { PatientManager = vOther, DrugsManager = DrugsManager.GetList("").First(), Date = DateTime.Today, Remark = "Soir" }.Add();
            Prescribe("Matin");
            // Queued in order: the patient seeker, the history dialog, then the question raised by
            // its delete button. The handlers run in that order as the dialogs open.
            Action<string> vDeleteFirst = _Name =>
            {
                Helper.Choose<fr_PatientSeeker>(_Name);
                Helper.Answer<fr_HistoriquePatient>(f =>
                {
                    Helper.Click(f, "btn_Delete");
                    Helper.Click(f, "btn_Close");
                });
                Helper.Answer<Form>(f => f.DialogResult = DialogResult.Yes);
                Helper.Click(vMain, "tsb_History");
            };

            vDeleteFirst("Petit");
            // Deleting the other patient's prescription leaves the main list's row and count
            // unchanged.
            Assert.Equal(1, Grid.Rows.Count);
            Assert.Equal("Total des prescriptions: 1", Text("lbl_Prescriptions"));
            vDeleteFirst("Durand");
            // Once the shown patient's last prescription is gone, the grid has no data source at
            // all.
            Assert.Null(Grid.DataSource);
            Assert.Equal("Total des prescriptions: 0", Text("lbl_Prescriptions"));
        }

        [Fact]
        public void PrintPreviewDrawsTheHeaderAndTheDrugs()
        {
            Prescribe("Une dose");
            bool vShown = false;
            // The preview is closed at once; the pages are rendered again below.
            Helper.Answer<PrintPreviewDialog>(f => { vShown = true; f.Close(); });
            Helper.Click(vMain, "tsb_BeforePrint");
            PrescriptionPrint vPrint = Helper.Get<PrescriptionPrint>(vMain, "vPrescriptionPrint");

            Assert.True(vShown);
            Assert.EndsWith("\n\nMadame Durand Marie", vPrint.Header);
            // One page has 4 lines. The heading gives the date and the title line; the blank line
            // between them draws nothing. The body gives the drug and the remark.
            Assert.Equal(new[] { 4 }, PrintedLines(vPrint));

            // A list longer than a page goes on over further pages, each with the header, and none is lost.
            vPrint.PrescriptionList = Enumerable.Repeat(vPrint.PrescriptionList[0], 40).ToList();
            // Each page repeats the 2 heading lines and each prescription adds 2. For 40
            // prescriptions over n pages the total is 2n + 80, so no prescription is dropped or
            // drawn twice.
            int[] vPages = PrintedLines(vPrint);
            Assert.True(vPages.Length > 1);
            Assert.Equal(2 * vPages.Length + 2 * 40, vPages.Sum());
        }

        // The lines of text on each page that the print draws.
        static int[] PrintedLines(PrescriptionPrint _Print)
        {
            // The preview controller renders the pages to images instead of a printer. Print
            // raises BeginPrint, which restarts the list from the start.
            PreviewPrintController vController = new PreviewPrintController();
            _Print.Document.PrintController = vController;
            _Print.Document.Print();
            return vController.GetPreviewPageInfo().Select(p =>
            {
                Bitmap vPage = (Bitmap)p.Image;
                int vLines = 0;
                bool vInk = false;
                for (int y = 0; y < vPage.Height; y++)
                {
                    // A pixel row counts as inked if any pixel is darker than half brightness.
                    bool vRowInk = Enumerable.Range(0, vPage.Width).Any(x => vPage.GetPixel(x, y).GetBrightness() < 0.5);
                    // A line is counted at each change from a blank row to an inked one, so each
                    // text line counts once.
                    if (vRowInk && !vInk) vLines++;
                    vInk = vRowInk;
                }
                return vLines;
            }).ToArray();
        }

        [Fact]
        public void PrinterSetupKeepsTheChosenSettings()
        {
            Helper.Answer<Form>(f =>
            {
                List<Control> vControls = new List<Control> { f };
                // Walks the dialog's whole control tree by appending children while the index
                // moves along the list.
                for (int i = 0; i < vControls.Count; i++) vControls.AddRange(vControls[i].Controls.Cast<Control>());
                vControls.OfType<NumericUpDown>().First().Value = 2;
                ((Button)f.AcceptButton).PerformClick();
            });
            Helper.Click(vMain, "tsMenu_Print");

            Assert.Equal(2, Options.Instance.PrinterSettingsPrescritions.Copies);
            // The chosen settings are kept in the options and are the very object the print
            // document uses.
            Assert.Same(Options.Instance.PrinterSettingsPrescritions, Helper.Get<PrescriptionPrint>(vMain, "vPrescriptionPrint").Document.PrinterSettings);
        }

        [Fact]
        public void ManagementToolbarToggleIsSaved()
        {
            Helper.Click(vMain, "tsMenu_Managment");
            // Clearing the private static instance makes the next Options.Instance a new object.
            // The hidden state read after this must therefore come from what the toggle stored.
            typeof(Options).GetField("vInstance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);

            Assert.False(Helper.Get<ToolStrip>(vMain, "ts_Managment").Visible);
            Assert.False(Options.Instance.TorrovioMenu.IsVisible);
            // The second click shows the toolbar again, so that the stored setting does not carry
            // into other tests.
            Helper.Click(vMain, "tsMenu_Managment");
        }

        [Fact]
        public void OptionsChangeTheDataBaseAndTheToolbarImageSize()
        {
            // A path next to the current database, so the change can be told apart.
            string vPath = Options.Instance.Path + ".copy";
            Helper.Answer<fr_Options>(f =>
            {
                Helper.Get<TextBox>(f, "tb_Path").Text = vPath;
                Helper.Get<NumericUpDown>(f, "nud_ImageSize").Value = 32;
                Helper.Click(f, "btn_OK");
            });
            Helper.Click(vMain, "tsMenu_Options");

            Assert.Equal(new Size(32, 32), Helper.Get<ToolStrip>(vMain, "ts_Managment").ImageScalingSize);
            Assert.Equal(vPath, Options.Instance.Path);
            // Back to the size the options dialog starts at, 25, for the tests that follow.
            Options.Instance.MenuImageScalingSize = new Size(25, 25);
        }

        [Fact]
        public void AboutOpens()
        {
            string vVersion = null;
            Helper.Answer<fr_About>(f =>
            {
                vVersion = Helper.Get<Label>(f, "lbl_Version").Text;
                Helper.Click(f, "btn_OK");
            });
            Helper.Click(vMain, "tsMEnu_APropos");

            Assert.StartsWith("Version ", vVersion);
        }

        [Fact]
        public void ManageDoctors()
        {
            // Doctors are matched on the first name the fill step sets, which leaves the fixture's
            // doctor out of the list.
            Helper.AddModifyDelete<fr_DoctorSeeker>(vMain, "tsmi_AddDoc", "tsmi_ModDoc", "tsmi_DelDoc",
                () => DoctorManager.GetList("").Where(d => d.FirstName == "Jean").Select(d => d.Name),
                f => Helper.Get<TextBox>(f, "tb_FirstName").Text = "Jean");
        }

        [Fact]
        public void ManagePatients()
        {
            Form vSeeker = null;
            // No delete menu item is given for patients. The listed names leave out the fixture's
            // patient.
            Helper.AddModifyDelete<fr_PatientSeeker>(vMain, "tsmi_AddPatient", "tsmi_ModifyPatient", null,
                () => PatientManager.GetList("").Where(p => p.IDPatient != vPatient.IDPatient).Select(p => p.Name),
                f =>
                {
                    // Runs only while adding. It sets the sex, picks the first doctor as the
                    // attending doctor, then answers "none" for the homeopath. The fields then
                    // stay through the rename.
                    Helper.Get<ComboBox>(f, "cb_Sex").SelectedIndex = 1;
                    Helper.Choose<fr_DoctorSeeker>();
                    Helper.Click(f, "btn_MedecinTraitant");
                    Helper.Answer<fr_DoctorSeeker>(s => s.btn_NoneDoctor.PerformClick());
                    Helper.Click(f, "btn_Homeopathe");
                    // The homeopath seeker just answered; it is checked for disposal after the
                    // job.
                    vSeeker = Helper.LastAnswered;
                });
            PatientManager vAdded = PatientManager.GetList("Beta").Single();

            // Sex index 1 is stored as Women.
            Assert.Equal(Sex.Women, vAdded.Sex);
            Assert.Equal("Martin Paul", vAdded.MedecinTraitant.ToString());
            Assert.True(vAdded.Homeopathe.Empty);
            Assert.True(vSeeker.IsDisposed);
        }

        [Fact]
        public void ManageDrugs()
        {
            // A drug type for the fill step to choose, and the type the listed drugs are filtered
            // on.
            new DrugsTypeManager { Name = "Granules" }.Add();
            Form vSeeker = null;
            Helper.AddModifyDelete<fr_DrugsSeeker>(vMain, "tsmi_AddDrug", "tsMenu_ModifyDrug", "tsmi_DelDrug",
                () => DrugsManager.GetList("").Where(d => d.DrugsType.Name == "Granules").Select(d => d.Name),
                f =>
                {
                    Helper.Choose<fr_DrugsTypeSeeker>();
                    Helper.Click(f, "btn_DrugsType");
                    vSeeker = Helper.LastAnswered;
                });
            // The drug type seeker is disposed after use.
            Assert.True(vSeeker.IsDisposed);
        }

        [Fact]
        public void ManageDrugTypes()
        {
            Helper.AddModifyDelete<fr_DrugsTypeSeeker>(vMain, "tssm_AddTypeDrug", "tssm_ModifyDrugType", "tssm_DelDrugType",
                () => DrugsTypeManager.GetList("").Select(d => d.Name));
        }

        [Fact]
        public void ManageMutuelles()
        {
            Helper.AddModifyDelete<fr_MutuelleSeeker>(vMain, "tsmi_AddMutuelle", "tsmi_ModMutuelle", "tsmi_DelMutuelle",
                () => MutuelleManager.GetList("").Select(d => d.Name));
        }

        [Fact]
        public void ManageReputations()
        {
            Helper.AddModifyDelete<fr_ReputationSeeker>(vMain, "tsmi_AddReput", "tsmi_ModReput", "tsmi_DelReput",
                () => ReputationManager.GetList("").Select(d => d.Name));
        }

        [Fact]
        public void SelectedPatientFromACallingProgram()
        {
            // The patient is set before Show, as a calling program would do.
            fr_Main vCalled = new fr_Main();
            vCalled.SelectedPatient = vPatient;
            vCalled.Show();

            Assert.Equal("Madame Durand Marie", Helper.Get<Label>(vCalled, "lbl_Nom").Text);
            // Started with a patient, the window hides the management toolbar, has no context menu
            // and disables the menu bar's context menu.
            Assert.False(Helper.Get<ToolStrip>(vCalled, "ts_Managment").Visible);
            Assert.Null(vCalled.ContextMenuStrip);
            Assert.False(Helper.Get<ContextMenuStrip>(vCalled, "cms_MenuBar").Enabled);
            // Closed here, since Dispose closes only vMain.
            vCalled.Close();
        }
    }
}
