/*
 * Counts caster operation events per caster and crew over a date range and shows them in the grid.
 * Toolbar keys route to querying, Excel export or closing, and the Load handler sets the date
 * pickers to yesterday through today. A query checks the range, builds an Oracle SQL string from
 * the two dates, runs it on the server and copies the result by column name into the designer's
 * table bound to the grid, then colours the summary rows. That table is the shared state: each
 * query clears it before refilling, except when the result is null or has no tables.
 */
using System;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Excel;
using Core.Mes.Client.Common;

using System.Drawing;
using System.Windows.Forms;

namespace Core.IxvoZa.Client.Report
{
    public partial class reportCCMHL : Core.Mes.Client.Common.frmStyleBase
    {
        public reportCCMHL()
        {
            // Builds the controls and hooks reportCCMHL_Load, so the date pickers exist before
            // that handler sets them.
            InitializeComponent();
        }

        private void reportCCMHL_Load(object sender, EventArgs e)
        {
            // Both values are midnight, so the default window is the whole of yesterday up to the
            // start of today.
            dtpBegin.DateTime = DateTime.Today.AddDays(-1);
            dtpEnd.DateTime = DateTime.Today;
        }

        #region Toolbar 事件 (统一处理)

        /// <summary>
        /// Toolbar 事件.
        /// </summary>
        /// <param name="sender">菜单ToolbarsManager</param>
        /// <param name="ToolbarKey">按钮标识</param>
        public override void ToolBar_Click(object sender, string ToolbarKey)
        {

            // Keys other than these three fall to default and do nothing.
            switch (ToolbarKey)
            {
                case "Query":
                    // proc_Query catches its own exceptions, so row editing is switched on even
                    // after a failed or empty query.
                    proc_Query();
                    //允许编辑行
                    JJBStaticFunction.SetRowEdit(ultraGrid1);
                    break;
                case "Export":
                    // Without Excel the export stops here, before the buttons are disabled, so
                    // there is nothing to re-enable.
                    if (!reportCommon.ExcelInstalled())
                    {
                        return;
                    }
                    proc_setButtonEnable(false);
                    // The grid goes by ref and the form's Text is passed as the export title.
                    reportCommon.ExportDataWithSaveDialog(ref ultraGrid1, this.Text);
                    this.proc_setButtonEnable(true);
                    break;
                case "Close":
                    this.Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 查询事件
        /// </summary>
        public void proc_Query()
        {
            try
            {
                // Only calendar dates count, so picker times are ignored. A span of 60 days passes
                // and 61 fails, e.g. Jan 1 to Mar 2 in a non-leap year is 60. A reversed range
                // gives negative days and falls through to the next check.
                if ((dtpEnd.DateTime.Date - dtpBegin.DateTime.Date).Days > 60)
                {
                    MessageBox.Show("查询时间不可超过2个月。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }
                if (dtpBegin.DateTime.Date > dtpEnd.DateTime.Date)
                {
                    MessageBox.Show("查询开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }
                // Only the dates are sent, so TO_DATE in the query yields midnight for both
                // bounds. With BETWEEN, records later on the end day fall outside the window, e.g.
                // end 2024-05-10 stops at 2024-05-10 00:00.
                string beginTime = dtpBegin.DateTime.ToString("yyyy-MM-dd");
                string endTime = dtpEnd.DateTime.ToString("yyyy-MM-dd");
                // Passed by ref to the server call; staying empty is the only success signal
                // checked below.
                string errMsg = "";

                // Shift codes are built in the query: the second character of SHIFTCODE gives the
                // crew 1-4, '5' is the per-caster subtotal, '6' the percentage row and '0' the
                // grand total. Sorting on these raw codes before DECODE keeps the crews, subtotal
                // and percent in that order. Paired _S1/_S2 fields count 2 when both are set and 1
                // when either is, so records with (S1 only) and (S1+S2) give 1+2=3. Percent is
                // ROUND(count/总计*100,2), e.g. 3 of 12 gives 25, and empty when 总计 is 0.
                string Sql = @"WITH SJ AS (SELECT TO_DATE('"+ beginTime + @"','YYYY-MM-DD HH24:MI:SS') AS BTIME,TO_DATE('"+ endTime + @"','YYYY-MM-DD HH24:MI:SS') AS ETIME FROM DUAL),
M AS(
   SELECT T.SHIFTCODE,T.STATIONCODE,
            T.WATERCHAGE_S1,T.WATERCHAGE_S2,
            T.LIQFLUCT_S1,T.LIQFLUCT_S2,
            T.STEELSTICK_S1,T.STEELSTICK_S2,
            T.BIASFLOW_S1,T.BIASFLOW_S2,
            T.BALEISDOWN,T.RHYTHMFAST,T.TEMPT_HIGH
        FROM (SELECT * FROM stl_ccm_optinfo UNION SELECT * FROM j#stl_ccm_optinfo) t,SJ 
        WHERE T.OPTDATE BETWEEN BTIME AND ETIME AND T.STATIONCODE IN ('01','02')
        ),
A AS 
(SELECT STATIONCODE,SHIFTCODE,MAX(""换水口"") ""换水口"",MAX(""液面波动"") ""液面波动"",MAX(""钢水粘"") ""钢水粘"" ,MAX(""偏流"") ""偏流"",MAX(""大包流不下"") ""大包流不下"",MAX(""节奏紧"") ""节奏紧"",MAX(""温度高"") ""温度高"",SUM(""换水口""+""液面波动""+""钢水粘""+""偏流""+""大包流不下""+""节奏紧""+""温度高"") ""总计""
       
FROM(SELECT  STATIONCODE,SUBSTR(SHIFTCODE,2,1) SHIFTCODE,
        SUM(CASE WHEN (WATERCHAGE_S1 IS NOT NULL AND WATERCHAGE_S2 IS NOT NULL) THEN 2 WHEN (WATERCHAGE_S1 IS NOT NULL OR WATERCHAGE_S2 IS NOT NULL) THEN 1 ELSE 0 END) ""换水口"",
        SUM(CASE WHEN (LIQFLUCT_S1 IS NOT NULL AND LIQFLUCT_S2 IS NOT NULL) THEN 2 WHEN (LIQFLUCT_S1 IS NOT NULL OR LIQFLUCT_S2 IS NOT NULL) THEN 1 ELSE 0 END) ""液面波动"",
        SUM(CASE WHEN (STEELSTICK_S1 IS NOT NULL AND STEELSTICK_S2 IS NOT NULL) THEN 2 WHEN (STEELSTICK_S1 IS NOT NULL OR STEELSTICK_S2 IS NOT NULL) THEN 1 ELSE 0 END) ""钢水粘"",
        SUM(CASE WHEN (BIASFLOW_S1 IS NOT NULL AND BIASFLOW_S2 IS NOT NULL) THEN 2 WHEN (BIASFLOW_S1 IS NOT NULL OR BIASFLOW_S2 IS NOT NULL) THEN 1 ELSE 0 END) ""偏流"",
        SUM(CASE WHEN BALEISDOWN IS NOT NULL THEN 1 ELSE 0 END) ""大包流不下"",
        SUM(CASE WHEN RHYTHMFAST IS NOT NULL THEN 1 ELSE 0 END) ""节奏紧"",
        SUM(CASE WHEN TEMPT_HIGH IS NOT NULL THEN 1 ELSE 0 END) ""温度高""
  FROM M WHERE 1=1 GROUP BY STATIONCODE,SUBSTR(SHIFTCODE,2,1)
  UNION
  SELECT  STATIONCODE,'5' SHIFTCODE,
       SUM(CASE WHEN (WATERCHAGE_S1 IS NOT NULL AND WATERCHAGE_S2 IS NOT NULL) THEN 2 WHEN (WATERCHAGE_S1 IS NOT NULL OR WATERCHAGE_S2 IS NOT NULL) THEN 1 ELSE 0 END) ""换水口"",
       SUM(CASE WHEN (LIQFLUCT_S1 IS NOT NULL AND LIQFLUCT_S2 IS NOT NULL) THEN 2 WHEN (LIQFLUCT_S1 IS NOT NULL OR LIQFLUCT_S2 IS NOT NULL) THEN 1 ELSE 0 END) ""液面波动"",
      SUM(CASE WHEN (STEELSTICK_S1 IS NOT NULL AND STEELSTICK_S2 IS NOT NULL) THEN 2 WHEN (STEELSTICK_S1 IS NOT NULL OR STEELSTICK_S2 IS NOT NULL) THEN 1 ELSE 0 END) ""钢水粘"",
       SUM(CASE WHEN (BIASFLOW_S1 IS NOT NULL AND BIASFLOW_S2 IS NOT NULL) THEN 2 WHEN (BIASFLOW_S1 IS NOT NULL OR BIASFLOW_S2 IS NOT NULL) THEN 1 ELSE 0 END) ""偏流"",
       SUM(CASE WHEN BALEISDOWN IS NOT NULL THEN 1 ELSE 0 END) ""大包流不下"",
       SUM(CASE WHEN RHYTHMFAST IS NOT NULL THEN 1 ELSE 0 END) ""节奏紧"",
       SUM(CASE WHEN TEMPT_HIGH IS NOT NULL THEN 1 ELSE 0 END) ""温度高""
  FROM M WHERE 1=1 GROUP BY STATIONCODE
  ) GROUP BY STATIONCODE,SHIFTCODE
  ORDER BY STATIONCODE ASC ,SHIFTCODE ASC)
SELECT DECODE(STATIONCODE,'01','1#机','02','2#机',STATIONCODE) STATIONCODE,
  DECODE(SHIFTCODE,'1','甲班','2','乙班','3','丙班','4','丁班','5','小计','6','比例%') SHIFTCODE,

""换水口"",""液面波动"",""钢水粘"",""偏流"",""大包流不下"",""节奏紧"",""温度高"",""总计""
 FROM (
SELECT STATIONCODE,
  SHIFTCODE,""换水口"",""液面波动"",""钢水粘"",""偏流"",""大包流不下"",""节奏紧"",""温度高"",""总计""
 FROM A UNION
SELECT STATIONCODE,'6' SHIFTCODE,ROUND(""换水口""/NULLIF(""总计"",0)*100,2),ROUND(""液面波动""/NULLIF(""总计"",0)*100,2),ROUND(""钢水粘""/NULLIF(""总计"",0)*100,2),
       ROUND(""偏流""/NULLIF(""总计"",0)*100,2),ROUND(""大包流不下""/NULLIF(""总计"",0)*100,2),ROUND(""节奏紧""/NULLIF(""总计"",0)*100,2),ROUND(""温度高""/NULLIF(""总计"",0)*100,2),100 ""总计""
FROM A WHERE SHIFTCODE = '5'
UNION
SELECT '合计','0',SUM(""换水口""),SUM(""液面波动""),SUM(""钢水粘""),SUM(""偏流""),SUM(""大包流不下""),SUM(""节奏紧""),SUM(""温度高""),SUM(""总计"") ""总计"" FROM A WHERE SHIFTCODE = '5'
UNION
SELECT '合计','6',ROUND(SUM(""换水口"")/NULLIF(SUM(""总计""),0)*100,2) ""换水口"",ROUND(SUM(""液面波动"")/NULLIF(SUM(""总计""),0)*100,2)""液面波动"",ROUND(SUM(""钢水粘"")/NULLIF(SUM(""总计""),0)*100,2) ""钢水粘"",ROUND(SUM(""偏流"")/NULLIF(SUM(""总计""),0)*100,2) ""偏流""
            ,ROUND(SUM(""大包流不下"")/NULLIF(SUM(""总计""),0)*100,2) ""大包流不下"",ROUND(SUM(""节奏紧"")/NULLIF(SUM(""总计""),0)*100,2) ""节奏紧"",ROUND(SUM(""温度高"")/NULLIF(SUM(""总计""),0)*100,2) ""温度高"",100 ""总计""
FROM A
) T1
ORDER BY T1.STATIONCODE,T1.SHIFTCODE";
                CommonClientToServer TransferInfo = new CommonClientToServer();
                TransferInfo.ob = ob;
                // The SQL runs on the server through the class and method named here as strings;
                // errMsg is checked before the result is touched.
                DataSet qResult = TransferInfo.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBExecute", "doSimpleQuery", Sql, ref errMsg);
                if (errMsg != "")
                {
                    // A failed query leaves no old rows on screen.
                    dataTable1.Rows.Clear();
                    MessageBox.Show("查询错误," + errMsg);
                    return;
                }
                // A null result or one with no tables skips both clearing and refilling, so the
                // rows from the previous query stay.
                if (qResult != null && qResult.Tables.Count > 0)
                {
                    dataTable1.Rows.Clear();
                    // An empty result leaves the grid cleared and returns before the colouring
                    // loop.
                    if (qResult.Tables[0].Rows.Count == 0)
                    {
                        return;
                    }
                    else
                    {
                        // Rows are copied one by one rather than binding the result, so the
                        // designer's columns and captions survive each query.
                        for (int i = 0; i < qResult.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr = dataTable1.NewRow();
                            for (int j = 0; j < qResult.Tables[0].Columns.Count; j++)
                            {
                                // Only result columns with a matching name are copied; others are
                                // dropped, and table columns with no match stay DBNull. The lookup
                                // ignores case, so the SQL alias SHIFTCODE fills the table column
                                // shiftcode.
                                if (dataTable1.Columns.Contains(qResult.Tables[0].Columns[j].ColumnName))
                                {
                                    dr[qResult.Tables[0].Columns[j].ColumnName] = qResult.Tables[0].Rows[i][j];
                                }
                            }
                            // Adding to the bound table shows each row in ultraGrid1, so the loop
                            // below sees all copied rows.
                            dataTable1.Rows.Add(dr);
                        }
                    }
                }
                // Red marks each caster's subtotal row ('小计') and khaki the percentage rows
                // ('比例%'), found by their label, as a crew with no records leaves out its row;
                // the grand total keeps the default colour.
                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    // The key is the grid band's column name, which matches the table column
                    // rather than the SQL alias. Values here are the DECODE labels, not the raw
                    // codes.
                    string strShift = Convert.ToString(row.Cells["shiftcode"].Value);
                    if (strShift == "小计") row.Appearance.BackColor = Color.Red;
                    if (strShift == "比例%") row.Appearance.BackColor = Color.Khaki;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one partway through copying, ends here; rows already
                // cleared or added stay as they are.
                MessageBox.Show("查询错误," + ex.Message.ToString());

            }

        }

        /// <summary>
        /// 设置按钮Enable.
        /// </summary>
        /// <param name="bEnabled">Enabled</param>
        private void proc_setButtonEnable(bool bEnabled)
        {

        }

        #endregion
    }
}
