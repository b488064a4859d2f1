/*
 * Runs the main form and, once it closes, saves the options, which creates the file if missing and
 * keeps the last settings.
 */
using System;
using System.Windows.Forms;
using PhoenixDLL.Class;

namespace PhoenixPrescription
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new GUI.fr_Main());
            Options.Instance.Save();
        }
    }
}
