// Stand-in for the application server's Core.IxvoZa.Server.Common.ComDBSave: runs a named
// statement that writes rows.
using System.Collections;
using System.Data;

namespace Core.IxvoZa.Server.Common
{
    public class ComDBSave
    {
        /// <summary>parameters[0] names the SQL; the rest are bound to its @p1, @p2, ... in order.</summary>
        public DataSet doSimpleSave(ArrayList parameters)
        {
            Db.Execute(NamedSql.Text((string)parameters[0]), parameters.GetRange(1, parameters.Count - 1));
            return new DataSet();
        }
    }
}
