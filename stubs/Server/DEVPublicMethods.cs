// Stand-in for the application server's Core.IxvoZa.Server.DEV.Methods.DEVPublicMethods: runs a
// query that the client built.
using System.Data;

namespace Core.IxvoZa.Server.DEV.Methods
{
    public class DEVPublicMethods
    {
        public DataSet QueryMethods(string sql)
        {
            return Db.Query(sql, null);
        }
    }
}
