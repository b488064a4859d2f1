/*
 * Drives seeker and manager dialogs as a user would. Helper.Answer queues handlers that a timer
 * runs once each dialog appears. Answers are registered before ShowDialog, which blocks until the
 * dialog closes. They run in the order queued, and nested dialogs get the next answer.
 */
using System.Linq;
using System.Windows.Forms;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Managers;
using PhoenixDLL.GUI.Seekers;
using Xunit;

namespace PhoenixPrescription.Tests
{
    public class GuiTests
    {
        [Fact]
        public void SeekerNarrowsTheListAndOkNeedsAChoice()
        {
            Helper.NewDataBase();
            new PatientManager { Name = "Dupont" }.Add();
            new PatientManager { Name = "Martin" }.Add();
            int vAll = 0, vNarrowed = 0;
            bool vStillOpen = false;
            // Runs from a timer inside the modal loop that ShowDialog starts below.
            Helper.Answer<fr_PatientSeeker>(f =>
            {
                ListBox vList = Helper.Get<ListBox>(f, "lb_Items");
                vAll = vList.Items.Count;
                // Typing into the search box narrows the list straight away: 2 items become 1.
                Helper.Get<TextBox>(f, "tb_Search").Text = "mar";
                vNarrowed = vList.Items.Count;
                // OK with no item chosen leaves DialogResult at None, so the dialog stays open.
                Helper.Click(f, "btn_OK");
                vStillOpen = f.DialogResult == DialogResult.None;
                Helper.Click(f, "btn_Cancel");
            });
            fr_PatientSeeker vSeeker = new fr_PatientSeeker();
            Assert.Equal(DialogResult.Cancel, vSeeker.ShowDialog());
            Assert.Equal(2, vAll);
            Assert.Equal(1, vNarrowed);
            Assert.True(vStillOpen);
            // A cancelled seeker gives no selection.
            Assert.Null(vSeeker.SelectedItem);
        }

        [Fact]
        public void MutuelleIsAddedFromItsSeekerAndDeletedReadOnly()
        {
            Helper.NewDataBase();
            // The seeker's own add button opens the manager form answered next.
            Helper.Answer<fr_MutuelleSeeker>(f => f.btn_AddMutuelle.PerformClick());
            string vRefusal = null;
            Form vAdding = null;
            Helper.Answer<fr_MutuelleManager>(f =>
            {
                vAdding = f;
                // OK with an empty name opens an error box. That box is answered by the third
                // queued answer, inside this handler.
                Helper.Click(f, "btn_OK");
                Helper.Get<TextBox>(f, "tb_Name").Text = "Harmonie";
                // With a name filled in, OK stores the mutuelle and closes the form.
                Helper.Click(f, "btn_OK");
            });
            Helper.Answer<Form>(f => { vRefusal = f.Text; f.Close(); });
            // Back in the seeker, OK returns the newly added mutuelle as its selection.
            Helper.Answer<fr_MutuelleSeeker>(f => Helper.Click(f, "btn_OK"));
            fr_MutuelleSeeker vSeeker = new fr_MutuelleSeeker();
            Assert.Equal(DialogResult.OK, vSeeker.ShowDialog());
            Assert.Equal("Harmonie", vSeeker.SelectedItem.Name);
            Assert.Equal("Erreur", vRefusal);
            // The adding form is disposed once it closes.
            Assert.True(vAdding.IsDisposed);

            bool vReadOnly = false;
            // In deletion mode the form shows the record with its name box read-only, and OK
            // deletes it.
            fr_MutuelleManager vForm = new fr_MutuelleManager { Manager = vSeeker.SelectedItem, Use = Use.Suppression };
            Helper.Answer<fr_MutuelleManager>(f =>
            {
                vReadOnly = Helper.Get<TextBox>(f, "tb_Name").ReadOnly;
                Helper.Click(f, "btn_OK");
            });
            Assert.Equal(DialogResult.OK, vForm.ShowDialog());
            Assert.True(vReadOnly);
            Assert.Empty(MutuelleManager.GetList(""));
        }
    }
}
