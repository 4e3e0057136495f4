// Stand-in for the application server's named SQL: each query name the client uses, mapped to
// its SQL. {0}, {1}, ... take the SQL fragments the caller passes (spliced as given); @p1, @p2,
// ... take its plain values (bound as parameters).
using System;
using System.Collections.Generic;

namespace Core.IxvoZa.Server
{
    internal static class NamedSql
    {
        static readonly Dictionary<string, string> queries = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            // reportOKLOWERDATE: the macro-etch (低倍) results of the slabs; {0} is the where clause.
            ["frmLowPower_Data.select"] =
                @"select FLOWNO, SEGREGATION, CRACK_MIDDLE, CRACK_TRIANGLE, CRACK_CENTRELINE, CONDENSATION, LOWDATAISOK
                  from LOWPOWER_DATA {0} order by CREATTIME",

            // frmSlabDetail (from reportJCZX): the slabs of the charge @p1.
            ["frmSlabDetail.select"] =
                @"select SLAB_NO, LG_STL_GRD, SLAB_WGT, SLAB_DCS_DETAIL, SLAB_TOT_DEC_GRD, SLAB_CUT_DTIME
                  from TBG02_SLAB_COMM where SLAB_NO like @p1 || '%' order by SLAB_NO",
            // reportOKCUTSLAB_ZB: the weighed slabs; {0} adds " AND ..." on A.SLAB_CUT_DTIME.
            ["frmZBWgtHG_Data.select"] =
                @"select A.STREAM_NO, A.CUT_WKGROUP, A.SLAB_WGT_DIFF
                  from TBG02_SLAB_COMM A where A.SLAB_WGT_DIFF is not null {0} order by A.SLAB_CUT_DTIME",
            // reportSpotCheckCensus: the slab spot checks; {0} is the where clause.
            ["frmSpotCheck_Data1.select"] =
                @"select FLOWNO, CRK1, CRK2, CRK3, CRK4, CRK5 from SPOTCHECK_DATA {0} order by UPLOAD_DATE",
        };

        internal static string Text(string name)
        {
            string sql;
            if (!queries.TryGetValue(name, out sql))
                throw new KeyNotFoundException("No SQL is named " + name);
            return sql;
        }
    }
}
