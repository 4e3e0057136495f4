// Stand-in for the application server's query service Core.IxvoZa.Server.Common.ComDBQuery: runs
// the named SQL (NamedSql.cs) that the client asks for.
using System.Collections;
using System.Data;

namespace Core.IxvoZa.Server.Common
{
    public class ComDBQuery
    {
        /// <summary>queryNames[0] names the SQL; any further names are plain values bound to its
        /// @p1, @p2, ... in order; queryValues are SQL fragments spliced into its {0}, {1}, ... in order.</summary>
        public DataSet doQuery(ArrayList queryNames, ArrayList queryValues)
        {
            string sql = string.Format(NamedSql.Text((string)queryNames[0]), queryValues.ToArray());
            return Db.Query(sql, queryNames.GetRange(1, queryNames.Count - 1));
        }

        /// <summary>parameters[0] names the SQL; the rest are bound to its @p1, @p2, ... in order.</summary>
        public DataSet doSimpleQuery(ArrayList parameters)
        {
            return Db.Query(NamedSql.Text((string)parameters[0]), parameters.GetRange(1, parameters.Count - 1));
        }
    }
}
