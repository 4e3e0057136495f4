/*
 * Turns query results for a chosen date range into per-flow defect counts and pass rates shown in
 * the grid. The toolbar's Query key runs proc_Query. It checks the range, sends a where clause to
 * a server query, reseeds the bound dataTable1 with five flow rows and one total row, and then
 * hands the results to CalData. CalData calls CalDataWithCode for each result row, once for its
 * flow and once for the total, and then derives every rate from the counts it gathered. Export
 * sends the grid to Excel and Close shuts the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Core.Mes.Client.Common;
using Core.Mes.Client.Common ;
using Core.IxvoZa.Client.Comm;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;


namespace Core.IxvoZa.Client.Report
{
    public partial class reportOKLOWERDATE : Core.Mes.Client.Common.frmStyleBase
    {
        public reportOKLOWERDATE()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the range to today through tomorrow. Formatting and reparsing drops the time of
        /// day, so both editors hold midnight values.
        /// </summary>
        private void reportOKLOWERDATE_Load(object sender, EventArgs e)
        {
            this.ultraDateTimeEditor1.DateTime = DateTime.Parse(DateTime.Today.ToString("yyyy-MM-dd"));
            this.ultraDateTimeEditor2.DateTime = DateTime.Parse(DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"));
        }
        #region "查询"
        /// <summary>
        /// Shows a notice when the start date is later than the end date. Its return only leaves
        /// this method, so the caller decides separately whether to go on.
        /// </summary>
        private void CheckIsTheCorrectDate()
        {
            if (this.ultraDateTimeEditor1.DateTime.Date > this.ultraDateTimeEditor2.DateTime.Date)
            {
                System.Windows.Forms.MessageBox.Show("查询开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        /// <summary>
        /// Holds the where clause built by the latest proc_Query call; each query rebuilds it.
        /// </summary>
        String strWhere = "";
        private void proc_Query()
        {
            try
            {
                // The span counts whole days between the two dates, so 60 days passes and 61 is
                // rejected. For example, 1 March to 30 April is 60 days and passes.
                if (this.ultraDateTimeEditor2.DateTime.Date.Subtract(this.ultraDateTimeEditor1.DateTime.Date).Days > (2 * 30))
                {
                    System.Windows.Forms.MessageBox.Show("查询时间不可超过2个月。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else if (this.ultraDateTimeEditor1.DateTime.Date > this.ultraDateTimeEditor2.DateTime.Date)
                {
                    System.Windows.Forms.MessageBox.Show("查询开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                CheckIsTheCorrectDate();

                // Appends a start-of-day time to the first date and an end-of-day time to the
                // last, for to_date to parse with the pattern in the where clause.
                String strFromDate = this.ultraDateTimeEditor1.DateTime.ToString("yyyy-MM-dd") + "00:00:00";
                String strToDate = this.ultraDateTimeEditor2.DateTime.ToString("yyyy-MM-dd") + "23:59:59";
                strWhere = " where isvolid = '1' and creattime >= to_date('{0}','yyyy-mm-dd hh24:mi:ss') and creattime < to_date('{1}','yyyy-mm-dd hh24:mi:ss') ";
                strWhere = String.Format(strWhere, strFromDate, strToDate);
                
                string bb = "";
                // Names and values travel as parallel lists, so the query key at index 0 pairs
                // with the where clause at index 0.
                ArrayList inParaNames = new ArrayList();
                ArrayList inParamValues = new ArrayList();
                inParaNames.Add("frmLowPower_Data.select");
                inParamValues.Add(strWhere);

                CoreFS.CA06.CoreClientParam cs = new CoreFS.CA06.CoreClientParam();
                DataTable Table1 = new DataTable();
                cs.ServerName = "Core.IxvoZa.Server.Common.ComDBQuery";
                cs.MethodName = "doQuery";
                cs.ServerParams = new object[2] { inParaNames, inParamValues };
                // Table1 is passed as the target table and read afterwards, so the results are
                // expected to arrive in this same instance.
                cs.SourceDataTable = Table1;
                ExecuteQueryToDataTable(cs, CoreFS.CA06.CoreInvokeType.WebService);

                if (Table1 != null)
                {
                    // Clearing first means an empty result leaves the grid blank rather than
                    // showing the previous query's figures.
                    this.dataTable1.Rows.Clear();
                    if(Table1.Rows.Count == 0)
                        return;
                    // Each code pairs by index with a display name, and FLOW00 is the total row.
                    // The code goes into column 0 (类别, hidden in the grid) and the name into
                    // column 3 (FLOWNO). CalDataWithCode later finds rows by that code.
                    string[] flowNos = new string[] { "FLOW01", "FLOW02", "FLOW03", "FLOW04", "FLOW05" , "FLOW00"};
                    string[] flowName = new string[] { "一流", "二流", "三流", "四流", "五流" , "合计"};
                    for (int j = 0; j < flowNos.Length; j++) 
                    {
                        DataRow dr = this.dataTable1.NewRow();
                        dr[0] = flowNos[j];
                        dr[3] = flowName[j];
                        this.dataTable1.Rows.Add(dr);
                    }
                    CalData(Table1, dataTable1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

        }

        /// <summary>
        /// Works in two passes. First every result row is counted into its flow row and into the
        /// total row. Then each summary row's counts are turned into pass rates.
        /// </summary>
        private void CalData(DataTable tb , DataTable tb1) 
        {
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                // The first character of FLOWNO picks the flow, so "3…" gives FLOW03. A character
                // outside 1 to 5 matches no seeded row, so that result adds only to the total. An
                // empty FLOWNO makes Substring throw, which proc_Query's catch reports.
                string flowNo = tb.Rows[i]["FLOWNO"].ToString().Substring(0, 1);
                CalDataWithCode(tb.Rows[i], "FLOW0" + flowNo);
                CalDataWithCode(tb.Rows[i], "FLOW00");
            }
            for (int j = 0; j < tb1.Rows.Count; j++) 
            {
                // dataTable1's columns are set with no DataType, so they hold strings. Counts are
                // parsed back, with an empty cell read as 0.
                int bhgno = Convert.ToInt32(tb1.Rows[j]["BHG_NO"].ToString() != "" ? tb1.Rows[j]["BHG_NO"].ToString() : "0");
                int tjno = Convert.ToInt32(tb1.Rows[j]["TJ_NO"].ToString() != "" ? tb1.Rows[j]["TJ_NO"].ToString() : "0") ;
                if (tjno != 0)
                {
                    // Each rate is the share of counted pieces without that defect. For example,
                    // TJ_NO 40 and BHG_NO 3 give 37/40 = 0.925, shown as "92.50%". Rows with TJ_NO
                    // 0 keep empty rate cells.
                    tb1.Rows[j]["ZHGL"] = ((Convert.ToDouble(tjno - bhgno) / tjno).ToString("##0.00%"));
                }
                int Segregation = Convert.ToInt32(tb1.Rows[j]["SEGREGATION"].ToString() != "" ? tb1.Rows[j]["SEGREGATION"].ToString() : "0");
                if (tjno != 0)
                {
                    tb1.Rows[j]["PXHGL"] = ((Convert.ToDouble(tjno - Segregation) / tjno).ToString("##0.00%"));
                }
                int middle = Convert.ToInt32(tb1.Rows[j]["CRACK_MIDDLE"].ToString() != "" ? tb1.Rows[j]["CRACK_MIDDLE"].ToString() : "0");
                if (tjno != 0)
                {
                    tb1.Rows[j]["ZJLWHGL"] = ((Convert.ToDouble(tjno - middle) / tjno).ToString("##0.00%"));
                }
                int triangle = Convert.ToInt32(tb1.Rows[j]["CRACK_TRIANGLE"].ToString() != "" ? tb1.Rows[j]["CRACK_TRIANGLE"].ToString() : "0");
                if (tjno != 0)
                {
                    tb1.Rows[j]["SJQLWHGL"] = ((Convert.ToDouble(tjno - triangle) / tjno).ToString("##0.00%"));
                }
                int centreline = Convert.ToInt32(tb1.Rows[j]["CRACK_CENTRELINE"].ToString() != "" ? tb1.Rows[j]["CRACK_CENTRELINE"].ToString() : "0");
                if (tjno != 0)
                {
                    tb1.Rows[j]["ZJXLWHGL"] = ((Convert.ToDouble(tjno - centreline) / tjno).ToString("##0.00%"));
                }

                int condensation = Convert.ToInt32(tb1.Rows[j]["CONDENSATION"].ToString() != "" ? tb1.Rows[j]["CONDENSATION"].ToString() : "0");
                if (tjno != 0)
                {
                    tb1.Rows[j]["SKHGL"] = ((Convert.ToDouble(tjno - condensation) / tjno).ToString("##0.00%"));
                }

            }
        }


        /// <summary>
        /// Adds one result row to the summary row whose 类别 equals code; if no row matches, nothing
        /// changes. Every matched call adds 1 to TJ_NO, so TJ_NO counts the result rows for each
        /// flow.
        /// </summary>
        private void CalDataWithCode(DataRow row, string code) 
        {
            DataRow rows = dataTable1.Select("类别='" + code + "'").Length == 0 ? null : (dataTable1.Select("类别='" + code + "'")[0]);
            if (rows != null)
            {
                int bhgNo = 0;
                if (row["SEGREGATION"].ToString() != "")
                {
                    // C7.4 这样的数据，0.0 - 1.5的算合格数据！
                    // 偏析等级小于1.5等，均为合格！含1.5
                    string seg = row["SEGREGATION"].ToString().Substring(0, 1);// 如 C
                    if (seg == "C")
                    {
                        string segV = row["SEGREGATION"].ToString().Substring(1);
                        if (Convert.ToDouble(segV) <= 1.5)
                        {
                            //不进行任何操作！
                        }
                        else
                        {
                            rows["SEGREGATION"] = ((rows["SEGREGATION"].ToString() != "" ? Convert.ToInt32(rows["SEGREGATION"].ToString()) : 0) + 1);
                        }
                    }
                    else
                    {
                        rows["SEGREGATION"] = ((rows["SEGREGATION"].ToString() != "" ? Convert.ToInt32(rows["SEGREGATION"].ToString()) : 0) + 1);
                    }
                   
                }
                else
                {
                    rows["SEGREGATION"] = ((rows["SEGREGATION"].ToString() != "" ? Convert.ToInt32(rows["SEGREGATION"].ToString()) : 0) + 1);
                }
                // For the crack and condensation columns, any non-empty value counts as one defect
                // whatever it contains.
                if (row["CRACK_MIDDLE"].ToString() != "")
                {
                    string str = rows["CRACK_MIDDLE"].ToString();
                    rows["CRACK_MIDDLE"] = ((rows["CRACK_MIDDLE"].ToString() != "" ? Convert.ToInt32(rows["CRACK_MIDDLE"].ToString()) : 0) + 1);
                }
                if (row["CRACK_TRIANGLE"].ToString() != "")
                {
                    rows["CRACK_TRIANGLE"] = ((rows["CRACK_TRIANGLE"].ToString() != "" ? Convert.ToInt32(rows["CRACK_TRIANGLE"].ToString()) : 0) + 1);
                }
                if (row["CRACK_CENTRELINE"].ToString() != "")
                {
                    rows["CRACK_CENTRELINE"] = ((rows["CRACK_CENTRELINE"].ToString() != "" ? Convert.ToInt32(rows["CRACK_CENTRELINE"].ToString()) : 0) + 1);
                }
                if (row["CONDENSATION"].ToString() != "")
                {
                    rows["CONDENSATION"] = ((rows["CONDENSATION"].ToString() != "" ? Convert.ToInt32(rows["CONDENSATION"].ToString()) : 0) + 1);
                }
                // BHG_NO counts only rows whose LOWDATAISOK is exactly 不合格. The defect columns
                // above are counted separately, so a row can add to them without adding here.
                if (row["LOWDATAISOK"].ToString() == "不合格")
                {
                    bhgNo = 1; 
                }
                rows["BHG_NO"] = ((rows["BHG_NO"].ToString() != "" ? Convert.ToInt32(rows["BHG_NO"].ToString()) : 0) + bhgNo);
                rows["TJ_NO"] = ((rows["TJ_NO"].ToString() != "" ? Convert.ToInt32(rows["TJ_NO"].ToString()) : 0) + 1);
            }
        }


        #endregion

        /// <summary>
        /// Hands the grid and the form title to the shared Excel export; any error is shown in a
        /// message box.
        /// </summary>
        private void proc_ExportExcel()
        {
            try
            {
                Globals.ulGridToExcel(this.ultraGrid1, this.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Toolbar keys must match exactly; any other key is ignored.
        /// </summary>
        public override void ToolBar_Click(object sender, System.String ToolbarKey)
        {
            switch (ToolbarKey)
            {
                case "Query":
                    proc_Query();
                    break;
                case "Export":
                    proc_ExportExcel();
                    break;
                case "Close":
                    this.Close();
                    break;
                default:
                    break;
            }
        }
    }
}
