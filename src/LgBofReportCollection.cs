/*
 * Builds the converter reports as SQL templates with numbered slots, fills the slots with the
 * form's condition fragments, and runs the result through the server's generic query. Each report
 * starts from the converter operation rows of stl_bof_optinfo. It left-joins, per heat, the latest
 * assay of one kind and the heat plan, so a heat with no matching assay still appears, with empty
 * assay fields. Query raises the server's error text as an exception rather than returning a
 * partial result.
 */
using System.Data;
using Core.Mes.Client.Common;

namespace Core.IxvoZa.Client.lgBll.lgReport
{
    /// <summary>
    /// 转炉报表的业务类：用窗体拼好的条件片段组成查询，交服务器执行。
    /// </summary>
    public class LgBofReportCollection
    {
        // 班次(shiftcode第1位)与班别(第2位)的显示文字
        private const string ShiftColumns =
            " case substr(o.shiftcode, 2, 1) when '1' then '甲' when '2' then '乙' when '3' then '丙' when '4' then '丁' end BB," +
            " case substr(o.shiftcode, 1, 1) when '1' then '白' when '2' then '中' when '3' then '夜' end BC,";

        /// <summary>
        /// 出钢碳：转炉炉次，带终点(最后一个LD试样)成分与计划。
        /// 条件 0:转炉作业 1:化学成分 2:计划
        /// </summary>
        public static DataSet ReturnDsOfBofTapping(ClientParamWithSqlConditionAndOpenBase param)
        {
            // Each fragment must begin with "and", because it follows "where 1 = 1" or the type
            // test. row_number ordered by assaydate descending keeps one LD assay per heat. For
            // example, two LD assays of a heat at 10:05 and 10:20 give the 10:20 row.
            string sql =
                "select o.heatno, o.plansteel PLANSTEEL," + ShiftColumns +
                " z.c Z_C, z.mn Z_MN, z.p Z_P, z.s Z_S, z.assaytypecode LD2," +
                " to_char(o.optdate, 'yyyy-mm-dd hh24:mi') OPTDISP, o.b2time, o.b3time, o.b4time, o.b5time" +
                " from (select * from stl_bof_optinfo where 1 = 1 {0}) o" +
                " left join (select * from (select x.*, row_number() over (partition by x.heatno order by x.assaydate desc) xh" +
                "   from stl_chemelement x where upper(substr(x.assaytypecode, 1, 2)) = 'LD' {1}) y where y.xh = 1) z on z.heatno = o.heatno" +
                " left join (select * from stl_heat_plan where 1 = 1 {2}) p on p.heatno = o.heatno" +
                " order by o.optdate";
            return Query(sql, param);
        }

        /// <summary>
        /// 炉前报表：转炉炉次，带入炉铁水、TSO试样成分与计划。
        /// 条件 0:转炉作业 1:铁水成分 2:钢水成分 3:计划
        /// </summary>
        public static DataSet returnDsOfBofForwardReport(ClientParamWithSqlConditionAndOpenBase param)
        {
            // The iron assay join has no type filter, so the latest iron assay of any kind is
            // taken. Steel assays are limited to codes starting with TSO. ShiftColumns ends in a
            // comma, so it must be followed by another column, as it is here.
            string sql =
                "select o.heatno, o.plansteel PLANSTEEL, o.ironpotwgt, r.sampleno \"入炉铁水信息\"," +
                " r.c R_C, r.mn R_Mn, r.s R_S, r.p R_P, r.si R_Si, o.irontemperature, o.ironpotid," +
                " z.c Z_C, z.mn Z_Mn, z.p Z_P, to_char(o.optdate, 'yyyy-mm-dd hh24:mi') OPTDISP," + ShiftColumns +
                " z.assaytypecode \"TSO试样\"" +
                " from (select * from stl_bof_optinfo where 1 = 1 {0}) o" +
                " left join (select * from (select x.*, row_number() over (partition by x.heatno order by x.assaydate desc) xh" +
                "   from stl_iron_chemelement x where 1 = 1 {1}) y where y.xh = 1) r on r.heatno = o.heatno" +
                " left join (select * from (select x.*, row_number() over (partition by x.heatno order by x.assaydate desc) xh" +
                "   from stl_chemelement x where upper(substr(x.assaytypecode, 1, 3)) = 'TSO' {2}) y where y.xh = 1) z on z.heatno = o.heatno" +
                " left join (select * from stl_heat_plan where 1 = 1 {3}) p on p.heatno = o.heatno" +
                " order by o.optdate";
            return Query(sql, param);
        }

        /// <summary>
        /// 拼入条件片段，经服务器执行SQL；出错时抛出服务器的错误信息。
        /// </summary>
        private static DataSet Query(string sql, ClientParamWithSqlConditionAndOpenBase param)
        {
            string strError = "";
            CommonClientToServer objHan = new CommonClientToServer();
            objHan.ob = param.ob;
            // Slots are filled in order from SqlConditions, so the list needs one fragment,
            // possibly empty, per slot. A shorter list makes string.Format throw a
            // FormatException.
            DataSet ds = objHan.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBExecute", "doSimpleQuery",
                string.Format(sql, param.SqlConditions.ToArray()), ref strError);
            if (strError != "")
                throw new System.Exception(strError);
            return ds;
        }
    }
}
