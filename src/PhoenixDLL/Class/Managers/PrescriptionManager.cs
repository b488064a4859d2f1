/*
 * Prescription row linking a patient and a drug with a date and a remark. It derives from
 * BaseManager directly, so it has no Name. Loading one row also loads its patient with both
 * doctors and its drug with its type, which is five extra queries in all.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PhoenixDLL.Class.Managers
{
    public class PrescriptionManager : BaseManager
    {
        #region Methods

        protected override string Table
        {
            get { return "Prescription"; }
        }

        protected override string[] Fields
        {
            get { return new[] { "id_Patient", "id_Drugs", "DatePrescription", "Remark" }; }
        }

        protected override object[] Values
        {
            get { return new object[] { PatientManager.IDPatient, DrugsManager.IDDrugs, Date, Remark }; }
        }

        protected override void Fill(DataRow _Row)
        {
            // Here PatientManager names the type, not the property, so this calls the static
            // Create. DrugsManager on the next line works the same way.
            PatientManager = PatientManager.Create((int)_Row["id_Patient"]);
            DrugsManager = DrugsManager.Create((int)_Row["id_Drugs"]);
            Date = (DateTime)_Row["DatePrescription"];
            Remark = _Row["Remark"].ToString();
        }

        public static PrescriptionManager Create(int _IDPrescription)
        {
            return Create<PrescriptionManager>(_IDPrescription);
        }

        public static List<PrescriptionManager> GetList(PatientManager _Patient)
        {
            // Filters by the patient's ID, oldest first. Each row still reloads its own
            // PatientManager from the database.
            return Select<PrescriptionManager>("id_Patient = ? ORDER BY DatePrescription", _Patient.IDPatient);
        }

        public override string ToString()
        {
            // DrugsManager is formatted through NameManager.ToString, which gives its name. The
            // date follows the current culture's short format.
            return Date.ToShortDateString() + " - " + DrugsManager + " - " + Remark;
        }
        #endregion

        #region Properties

        public int IDPrescription
        {
            get { return vID; }
        }

        public PatientManager PatientManager { get; set; } = new PatientManager();
        public DrugsManager DrugsManager { get; set; } = new DrugsManager();
        public DateTime Date { get; set; } = DateTime.Today;
        public string Remark { get; set; } = "";
        #endregion
    }
}
