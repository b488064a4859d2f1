/*
 * Lays out a list of prescriptions for printing, page after page. RefreshHeader builds the page
 * heading from the first prescription, and PrintBody draws prescriptions until the page is full.
 * vPrinted is the position reached in the list, which BeginPrint resets and PrintBody advances.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.Print.Root;

namespace PhoenixDLL.Print
{
    public class PrescriptionPrint : BasePrint
    {
        #region Variables
            /// <summary>
            /// Index of the next prescription to draw; it carries over from one page to the next
            /// within a print job.
            /// </summary>
            int vPrinted;
        #endregion

        #region Constructor

        public PrescriptionPrint()
        {
            // The base constructor has already run, so Document exists when this handler is
            // hooked.
            Document.BeginPrint += new PrintEventHandler(Event_BeginPrint);
        }
        #endregion

        #region Events

        private void Event_BeginPrint(object sender, PrintEventArgs e)
        {
            // Each print or preview starts again from the first prescription.
            vPrinted = 0;
        }
        #endregion

        #region Methods

        public void RefreshHeader()
        {
            // With no prescriptions the heading is cleared, and PrescriptionList[0] is never read.
            if (PrescriptionList.Count == 0)
            {
                Header = "";
                return;
            }

            PatientManager vPatient = PrescriptionList[0].PatientManager;
            Header = PrescriptionList[0].Date.ToLongDateString() + "\n\n" + (vPatient.Sex == Sex.Men ? "Monsieur " : "Madame ") + vPatient;
        }

        protected override bool PrintBody(Graphics _Graphics, RectangleF _Bounds)
        {
            int vFirst = vPrinted;
            foreach (PrescriptionManager vPrescription in PrescriptionList.Skip(vFirst))
            {
                string vText = vPrescription.DrugsManager + "\n    " + vPrescription.Remark;
                float vHeight = _Graphics.MeasureString(vText, vFont, (int)_Bounds.Width).Height;
                // The first prescription on a page is always drawn, even if it is taller than the
                // page, so a print job never produces endless empty pages. For example, with 300
                // units of height and items 120 high: two are drawn, leaving 30, and the third
                // returns true.
                if (vHeight > _Bounds.Height && vPrinted > vFirst) return true;
                _Graphics.DrawString(vText, vFont, Brushes.Black, _Bounds);
                // Each entry takes its own height plus a 15-unit gap.
                _Bounds.Y += vHeight + 15;
                _Bounds.Height -= vHeight + 15;
                vPrinted++;
            }
            return false;
        }
        #endregion

        #region Properties

        public List<PrescriptionManager> PrescriptionList { get; set; } = new List<PrescriptionManager>();
        #endregion
    }
}
