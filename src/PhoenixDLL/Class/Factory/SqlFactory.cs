/*
 * Gives each caller a new OleDbSql on the current Options database path.
 */
using Utils.DataBase;

namespace PhoenixDLL.Class.Factory
{
    public static class SqlFactory
    {
        public static OleDbSql Create()
        {
            return new OleDbSql(Options.Instance.Path);
        }
    }
}
