/*
 * Dialog that edits the database path and the square menu image size, and saves them to the shared
 * Options on OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PhoenixDLL.Class;

namespace PhoenixDLL.GUI
{
    public partial class fr_Options : Form
    {
        #region Constructor

        public fr_Options()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void Event_Load(object sender, EventArgs e)
        {
            tb_Path.Text = Options.Instance.Path;
            // Only Width is read, because OK always stores a square size.
            nud_ImageSize.Value = Options.Instance.MenuImageScalingSize.Width;
        }

        private void Click_Browse(object sender, EventArgs e)
        {
            OpenFileDialog vDialog = new OpenFileDialog();
            vDialog.Filter = "Base de données (*.mdb)|*.mdb|Tous les fichiers (*.*)|*.*";
            // The file dialog starts at the current path. The choice takes effect only when OK is
            // pressed.
            vDialog.FileName = tb_Path.Text;
            if (vDialog.ShowDialog() == DialogResult.OK) tb_Path.Text = vDialog.FileName;
        }

        private void Click_OK(object sender, EventArgs e)
        {
            // SqlFactory reads this path on every call, so the next query uses the new database.
            Options.Instance.Path = tb_Path.Text;
            Options.Instance.MenuImageScalingSize = new Size((int)nud_ImageSize.Value, (int)nud_ImageSize.Value);
            Options.Instance.Save();
            DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
