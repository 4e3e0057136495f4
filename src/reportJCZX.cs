/*
 * Queries slab records for heats cast within a chosen date range and shows them in the grids that
 * InitializeComponent binds to dataTable1 through dataTable4. On load both date editors are set to
 * today and the first caster item is selected. The "Query" toolbar key runs proc_Query: it checks
 * the range, formats the SQL with the dates and an optional station-code prefix, and fetches rows
 * through a web-service call into a scratch DataTable. It then copies those rows by column name
 * into dataTable1 and chains proc_QueryBottom1, which fills dataTable2 from the same editors, so
 * the per-heat grid and the lower grid always share one filter. Double-clicking a heat row opens a
 * modal detail dialog for that heat.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CoreFS.CA06;
using Core.Mes.Client.Common;
using Core.IxvoZa.Client.Comm;
using Excel = Microsoft.Office.Interop.Excel;

namespace Core.IxvoZa.Client.Report
{
    public partial class reportJCZX : frmStyleBase
    {
        public reportJCZX()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both dates start at today, so the default query covers a single day. Item 0 (DataValue
        /// "01") is selected because cbPos starts checked, so proc_Query can read cbbPos.Value
        /// without pressing the combo first.
        /// </summary>
        private void reportJCZX_Load(object sender, EventArgs e)
        {
            ultraDateTimeEditor1.DateTime = System.DateTime.Today;
            ultraDateTimeEditor2.DateTime = System.DateTime.Today;
            cbbPos.Enabled = true;
            cbbPos.SelectedIndex = 0;
        }

        #region 自定义工具条事件
        /// <summary>
        /// Query refreshes the data and then calls SetRowEdit on ultraGrid1 and ultraGrid2 after
        /// both tables are refilled. Export writes only ultraGrid1, and only when ExcelInstalled
        /// returns true. Unknown keys do nothing.
        /// </summary>
        public override void ToolBar_Click(object sender, string ToolbarKey)
        {
            switch (ToolbarKey)
            {
                case "Query":
                    proc_Query();
                    JJBStaticFunction.SetRowEdit(this.ultraGrid1);
                    JJBStaticFunction.SetRowEdit(this.ultraGrid2);
                    break;
                case "Export":
                    if (!reportCommon.ExcelInstalled())
                        return;
                    reportCommon.ExportDataWithSaveDialog(ref ultraGrid1, this.Text);
                    break;
                case "Close":
                    this.Close();
                    break;
                default:
                    return;
            }

        }
        #endregion

        #region 查询

        /// <summary>
        /// Any exception from validation, formatting or the remote call is shown in a message box,
        /// and proc_QueryBottom1 is then skipped, so the lower grid keeps its earlier rows.
        /// </summary>
        private void proc_Query()
        {
            try
            {

                // Groups slabs by CHARGE_NO. Each joined row counts as hot-sent (RS) when
                // SLAB_DCS_DETAIL contains '热送'; otherwise, when the text lacks it or is null, it
                // counts as XX. Weights are divided by 1000. RS_NO and XX_NO list characters 11 to
                // 13 of each slab number of the heat, space-separated in slab order; for example,
                // a slab number whose 11th to 13th characters are "012" contributes "012".
                // HG_QUANTITY counts rows whose SLAB_TOT_DEC_GRD is neither '7', '8' nor null. {0}
                // and {1} take the TO_DATE strings, and {2} is the station prefix.
                string sql = @"SELECT MIN(T1.HEAT_SEQ) HEAT_SEQ,T.CHARGE_NO,MAX(T1.PLANSTEEL) PLANSTEEL,MAX(T.LG_STL_GRD) LG_STL_GRD,NVL(MAX(T1.CUST_SPEC_NO_INGR),'-') CUST_SPEC_NO_INGR,
                        SUM(CASE WHEN INSTR(T.SLAB_DCS_DETAIL,'热送') > 0 THEN 1 ELSE 0 END) RS_QUANTITY,
                        (SELECT LISTAGG(SUBSTR(SLAB_NO,11,3),' ') WITHIN GROUP (ORDER BY SLAB_NO) FROM TBG02_SLAB_COMM WHERE SLAB_NO LIKE T.CHARGE_NO||'%' AND INSTR(SLAB_DCS_DETAIL,'热送') > 0) RS_NO,
                        SUM(CASE WHEN INSTR(T.SLAB_DCS_DETAIL,'热送') > 0 THEN T.SLAB_WGT/1000 ELSE 0 END) RS_WEIGHT,
                        SUM(CASE WHEN INSTR(T.SLAB_DCS_DETAIL,'热送') = 0 OR T.SLAB_DCS_DETAIL IS NULL THEN 1 ELSE 0 END) XX_QUANTITY,
                        (SELECT LISTAGG(SUBSTR(SLAB_NO,11,3),' ') WITHIN GROUP (ORDER BY SLAB_NO) FROM TBG02_SLAB_COMM WHERE SLAB_NO LIKE T.CHARGE_NO||'%' AND (INSTR(SLAB_DCS_DETAIL,'热送') = 0 OR SLAB_DCS_DETAIL IS NULL)) XX_NO,
                        SUM(CASE WHEN INSTR(T.SLAB_DCS_DETAIL,'热送') = 0 OR T.SLAB_DCS_DETAIL IS NULL THEN T.SLAB_WGT/1000 ELSE 0 END) XX_WEIGHT,
                        SUM(CASE WHEN T.SLAB_OUT_TP IS NOT NULL THEN 1 ELSE 0 END) JY_QUANTITY,
                        SUM(CASE WHEN T.SLAB_TOT_DEC_GRD IN ('7','8') OR T.SLAB_TOT_DEC_GRD IS NULL THEN 0 ELSE 1 END) HG_QUANTITY,
                        MAX(T.REG_ID4) REG_ID4,
                        MAX(T.SLAB_DCS_DETAIL) SLAB_DCS_DETAIL
                        FROM TBG02_SLAB_COMM T
                        LEFT JOIN TBB01_ORD_HEAD T1 ON T.ORD_NO = T1.ORD_NO AND T.ORD_SEQ = T1.ORD_SEQ
                        LEFT JOIN (SELECT * FROM STL_CCM_OPTINFO@XGEJGZXT_WGT UNION SELECT * FROM J#STL_CCM_OPTINFO@XGEJGZXT_WGT) T1 ON SUBSTR(T.CHARGE_NO,1,9) = SUBSTR(T1.HEATNO,1,9)
                        WHERE T1.OPTDATE BETWEEN TO_DATE('{0}','YYYY-MM-DD HH24:MI:SS') AND TO_DATE('{1}','YYYY-MM-DD HH24:MI:SS')
                        AND T1.STATIONCODE LIKE '{2}'||'%'
                        GROUP BY T.CHARGE_NO
                        ORDER BY MAX(T1.OPTDATE),T.CHARGE_NO";

                // The check compares whole days of end minus start. For example, 2022-01-01 to
                // 2022-04-01 is 90 days and is allowed, while 2022-04-02 gives 91 and is rejected.
                // A reversed range gives a negative count, which passes here and is caught by the
                // next check.
                if (ultraDateTimeEditor2.DateTime.Date.Subtract(ultraDateTimeEditor1.DateTime.Date).Days > 90)
                {
                    MessageBox.Show("查询时间不可超过3个月。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The start date is rejected only when it falls after the end date. Equal dates
                // are allowed and give a single-day query.
                if (ultraDateTimeEditor1.DateTime.Date > ultraDateTimeEditor2.DateTime.Date)
                {
                    MessageBox.Show("查询开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Widens the range to whole days to match the 'YYYY-MM-DD HH24:MI:SS' mask. For
                // example, picking 2022-09-29 for both dates yields '2022-09-29 00:00:00' to
                // '2022-09-29 23:59:59'.
                string fromToTime = ultraDateTimeEditor1.DateTime.ToString("yyyy-MM-dd") + " 00:00:00";
                string endTime = ultraDateTimeEditor2.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";
                // With cbPos unchecked the prefix is empty, so LIKE ''||'%' accepts any non-null
                // STATIONCODE. With cbPos checked, the selected DataValue, such as "01", becomes
                // the prefix. If cbbPos has no value, ToString throws, and the catch below reports
                // the error.
                string optcode = cbPos.Checked ? cbbPos.Value.ToString() : "";
                // Only the station code goes through QuoteLiteral. Both dates are produced by
                // formatting a DateTime, so they contain only digits, dashes, colons and a space.
                sql = string.Format(sql,fromToTime,endTime, QuoteLiteral(optcode));

                CoreClientParam initParam = new CoreClientParam();

                DataTable dt = new DataTable();

                // The SQL is sent as the single server parameter, and the code afterwards reads
                // only dt. It therefore relies on ExecuteQueryToDataTable to fill the table given
                // as SourceDataTable.
                initParam.ServerName = "Core.IxvoZa.Server.Common.ComDBExecute";
                initParam.MethodName = "doSimpleQueryFor3q";
                initParam.ServerParams = new object[] { sql };
                initParam.SourceDataTable = dt;
                ExecuteQueryToDataTable(initParam, CoreInvokeType.WebService);

                DataSet ds = new DataSet();

                // The table is cleared before the row check, so a query returning no rows empties
                // the grid instead of leaving the previous results.
                dataTable1.Rows.Clear();
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dataTable1.NewRow();
                        // Values are copied by column name, not by position. Result columns with
                        // no match in dataTable1 are dropped, and dataTable1 columns missing from
                        // the result stay DBNull, so the SELECT order may differ from the grid
                        // order.
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            if (dataTable1.Columns.Contains(dt.Columns[j].ColumnName))
                            {
                                dr[dt.Columns[j].ColumnName] = dt.Rows[i][j];
                            }
                        }
                        dataTable1.Rows.Add(dr);
                    }
                }
                // This runs only after the upper table is filled without error. It reads the same
                // date editors and station settings, so both grids describe the same range.
                proc_QueryBottom1();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lists slabs matched to the first heat in the casting sequence (HEAT_SEQ = '1') within
        /// the range, with defect flags and a size record, into dataTable2 for ultraGrid2.
        /// </summary>
        private void proc_QueryBottom1()
        {
            try
            {

                // Each defect column is '有' when the code-table name matched from the slab's
                // CRK_CD1 equals that defect, and '无' otherwise. Because the CASE tests one value,
                // a row has at most one '有'. In T2, rows per MATERIAL_NO are numbered newest
                // JUDGE_TIME first, and RN = CN keeps the last number, which is the earliest
                // judgement. For example, with three judgements the row kept has RN 3 and CN 3.
                // SPEC is formatted as THICK×WIDTH×LENGTH, and slabs without a SPEC are dropped.
                string sql = @"SELECT T.SLAB_NO,
                                CASE WHEN T1.SM_CFNM = '纵裂' THEN '有' ELSE '无' END ZL,
                                CASE WHEN T1.SM_CFNM = '横裂' THEN '有' ELSE '无' END HL,
                                CASE WHEN T1.SM_CFNM = '角裂' THEN '有' ELSE '无' END JL,
                                CASE WHEN T1.SM_CFNM = '边裂' THEN '有' ELSE '无' END BL,
                                CASE WHEN T1.SM_CFNM = '重皮' THEN '有' ELSE '无' END CP,
                                CASE WHEN T1.SM_CFNM = '双浇' THEN '有' ELSE '无' END SJ,
                                CASE WHEN T1.SM_CFNM = '缩孔' THEN '有' ELSE '无' END SK,
                                CASE WHEN T1.SM_CFNM = '分层' THEN '有' ELSE '无' END FC,
                                CASE WHEN T1.SM_CFNM = '皮下气泡' THEN '有' ELSE '无' END PXQP,
                                CASE WHEN T1.SM_CFNM = '三角区裂纹' THEN '有' ELSE '无' END SJQLW,
                                T2.SPEC CC_RECORD FROM 
                                (SELECT * FROM STL_CCM_OPTINFO@XGEJGZXT_WGT UNION SELECT * FROM J#STL_CCM_OPTINFO@XGEJGZXT_WGT) T1
                                LEFT JOIN TBG02_SLAB_COMM T ON SUBSTR(T1.HEATNO,1,9) = SUBSTR(T.SLAB_NO,1,9)
                                LEFT JOIN TBZ00_COMMCD T1 ON T1.LG_CD='G03004' AND T1.SM_CD = T.CRK_CD1
                                LEFT JOIN (SELECT ROW_NUMBER() OVER (PARTITION BY A.MATERIAL_NO ORDER BY A.JUDGE_TIME DESC) RN,
                                       COUNT(*) OVER (PARTITION BY A.MATERIAL_NO) CN,
                                       A.MATERIAL_NO,CASE WHEN A.THICK IS NULL THEN '' ELSE
                                       A.THICK || '×' || A.WIDTH || '×' || A.LENGTH END SPEC
                                       FROM QCM_JUDGE_SURFACE A
                                          WHERE A.THICK IS NOT NULL) T2 ON T.SLAB_NO = T2.MATERIAL_NO AND T2.RN = T2.CN
                                WHERE OPTDATE BETWEEN TO_DATE('{0}','YYYY-MM-DD HH24:MI:SS') AND
                                TO_DATE('{1}','YYYY-MM-DD HH24:MI:SS') AND HEAT_SEQ = '1'
                                AND T1.STATIONCODE like '{2}%'
                                AND T2.SPEC IS NOT NULL
                                ORDER BY T1.OPTDATE,T.SLAB_NO";

                string fromToTime = ultraDateTimeEditor1.DateTime.ToString("yyyy-MM-dd") + " 00:00:00";
                string endTime = ultraDateTimeEditor2.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";
                string optcode = cbPos.Checked ? cbbPos.Value.ToString() : "";
                sql = string.Format(sql, fromToTime, endTime, QuoteLiteral(optcode));

                CoreClientParam initParam = new CoreClientParam();

                DataTable dt = new DataTable();

                initParam.ServerName = "Core.IxvoZa.Server.Common.ComDBExecute";
                initParam.MethodName = "doSimpleQueryFor3q";
                initParam.ServerParams = new object[] { sql };
                initParam.SourceDataTable = dt;
                ExecuteQueryToDataTable(initParam, CoreInvokeType.WebService);

                DataSet ds = new DataSet();

                // The table is cleared unconditionally, as in proc_Query, so an empty result
                // clears ultraGrid2.
                dataTable2.Rows.Clear();
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dataTable2.NewRow();
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            if (dataTable2.Columns.Contains(dt.Columns[j].ColumnName))
                            {
                                dr[dt.Columns[j].ColumnName] = dt.Rows[i][j];
                            }
                        }
                        dataTable2.Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Fills dataTable3 (ultraGrid3) with slab numbers and size strings, filtered by
        /// SLAB_CUT_DTIME. The bounds are compared as text built from the digits of the dates.
        /// </summary>
        private void proc_QueryBottom2()
        {
            try
            {
                string sql = @"SELECT T.SLAB_NO,T2.SPEC FROM TBG02_SLAB_COMM T 
                                LEFT JOIN (SELECT ROW_NUMBER() OVER (PARTITION BY A.MATERIAL_NO ORDER BY A.JUDGE_TIME DESC) RN,
                                       COUNT(*) OVER (PARTITION BY A.MATERIAL_NO ORDER BY A.JUDGE_TIME DESC) CN,
                                       A.MATERIAL_NO,CASE WHEN A.THICK IS NULL THEN '' ELSE
                                       A.THICK || '×' || A.WIDTH || '×' || A.LENGTH END SPEC
                                       FROM QCM_JUDGE_SURFACE A
                                          WHERE A.THICK IS NOT NULL) T2 ON T.SLAB_NO = T2.MATERIAL_NO AND T2.RN = T2.CN
                                WHERE T.SLAB_CUT_DTIME BETWEEN '{0}' AND '{1}'
                                      AND T2.SPEC IS NOT NULL ORDER BY T.SLAB_CUT_DTIME";

                string fromToTime = ultraDateTimeEditor1.DateTime.ToString("yyyyMMdd") + "000000";
                string endTime = ultraDateTimeEditor2.DateTime.ToString("yyyyMMdd") + " 235959";

                sql = string.Format(sql, fromToTime, endTime);

                CoreClientParam initParam = new CoreClientParam();

                DataTable dt = new DataTable();

                initParam.ServerName = "Core.IxvoZa.Server.Common.ComDBExecute";
                initParam.MethodName = "doSimpleQueryFor3q";
                initParam.ServerParams = new object[] { sql };
                initParam.SourceDataTable = dt;
                ExecuteQueryToDataTable(initParam, CoreInvokeType.WebService);

                DataSet ds = new DataSet();

                // Here the table is cleared only when rows come back, so an empty result leaves
                // the earlier rows in dataTable3.
                if (dt != null && dt.Rows.Count > 0)
                {
                    dataTable3.Rows.Clear();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dataTable3.NewRow();
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            if (dataTable3.Columns.Contains(dt.Columns[j].ColumnName))
                            {
                                dr[dt.Columns[j].ColumnName] = dt.Rows[i][j];
                            }
                        }
                        dataTable3.Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Fills dataTable4 (ultraGrid4) with slabs cut in the range that have a non-null
        /// spot-check remark, matched by SLAB_NO.
        /// </summary>
        private void proc_QueryBottom3()
        {
            try
            {
                string sql = @"SELECT T.SLAB_NO,T1.SPOT_CHECK_REMARK SPOT_CHECK FROM TBG02_SLAB_COMM T 
                                LEFT JOIN TBZ01_REMARK_COMM T1 ON T.SLAB_NO = T1.SLAB_NO
                                WHERE T.SLAB_CUT_DTIME BETWEEN '{0}' AND '{1}'
                                      AND T1.SPOT_CHECK_REMARK IS NOT NULL ORDER BY T.SLAB_CUT_DTIME";

                string fromToTime = ultraDateTimeEditor1.DateTime.ToString("yyyyMMdd") + " 000000";
                string endTime = ultraDateTimeEditor2.DateTime.ToString("yyyyMMdd") + " 235959";

                sql = string.Format(sql, fromToTime, endTime);

                CoreClientParam initParam = new CoreClientParam();

                DataTable dt = new DataTable();

                initParam.ServerName = "Core.IxvoZa.Server.Common.ComDBExecute";
                initParam.MethodName = "doSimpleQueryFor3q";
                initParam.ServerParams = new object[] { sql };
                initParam.SourceDataTable = dt;
                ExecuteQueryToDataTable(initParam, CoreInvokeType.WebService);

                DataSet ds = new DataSet();

                // As in proc_QueryBottom2, an empty result keeps the previous rows in dataTable4.
                if (dt != null && dt.Rows.Count > 0)
                {
                    dataTable4.Rows.Clear();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dataTable4.NewRow();
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            if (dataTable4.Columns.Contains(dt.Columns[j].ColumnName))
                            {
                                dr[dt.Columns[j].ColumnName] = dt.Rows[i][j];
                            }
                        }
                        dataTable4.Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// One checkbox switches the row filter on ultraGrid1 and ultraGrid2 together, so the two
        /// grids keep the same filter state.
        /// </summary>
        private void uCkEditorForFilter_CheckedChanged(object sender, EventArgs e)
        {
            reportCommon.SetGridRowFilter(ref this.ultraGrid1, uCkEditorForFilter.Checked);
            reportCommon.SetGridRowFilter(ref this.ultraGrid2, uCkEditorForFilter.Checked);
        }
        #endregion

        /// <summary>
        /// Opens frmSlabDetail modally for the heat in the double-clicked row, passing the base
        /// form's ob and the row's CHARGE_NO. ShowDialog blocks this form until the dialog closes.
        /// </summary>
        private void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            string charge_no = e.Row.Cells["CHARGE_NO"].Value.ToString();
            frmSlabDetail queryDialog = new frmSlabDetail();
            queryDialog.Location = CStaticMethod.GetChildWindowLocation(queryDialog.Size);
            queryDialog.StartPosition = FormStartPosition.CenterParent;
            queryDialog.ob = ob;
            queryDialog.AutoSize = true;

            queryDialog.charge_no = charge_no;

            queryDialog.ShowDialog();
        }

        /// <summary>
        /// Only the enabled state of the caster combo follows the checkbox. proc_Query decides
        /// whether to filter from cbPos.Checked, not from cbbPos.Enabled.
        /// </summary>
        private void cbPos_CheckedChanged(object sender, EventArgs e)
        {
            cbbPos.Enabled = cbPos.Checked;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the '...' literal it is formatted
        /// into. For example, O'1 becomes O''1, and null becomes an empty string.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
