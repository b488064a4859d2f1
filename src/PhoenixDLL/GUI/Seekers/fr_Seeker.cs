/*
 * Base search dialog. Loading the form and each change of the search box clear the list and refill
 * it from Search, which subclasses override and which returns nothing here. OK or a double-click
 * stores the selected item and closes the dialog with OK. ShowAdded lets a subclass open an editor
 * and then select the added item.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using PhoenixDLL.Class.Managers;

namespace PhoenixDLL.GUI.Seekers
{
    public partial class fr_Seeker : Form
    {
        #region Variables
            protected object vSelectedItem;
        #endregion

        #region Constructor

        public fr_Seeker()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void Event_Load(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void Event_SearchChanged(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void Click_OK(object sender, EventArgs e)
        {
            // With nothing selected, DialogResult stays unset and the dialog stays open.
            if (lb_Items.SelectedItem == null) return;

            Choose(lb_Items.SelectedItem);
        }
        #endregion

        #region Methods

        protected virtual IEnumerable Search(string _Text)
        {
            return new object[0];
        }

        private void RefreshList()
        {
            lb_Items.Items.Clear();
            foreach (object vItem in Search(tb_Search.Text)) lb_Items.Items.Add(vItem);
        }

        protected void Choose(object _Item)
        {
            vSelectedItem = _Item;
            // Setting DialogResult on a modal form closes it, and ShowDialog returns OK.
            DialogResult = DialogResult.OK;
        }

        protected void ShowAdded(Form _ManagerForm, NameManager _Item)
        {
            DialogResult vResult = _ManagerForm.ShowDialog();
            // The editor is disposed here, so afterwards only _Item is read, not the form.
            _ManagerForm.Dispose();
            if (vResult != DialogResult.OK) return;

            // Setting the text also fires Event_SearchChanged, which refills the list.
            tb_Search.Text = _Item.Name;
            RefreshList();
            // FindStringExact ignores case; if no name matches it returns -1, and the selection is
            // cleared.
            lb_Items.SelectedIndex = lb_Items.FindStringExact(_Item.Name);
        }
        #endregion
    }
}
