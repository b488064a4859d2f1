/*
 * Patient row with identity, address, birth and last-change dates, and two doctor links stored as
 * their IDs. Loading a patient runs two more queries, one for each doctor. Each save stamps the
 * last-change date with today.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PhoenixDLL.Class.Managers
{
    public class PatientManager : NameManager
    {
        #region Methods

        protected override string Table
        {
            get { return "Patient"; }
        }

        protected override string[] Fields
        {
            get { return new[] { "Name", "FirstName", "Sex", "DateOfBirth", "Address", "ZipCode", "City", "LastUpdate", "id_MedecinTraitant", "id_Homeopathe" }; }
        }

        protected override object[] Values
        {
            // Sex is stored as its int value (Men 0, Women 1). A doctor that was never chosen
            // stores ID 0.
            get { return new object[] { Name, FirstName, (int)Sex, DateOfBirth, Address, ZipCode, City, LastUpdate, MedecinTraitant.IDDoctor, Homeopathe.IDDoctor }; }
        }

        protected override void Fill(DataRow _Row)
        {
            base.Fill(_Row);
            FirstName = _Row["FirstName"].ToString();
            // The column has to hold an Int32 to unbox. It then maps 0 and 1 back to Men and
            // Women.
            Sex = (Sex)(int)_Row["Sex"];
            DateOfBirth = (DateTime)_Row["DateOfBirth"];
            Address = _Row["Address"].ToString();
            ZipCode = _Row["ZipCode"].ToString();
            City = _Row["City"].ToString();
            LastUpdate = (DateTime)_Row["LastUpdate"];
            MedecinTraitant = DoctorManager.Create((int)_Row["id_MedecinTraitant"]);
            // An ID of 0, or one with no matching row, gives an empty DoctorManager, which shows
            // as Aucun.
            Homeopathe = DoctorManager.Create((int)_Row["id_Homeopathe"]);
        }

        public static PatientManager Create(int _IDPatient)
        {
            return Create<PatientManager>(_IDPatient);
        }

        public static List<PatientManager> GetList(string _Search)
        {
            return Search<PatientManager>(_Search);
        }

        public override void Add()
        {
            // This must be set before base.Add, because Add reads Values, and so LastUpdate, at
            // the moment it runs.
            LastUpdate = DateTime.Today;
            base.Add();
        }

        public override void Update()
        {
            // Same order as Add: the stamp has to come before the UPDATE that writes it.
            LastUpdate = DateTime.Today;
            base.Update();
        }

        public override string ToString()
        {
            // Unlike DoctorManager there is no Aucun case, so an empty patient gives a single
            // space.
            return Name + " " + FirstName;
        }
        #endregion

        #region Properties

        public int IDPatient
        {
            get { return vID; }
        }

        public string FirstName { get; set; } = "";
        public Sex Sex { get; set; }
        public DateTime DateOfBirth { get; set; } = DateTime.Today;
        public string Address { get; set; } = "";
        public string ZipCode { get; set; } = "";
        public string City { get; set; } = "";
        public DateTime LastUpdate { get; set; } = DateTime.Today;
        public DoctorManager MedecinTraitant { get; set; } = new DoctorManager();
        public DoctorManager Homeopathe { get; set; } = new DoctorManager();
        #endregion
    }
}
