// Stand-in for the application server's Core.IxvoZa.Server.Common.ComDBExecute: runs SQL that the
// client built.
using System.Data;

namespace Core.IxvoZa.Server.Common
{
    public class ComDBExecute
    {
        public DataSet doSimpleQuery(string sql)
        {
            return Db.Query(sql, null);
        }

        /// <summary>The same on the 3Q system's database: here every table is in the one database.</summary>
        public DataSet doSimpleQueryFor3q(string sql)
        {
            return Db.Query(sql, null);
        }
    }
}
