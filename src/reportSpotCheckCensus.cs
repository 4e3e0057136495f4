/*
 * Builds a per-strand defect summary from spot-check records uploaded within a chosen date range.
 * Loading the form sets a default range of today to tomorrow. The Query toolbar key runs
 * proc_Query, which checks the range, asks the server query frmSpotCheck_Data1.select for matching
 * rows and seeds six fixed rows in dataTable1: five strands and a total. CalData then passes each
 * source row to CalDataWithCode, once for its strand row and once for the total row, and
 * afterwards turns the counts into percentage strings.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Core.Mes.Client.Common;
using CoreFS.CA06;
using Core.IxvoZa.Client.lgIntegrationQuery;
using Infragistics.Win.UltraWinGrid;
using System.Collections;
using Core.IxvoZa.Client.Comm;

namespace Core.IxvoZa.Client.Report
{
    public partial class reportSpotCheckCensus : frmStyleBase
    {

        public reportSpotCheckCensus()
        {
            InitializeComponent();
        }

        private void reportSpotCheckCensus_Load(object sender, EventArgs e)
        {
            //查询时间初始化
            ultraDateTimeEditor1.DateTime = DateTime.Parse(DateTime.Today.ToString("yyyy-MM-dd"));
            // Formatting to yyyy-MM-dd and parsing back drops the time, so the end is tomorrow at
            // 00:00:00; with the inclusive BETWEEN in the query, the default range covers all of
            // today.
            ultraDateTimeEditor2.DateTime = DateTime.Parse(DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"));
        }

        #region 工具栏
        /// <summary>
        /// ToolBar 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ToolbarKey"></param>
        public override void ToolBar_Click(object sender, string ToolbarKey)
        {
            // Keys not listed here are ignored.
            switch (ToolbarKey)
            {
                case "Query":
                    proc_Query(); //查询
                    break;
                case "Export":
                    try
                    {
                        // Export errors are shown in a message box and not passed on to the
                        // caller.
                        Globals.ulGridToExcel(ultraGrid1, this.Text);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }
        #endregion 工具栏

        #region 自定义方法

        /// <summary>
        /// 查询方法
        /// </summary>
        public void proc_Query()
        {
            try
            {
                string StrWhere = "";

                // Ranges longer than 60 days are refused: 1 Jan to 2 Mar in a non-leap year is 60
                // days and passes, while 1 Jan to 3 Mar is refused.
                if (ultraDateTimeEditor2.DateTime.Date.Subtract(ultraDateTimeEditor1.DateTime.Date).Days > 60)
                {
                    MessageBox.Show("查询时间不可超过2个月。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // A reversed range gives a negative day count and gets past the span check, so it
                // is caught here.
                if (ultraDateTimeEditor1.DateTime.Date > ultraDateTimeEditor2.DateTime.Date)
                {
                    MessageBox.Show("查询开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The filter below parses these strings with the 'yyyy-MM-dd HH24:mi:ss' mask, so
                // they are written in that form, whatever the regional date format.
                string beginDate = ultraDateTimeEditor1.DateTime.ToString("yyyy-MM-dd HH:mm:ss");
                string endDate = ultraDateTimeEditor2.DateTime.ToString("yyyy-MM-dd HH:mm:ss");

                // UPLOAD_DATE is compared after to_date conversion, and only rows with isvAlid =
                // '1' are counted.
                StrWhere = " where isvAlid = '1' and to_date(UPLOAD_DATE,'yyyy-MM-dd HH24:mi:ss') BETWEEN to_date('{0}','yyyy-MM-dd HH24:mi:ss') and to_date('{1}','yyyy-MM-dd HH24:mi:ss')";
                StrWhere = string.Format(StrWhere, beginDate, endDate);

                ArrayList arrList = new ArrayList();
                ArrayList arrParaList = new ArrayList();

                // arrList and arrParaList are matched by position, so the query name at index 0
                // gets the where clause at index 0; doQuery fills sourceTable with the result.
                arrList.Add("frmSpotCheck_Data1.select");
                arrParaList.Add(StrWhere);
                CoreClientParam p = new CoreClientParam();

                DataTable sourceTable = new DataTable();

                p.ServerName = "Core.IxvoZa.Server.Common.ComDBQuery";
                p.MethodName = "doQuery";
                p.ServerParams = new object[] { arrList, arrParaList };
                p.SourceDataTable = sourceTable;

                this.ExecuteQueryToDataTable(p, CoreInvokeType.InvokeMethod);
                // Old rows are cleared before the result is read, so an empty result leaves an
                // empty table, not the previous one.
                dataTable1.Rows.Clear();
                // With no source rows, the grid stays empty and the six seed rows are not added.
                if (sourceTable != null && sourceTable.Rows.Count > 0)
                {

                    // flowNo and flowName are paired by index, and the last pair is the total row
                    // that every source row is also added to.
                    string[] flowNo = new string[]{"FLOW01","FLOW02","FLOW03","FLOW04","FLOW05","FLOW00"};
                    string[] flowName = new string[] {"一流", "二流", "三流","四流","五流","合计"};
                  

                    for (int i = 0; i < flowNo.Length; i++)
                    {
                        DataRow dr = dataTable1.NewRow();
                        // Index 0 is the 类别 column that CalDataWithCode searches on; index 3 is
                        // the FLOWNO column, which here holds the strand name for display.
                        dr[0] = flowNo[i];
                        dr[3] = flowName[i];
                        dataTable1.Rows.Add(dr);
                    }

                    //给列赋值
                    CalData(sourceTable, dataTable1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void CalData(DataTable tb, DataTable tb1)
        {
            //计算
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                // The first character of the source FLOWNO chooses the strand row, so "2…" maps to
                // FLOW02; an empty FLOWNO throws here, and proc_Query catches it and shows the
                // message.
                string flow = tb.Rows[i]["FLOWNO"].ToString().Substring(0, 1);
                //循环根据流序匹配到表中
                CalDataWithCode(tb.Rows[i], "FLOW0" + flow);
                CalDataWithCode(tb.Rows[i], "FLOW00");
            }

            for (int j = 0; j < tb1.Rows.Count; j++)
            {
                // Empty cells count as 0, so a strand with no records has all = 0 and keeps blank
                // rate cells.
                int bhgCnt = Convert.ToInt32(tb1.Rows[j]["BHG_NO"].ToString() != "" ? tb1.Rows[j]["BHG_NO"].ToString() : "0");
                int all = Convert.ToInt32(tb1.Rows[j]["TJ_NO"].ToString() != "" ? tb1.Rows[j]["TJ_NO"].ToString() : "0");


                if (all != 0)
                {
                    // For example, all = 40 and bhgCnt = 3 give 37/40, which the "%" format shows
                    // as 92.50%.
                    tb1.Rows[j]["ZHGL"] = (Convert.ToDouble(all - bhgCnt) / all).ToString("##0.00%");
                }

                int crk1 = Convert.ToInt32(tb1.Rows[j]["CRK1"].ToString() != "" ? tb1.Rows[j]["CRK1"].ToString() : "0");


                if (all != 0)
                {
                    // 1 − (all − crk1)/all equals crk1/all, so 2 upper corner cracks among 40
                    // records show 5.00%; the same form is used for the other four rates below.
                    tb1.Rows[j]["SBJLFSL"] = (1 - Convert.ToDouble(all - crk1) / all).ToString("##0.00%");
                }

                int crk2 = Convert.ToInt32(tb1.Rows[j]["CRK2"].ToString() != "" ? tb1.Rows[j]["CRK2"].ToString() : "0");


                if (all != 0)
                {
                    tb1.Rows[j]["XBJLFSL"] = (1 - Convert.ToDouble(all - crk2) / all).ToString("##0.00%");
                }

                int crk3 = Convert.ToInt32(tb1.Rows[j]["CRK3"].ToString() != "" ? tb1.Rows[j]["CRK3"].ToString() : "0");


                if (all != 0)
                {
                    tb1.Rows[j]["SBHLFSL"] = (1 - Convert.ToDouble(all - crk3) / all).ToString("##0.00%");
                }

                int crk4 = Convert.ToInt32(tb1.Rows[j]["CRK4"].ToString() != "" ? tb1.Rows[j]["CRK4"].ToString() : "0");


                if (all != 0)
                {
                    tb1.Rows[j]["XBHLFSL"] = (1 - Convert.ToDouble(all - crk4) / all).ToString("##0.00%");
                }

                int crk5 = Convert.ToInt32(tb1.Rows[j]["CRK5"].ToString() != "" ? tb1.Rows[j]["CRK5"].ToString() : "0");


                if (all != 0)
                {
                    tb1.Rows[j]["QTQXFSL"] = (1 - Convert.ToDouble(all - crk5) / all).ToString("##0.00%");
                }
            }  
        }

        private void CalDataWithCode(DataRow row, string code)
        {
            // If no row has this 类别, the source row adds nothing for this code.
            DataRow dr = dataTable1.Select("类别='" + code + "'").Length == 0 ? null : dataTable1.Select("类别='" + code + "'")[0];

            if (dr != null)
            {
                // cnt stays 0 or 1, so a record with three defects adds 1 to each of those three
                // crack columns but only 1 to BHG_NO.
                int cnt = 0;
                if (row["CRK1"].ToString() != "")
                {
                    dr["CRK1"] = (dr["CRK1"].ToString() != "" ? Convert.ToInt32(dr["CRK1"].ToString()) : 0) + 1;
                    cnt = 1;
                }
                if (row["CRK2"].ToString() != "")
                {
                    dr["CRK2"] = (dr["CRK2"].ToString() != "" ? Convert.ToInt32(dr["CRK2"].ToString()) : 0) + 1;
                    cnt = 1;
                }
                if (row["CRK3"].ToString() != "")
                {
                    dr["CRK3"] = (dr["CRK3"].ToString() != "" ? Convert.ToInt32(dr["CRK3"].ToString()) : 0) + 1;
                    cnt = 1;
                }
                if (row["CRK4"].ToString() != "")
                {
                    dr["CRK4"] = (dr["CRK4"].ToString() != "" ? Convert.ToInt32(dr["CRK4"].ToString()) : 0) + 1;
                    cnt = 1;
                }
                if (row["CRK5"].ToString() != "")
                {
                    dr["CRK5"] = (dr["CRK5"].ToString() != "" ? Convert.ToInt32(dr["CRK5"].ToString()) : 0) + 1;
                    cnt = 1;
                }
                //总数都加1
                dr["BHG_NO"] = (dr["BHG_NO"].ToString() != "" ? Convert.ToInt32(dr["BHG_NO"].ToString()) : 0) + cnt;
                // TJ_NO counts every record, with or without a defect, and is the denominator for
                // all rates in CalData.
                dr["TJ_NO"] = (dr["TJ_NO"].ToString() != "" ? Convert.ToInt32(dr["TJ_NO"].ToString()) : 0) + 1;
            }
        }
        #endregion
    }
}
