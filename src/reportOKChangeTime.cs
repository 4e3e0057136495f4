/*
 * Builds a pass-rate report per caster and per shift over a chosen date range and shows it in
 * ultraGrid1 through dataTable1, its data source. The Query toolbar key runs proc_Query, which
 * checks the two dates, fetches records through CommonAtomStlCcmMgt with a SQL condition, drops
 * records whose gap is over 300 seconds, adds four summary rows and passes the remaining records
 * to CalData. CalData sends each record to CalDataWithCode twice: once for its own caster row and
 * once for the CCM00 total row. That call adds to the per-shift record count and the count within
 * 120 seconds, and CalData then turns the counts into percentage strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Core.IxvoZa.Client.lgBll.lgResMgt;
using Core.IxvoZa.Client.Report;
using Core.Mes.Client.Common;
using Core.Mes.Client.Common.DataSetting;
using Core.Mes.Client.Common.DataSetting.DataElement;
using Core.IxvoZa.Client.Comm;
using Infragistics.Win.UltraWinGrid;
using Excel = Microsoft.Office.Interop.Excel;
 
namespace Core.IxvoZa.Client.Report
{
    public partial class reportOKCHANGETIME : frmStyleBase
    { 
        public reportOKCHANGETIME()
        {
            InitializeComponent();
        }

        private void reportOKCHANGETIME_Load(object sender, EventArgs e)
        { 
            // With both editors set to today, a Query with no edits covers exactly one day: from
            // today up to, but not including, tomorrow.
            ultraDateTimeEditor1.DateTime = DateTime.Today;
            ultraDateTimeEditor2.DateTime = DateTime.Today;
        }

        private void proc_Query()
        {
            try
            {
                DateTime ll_Time = ultraDateTimeEditor2.DateTime;
                ll_Time = ll_Time.Date;
                // Only whole calendar days are compared, with time of day dropped. Dates 60 days
                // apart pass and dates 61 days apart are rejected. This check runs before the
                // order check, so a reversed range always gets past it and is caught by the next
                // one.
                if (ll_Time.Subtract(ultraDateTimeEditor1.DateTime.Date).Days > 60)
                {
                    MessageBox.Show("查询时间不可超过2个月。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (ultraDateTimeEditor1.DateTime.Date > ultraDateTimeEditor2.DateTime.Date)
                {
                    MessageBox.Show("查询开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string startTime = ultraDateTimeEditor1.DateTime.ToString("yyyy-MM-dd");
                // The end date is moved one day forward so that records from the whole last
                // selected day, and none of the next, meet optdate < trunc(end).
                string endTime = ultraDateTimeEditor2.DateTime.AddDays(1).ToString("yyyy-MM-dd");
                 
                // The inner Format builds a template with {0} and {1} inside to_date calls, and
                // the outer Format fills in the two date strings. The result is a half-open range:
                // optdate from the start of startTime up to, but not including, endTime.
                string sqlCondition = string.Format(string.Format(" and a.optdate >= trunc({0})  and a.optdate < trunc({1})", "to_date('{0}','yyyy-mm-dd')", "to_date('{1}','yyyy-mm-dd')"), startTime, endTime);
                 
                // Only records whose waitmouldtime is over 15 are fetched. This filter is applied
                // on the server side, on top of the date range.
                sqlCondition +=  " and waitmouldtime > 15 ";//等模时间超过15分钟
  
                Core.Mes.Client.Common.ClientParamWithSqlConditionAndOpenBase p = new Core.Mes.Client.Common.ClientParamWithSqlConditionAndOpenBase(sqlCondition, ob);
                CommonAtomStlCcmMgt mgt = new CommonAtomStlCcmMgt();
                // The condition and ob are passed to returnDsOfCcmInfo, and the result comes back
                // as ds. If ds is null or has no tables, dataTable1 is left unchanged.
                DataSet ds = mgt.returnDsOfCcmInfo(p);
     
                if (ds != null && ds.Tables.Count > 0)
                {
                    // The old results are cleared before the row-count check. An empty result
                    // therefore leaves the grid empty instead of still showing the previous query.
                    dataTable1.Rows.Clear();
                    if (ds.Tables[0].Rows.Count == 0)
                        return;

                    DataTable table = ds.Tables[0];
                    for (int i = 0; i < table.Rows.Count; i++)
                    { 
                        DataRow row = ds.Tables[0].Rows[i];
                        // A record is kept when either time is blank. CalDataWithCode later treats
                        // that record's gap as 0 seconds, which counts as a pass.
                        if (row["planpftime"].ToString() != "" && row["baleendtime"].ToString() != "")
                        {
                            DateTime time1 = DateTime.Parse(row["planpftime"].ToString());
                            DateTime time2 = DateTime.Parse(row["baleendtime"].ToString());
                            TimeSpan span1 = time1 - time2;
                            Double secondA = span1.TotalSeconds;

                            if (secondA > 300)
                            {
                                table.Rows.Remove(row);
                                // Remove shifts the later rows down by one, so i is stepped back
                                // to look at the row that moved into this slot. table and
                                // ds.Tables[0] are the same object, so both indexes stay in step.
                                i--;
                            }
                        }
                    }

                    string[] codeArray = new string[] {"CCM01", "CCM02", "CCM03", "CCM00" };
                    string[] 类别Array = new string[] { "1#机", "2#机", "3#机", "合计" };
                    for (int i = 0; i < codeArray.Length; i++)
                    {
                        DataRow row = dataTable1.NewRow();
                        // dataTable1 has 22 columns. Count-6 is index 16, which is the hidden 类别
                        // column and receives the code. Count-1 is index 21, 铸机, which receives
                        // the label. Adding or reordering columns moves these targets.
                        row[dataTable1.Columns.Count-6] = codeArray[i];
                        row[dataTable1.Columns.Count - 1] = 类别Array[i];
                        dataTable1.Rows.Add(row);
                    }
                    CalData(table, dataTable1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            } 
        }

        private void CalData(DataTable tb, DataTable tb1) //ultraGrid1 数据赋殖函数
        {
            for (int i = 0; i < tb.Rows.Count; i++)
            { 
                string code = tb.Rows[i]["stationcode"].ToString(); //获取机号
                // The second character of stationcode picks the caster: a code whose second
                // character is 2 maps to CCM02. A stationcode shorter than two characters throws,
                // and the message box in proc_Query's catch shows the error.
                CalDataWithCode(tb.Rows[i],"CCM0"+ code.Substring(1,1));//处理对应铸机行的数据
                CalDataWithCode(tb.Rows[i], "CCM00");//处理合计数据
      
            }

            //合格率计算
            for (int i = 0; i < tb1.Rows.Count; i++)
            {
                // An empty cell counts as 0. For example, MZLS1 = 3 and TJLS1 = 4 gives 0.75,
                // which is written as "75.00%". When TJLS is 0 the rate cell stays blank, so there
                // is no division by zero.
                int MZLS1 = Convert.ToInt32(tb1.Rows[i]["MZLS1"].ToString() != "" ? tb1.Rows[i]["MZLS1"].ToString() : "0");
                int TJLS1 = Convert.ToInt32(tb1.Rows[i]["TJLS1"].ToString() != "" ? tb1.Rows[i]["TJLS1"].ToString() : "0");
                if (TJLS1 != 0)
                {
                    tb1.Rows[i]["MZL1"] = (Convert.ToDouble(MZLS1)/TJLS1).ToString("##0.00%");
                }

                int MZLS2 = Convert.ToInt32(tb1.Rows[i]["MZLS2"].ToString() != "" ? tb1.Rows[i]["MZLS2"].ToString() : "0");
                int TJLS2 = Convert.ToInt32(tb1.Rows[i]["TJLS2"].ToString() != "" ? tb1.Rows[i]["TJLS2"].ToString() : "0");
                if (TJLS2 != 0)
                {
                    tb1.Rows[i]["MZL2"] = (Convert.ToDouble(MZLS2) / TJLS2).ToString("##0.00%");
                }

                int MZLS3 = Convert.ToInt32(tb1.Rows[i]["MZLS3"].ToString() != "" ? tb1.Rows[i]["MZLS3"].ToString() : "0");
                int TJLS3 = Convert.ToInt32(tb1.Rows[i]["TJLS3"].ToString() != "" ? tb1.Rows[i]["TJLS3"].ToString() : "0");
                if (TJLS3 != 0)
                {
                    tb1.Rows[i]["MZL3"] = (Convert.ToDouble(MZLS3) / TJLS3).ToString("##0.00%");
                }

                int MZLS4 = Convert.ToInt32(tb1.Rows[i]["MZLS4"].ToString() != "" ? tb1.Rows[i]["MZLS4"].ToString() : "0");
                int TJLS4 = Convert.ToInt32(tb1.Rows[i]["TJLS4"].ToString() != "" ? tb1.Rows[i]["TJLS4"].ToString() : "0");
                if (TJLS4 != 0)
                {
                    tb1.Rows[i]["MZL4"] = (Convert.ToDouble(MZLS4) / TJLS4).ToString("##0.00%");
                }

                int MZLS5 = Convert.ToInt32(tb1.Rows[i]["MZLS5"].ToString() != "" ? tb1.Rows[i]["MZLS5"].ToString() : "0");
                int TJLS5 = Convert.ToInt32(tb1.Rows[i]["TJLS5"].ToString() != "" ? tb1.Rows[i]["TJLS5"].ToString() : "0");
                if (TJLS5 != 0)
                {
                    tb1.Rows[i]["MZL5"] = (Convert.ToDouble(MZLS5) / TJLS5).ToString("##0.00%");
                }
            }
        }


        private void CalDataWithCode(DataRow row, string code)
        {
            // code must equal a 类别 value added in proc_Query. Only the first matching row is used.
            DataRow ll_Dw = dataTable1.Select("类别='" + code + "'").Length == 0 ? null : dataTable1.Select("类别='" + code + "'")[0];
            Double secondA = 0;
            if (row["planpftime"].ToString() != "" && row["baleendtime"].ToString() != "")
            {
                DateTime time1 = DateTime.Parse(row["planpftime"].ToString());
                DateTime time2 = DateTime.Parse(row["baleendtime"].ToString());
                TimeSpan span1 = time1 - time2;
                // The gap is planpftime minus baleendtime, in seconds. For example, 90 seconds
                // counts as a pass and 180 seconds does not. Gaps over 300 seconds were already
                // removed in proc_Query. A negative gap is also at most 120, so it counts as a
                // pass.
                secondA = span1.TotalSeconds;
            }

            // The second character of shiftcode, 1 to 4, selects column group 1 to 4, which sits
            // under the 甲, 乙, 丙 and 丁 grid headers. A record with any other character there adds
            // only to group 5.
            if (row["shiftcode"].ToString().Substring(1, 1) == "1")
            {
                // TJLS always goes up by one, while MZLS goes up only when the gap is 120 seconds
                // or less. So MZLS can never be greater than TJLS.
                ll_Dw["MZLS1"] = (((ll_Dw["MZLS1"].ToString() != "") ? Convert.ToInt32(ll_Dw["MZLS1"].ToString()) : 0)
                                        + (secondA <= 120 ? 1 : 0));
                ll_Dw["TJLS1"] = (((ll_Dw["TJLS1"].ToString() != "") ? Convert.ToInt32(ll_Dw["TJLS1"].ToString()) : 0) + 1);
            }
            if (row["shiftcode"].ToString().Substring(1, 1) == "2")
            {
                ll_Dw["MZLS2"] = (((ll_Dw["MZLS2"].ToString() != "") ? Convert.ToInt32(ll_Dw["MZLS2"].ToString()) : 0)
                                        + (secondA <= 120 ? 1 : 0));
                ll_Dw["TJLS2"] = (((ll_Dw["TJLS2"].ToString() != "") ? Convert.ToInt32(ll_Dw["TJLS2"].ToString()) : 0) + 1);
            }
            if (row["shiftcode"].ToString().Substring(1, 1) == "3")
            {
                ll_Dw["MZLS3"] = (((ll_Dw["MZLS3"].ToString() != "") ? Convert.ToInt32(ll_Dw["MZLS3"].ToString()) : 0)
                                        + (secondA <= 120 ? 1 : 0));
                ll_Dw["TJLS3"] = (((ll_Dw["TJLS3"].ToString() != "") ? Convert.ToInt32(ll_Dw["TJLS3"].ToString()) : 0) + 1);
            }
            if (row["shiftcode"].ToString().Substring(1, 1) == "4")
            {
                ll_Dw["MZLS4"] = (((ll_Dw["MZLS4"].ToString() != "") ? Convert.ToInt32(ll_Dw["MZLS4"].ToString()) : 0)
                                        + (secondA <= 120 ? 1 : 0));
                ll_Dw["TJLS4"] = (((ll_Dw["TJLS4"].ToString() != "") ? Convert.ToInt32(ll_Dw["TJLS4"].ToString()) : 0) + 1);
            }

            // Group 5 collects every record passed in, whatever its shift, which makes it the
            // row's total across all shifts.
            ll_Dw["MZLS5"] = (((ll_Dw["MZLS5"]).ToString() != "") ? Convert.ToInt32(ll_Dw["MZLS5"].ToString()) : 0)
                                    + (secondA <= 120 ? 1 : 0);
            ll_Dw["TJLS5"] = (((ll_Dw["TJLS5"]).ToString() != "") ? Convert.ToInt32(ll_Dw["TJLS5"].ToString()) : 0) + 1;
        }

        public override void ToolBar_Click(object sender, string ToolbarKey)
        {
            // Any key other than Query, Export or Close does nothing.
            switch (ToolbarKey)
            {
                case "Query"://查询
                    proc_Query();
                    break;
                case "Export":
                    try
                    {
                        // The grid is exported together with the form title. Any exception from
                        // the export is shown to the user instead of escaping the handler.
                        Globals.ulGridToExcel(this.ultraGrid1, this.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }
    }
}
