using System.Collections.Generic;
using System.Drawing;
using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.Print.Root;

namespace PhoenixDLL.Print
{
    public class PrescriptionPrint : BasePrint
    {
        #region Methods

        public void RefreshHeader()
        {
            if (PrescriptionList.Count == 0)
            {
                Header = "";
                return;
            }

            PatientManager vPatient = PrescriptionList[0].PatientManager;
            Header = PrescriptionList[0].Date.ToLongDateString() + "\n\n" + (vPatient.Sex == Sex.Men ? "Monsieur " : "Madame ") + vPatient;
        }

        protected override void PrintBody(Graphics _Graphics, RectangleF _Bounds)
        {
            foreach (PrescriptionManager vPrescription in PrescriptionList)
            {
                string vText = vPrescription.DrugsManager + "\n    " + vPrescription.Remark;
                _Graphics.DrawString(vText, vFont, Brushes.Black, _Bounds);
                _Bounds.Y += _Graphics.MeasureString(vText, vFont, (int)_Bounds.Width).Height + 15;
            }
        }
        #endregion

        #region Properties

        public List<PrescriptionManager> PrescriptionList { get; set; } = new List<PrescriptionManager>();
        #endregion
    }
}
