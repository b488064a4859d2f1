/*
 * About dialog that shows the running assembly's version number under the program name.
 */
using System.Reflection;
using System.Windows.Forms;

namespace PhoenixPrescription.GUI
{
    public partial class fr_About : Form
    {
        #region Constructor

        public fr_About()
        {
            InitializeComponent();
            // Set after InitializeComponent, which is what creates the label.
            lbl_Version.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }
        #endregion
    }
}
