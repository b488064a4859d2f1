/*
 * Tests the data layer on a fresh database. A prescription is stored with its drug, drug type and
 * patient, read back, counted with raw SQL and deleted. A patient is updated and found by a
 * partial name. A missing database file must raise an error.
 */
using System;
using System.IO;
using System.Linq;
using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;
using Utils.DataBase;
using Xunit;

namespace PhoenixPrescription.Tests
{
    public class DataTests
    {
        [Fact]
        public void PrescriptionIsStoredCountedAndDeleted()
        {
            // The returned connection lets the test check rows with plain SQL next to the
            // managers.
            OleDbSql vSql = Helper.NewDataBase();
            DrugsTypeManager vType = new DrugsTypeManager { Name = "Granules" };
            vType.Add();
            DrugsManager vDrug = new DrugsManager { Name = "Arnica", DrugsType = vType };
            vDrug.Add();
            PatientManager vPatient = new PatientManager { Name = "Dupont", FirstName = "Jean", DateOfBirth = new DateTime(1970, 5, 3) };
            vPatient.Add();
            PrescriptionManager vPrescription = new PrescriptionManager { PatientManager = vPatient, DrugsManager = vDrug, Date = new DateTime(2026, 1, 2), Remark = "Trois fois l'an" };
            vPrescription.Add();

            // Reading back by id also loads the nested managers, as the drug type and patient
            // checks below show.
            PrescriptionManager vRead = PrescriptionManager.Create(vPrescription.IDPrescription);
            Assert.False(vRead.Empty);
            Assert.Equal("Trois fois l'an", vRead.Remark);
            Assert.Equal(new DateTime(2026, 1, 2), vRead.Date);
            Assert.Equal("Granules", vRead.DrugsManager.DrugsType.Name);
            // The patient was given no doctor; the empty doctor prints as "Aucun".
            Assert.Equal("Aucun", vRead.PatientManager.MedecinTraitant.ToString());
            Assert.Equal(new DateTime(1970, 5, 3), vRead.PatientManager.DateOfBirth);
            Assert.Equal(1, (int)vSql.ExecuteScalar("SELECT COUNT(*) FROM Prescription WHERE id_Patient = " + vPatient.IDPatient));
            Assert.Single(PrescriptionManager.GetList(vPatient));

            // Delete reports the number of rows removed.
            Assert.Equal(1, vPrescription.Delete());
            // Unknown ids, whether deleted or never used, give an Empty manager rather than an
            // error.
            Assert.True(PrescriptionManager.Create(vPrescription.IDPrescription).Empty);
            Assert.True(PatientManager.Create(999).Empty);
        }

        [Fact]
        public void PatientIsUpdatedAndFoundByName()
        {
            Helper.NewDataBase();
            DoctorManager vDoctor = new DoctorManager { Name = "Martin", FirstName = "Paul" };
            vDoctor.Add();
            // An old LastUpdate date, so the check after Update shows that the date is replaced.
            PatientManager vPatient = new PatientManager { Name = "Durand", Sex = Sex.Women, MedecinTraitant = vDoctor, LastUpdate = new DateTime(2000, 1, 1) };
            vPatient.Add();
            // A second patient, so that the search has to filter.
            new PatientManager { Name = "Bernard" }.Add();

            // The apostrophe checks that the stored text survives the SQL update.
            vPatient.Name = "D'Arcy";
            vPatient.Update();

            // A lowercase part of the name still finds the patient.
            PatientManager vFound = PatientManager.GetList("arc").Single();
            // ToString joins the name and the first name with a space; here the first name is
            // empty.
            Assert.Equal("D'Arcy ", vFound.ToString());
            Assert.Equal(Sex.Women, vFound.Sex);
            Assert.Equal(DateTime.Today, vFound.LastUpdate);
            Assert.Equal("Martin Paul", vFound.MedecinTraitant.ToString());
            Assert.Equal(2, PatientManager.GetList("").Count);
        }

        [Fact]
        public void MissingDataBaseIsAnError()
        {
            // The file name in the temp folder is one no test creates. Both construction and the
            // query sit inside the lambda, so an error from either passes.
            Assert.ThrowsAny<Exception>(() => new OleDbSql(Path.Combine(Path.GetTempPath(), "nothing.mdb")).ExecuteScalar("SELECT 1"));
        }
    }
}
