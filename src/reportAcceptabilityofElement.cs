using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Core.IxvoZa.Client.Report
{
    /// <summary>
    /// The element acceptability report's shared members: the statics the daily reports use to
    /// split and fill their tables, and what the failing-element dialog reads from its parent.
    /// </summary>
    public class reportAcceptabilityofElement
    {
        /// <summary>Heat number to steel grade of the heats shown.</summary>
        public Hashtable htAllHeatNo_Steel = new Hashtable();
        /// <summary>The element standards: STEELNAME, ELENAME, STDMIN, STDSIGN, STDMAX.</summary>
        public DataTable _ElementStandard = new DataTable();

        public static void proc_SetDataTableColumnValue(ref DataTable table, string strColumnNameSc, string strColumnNameDs, Hashtable htbl)
        {
            reportCCM_AddN.proc_SetDataTableColumnValue(ref table, strColumnNameSc, strColumnNameDs, htbl);
        }

        public static void proc_Distribute(ref DataTable table_Sc, string strStationCode, string strShift, ref DataTable table_Ds)
        {
            reportCCM_AddN.proc_Distribute(ref table_Sc, strStationCode, strShift, ref table_Ds);
        }

        public static string proc_PercentCalc(int iParent, int iSon)
        {
            return reportCCM_AddN.proc_PercentCalc(iParent, iSon);
        }

        public static int proc_ElementValid(string strMin, string strSign, string strMax, string strValue)
        {
            return reportCCM_AddN.proc_ElementValid(strMin, strSign, strMax, strValue);
        }

        /// <summary>
        /// The table's keys as quoted, comma-joined lists for "in ( ... )", at most 1000 a list
        /// (Oracle's limit on an IN list).
        /// </summary>
        public static string[] proc_GeneralItemList(ref Hashtable htbl)
        {
            List<string> lists = new List<string>();
            List<string> items = new List<string>();
            foreach (object key in htbl.Keys)
            {
                items.Add("'" + Convert.ToString(key).Replace("'", "''") + "'");
                if (items.Count == 1000)
                {
                    lists.Add(string.Join(",", items.ToArray()));
                    items.Clear();
                }
            }
            if (items.Count > 0)
                lists.Add(string.Join(",", items.ToArray()));
            return lists.ToArray();
        }
    }
}
