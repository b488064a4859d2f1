/*
 * Doctor row with a name and a first name. An empty one (ID 0) stands for no doctor.
 */
using System.Collections.Generic;
using System.Data;

namespace PhoenixDLL.Class.Managers
{
    public class DoctorManager : NameManager
    {
        #region Methods

        protected override string Table
        {
            get { return "Doctor"; }
        }

        protected override string[] Fields
        {
            // The order must match Values: Name, then FirstName.
            get { return new[] { "Name", "FirstName" }; }
        }

        protected override object[] Values
        {
            get { return new object[] { Name, FirstName }; }
        }

        protected override void Fill(DataRow _Row)
        {
            // base.Fill reads Name, so only FirstName is added here.
            base.Fill(_Row);
            FirstName = _Row["FirstName"].ToString();
        }

        public static DoctorManager Create(int _IDDoctor)
        {
            return Create<DoctorManager>(_IDDoctor);
        }

        public static List<DoctorManager> GetList(string _Search)
        {
            return Search<DoctorManager>(_Search);
        }

        public override string ToString()
        {
            // A doctor with ID 0, whether unsaved or not found, shows as Aucun, so an unset
            // patient doctor reads that way.
            return Empty ? "Aucun" : Name + " " + FirstName;
        }
        #endregion

        #region Properties

        public int IDDoctor
        {
            get { return vID; }
        }

        public string FirstName { get; set; } = "";
        #endregion
    }
}
