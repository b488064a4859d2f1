using System.IO;
using PhoenixDLL.Class;
using Utils.DataBase;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PhoenixPrescription.Tests
{
    public static class Helper
    {
        // A fresh database made from Phoenix.sql in a temporary file, set as the program's database.
        public static OleDbSql NewDataBase()
        {
            Options.Instance.Path = Path.GetTempFileName();
            OleDbSql vSql = new OleDbSql(Options.Instance.Path);
            foreach (string vCommand in File.ReadAllText("Phoenix.sql").Split(';'))
                if (vCommand.Trim() != "") vSql.ExecuteNonQuery(vCommand);
            return vSql;
        }
    }
}
