/*
 * Builds a converter production daily report in a Windows Forms grid. The Query toolbar key checks
 * the date range, then fetches a heat list and per-heat BOF and RHS data through server query
 * calls. It splits these into per-converter, per-shift tables, totals them and shows 24 report
 * rows. proc_Reset and proc_Collect fill four heat-keyed Hashtables (GSL, BECURR, CPL, SHIFTCODE)
 * that the later steps read, so the heat list has to be fetched and collected before the BOF and
 * RHS data are split. proc_Calc adds each shift table into two-slot arrays: slot 0 is shown as 累计
 * and slot 1, the heats whose BECURR is "1", as 当日. The finished numbers go into a
 * select-from-dual union, which is run through the server and copied into dataTable1 for the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Core.Mes.Client.Common;  

using CoreFS.CA06;

using Infragistics.Win.UltraWinGrid;
using System.Diagnostics;

namespace Core.IxvoZa.Client.Report
{
    /// <summary>
    /// reportBOF_Daily 的摘要说明。
    /// </summary>
    public class reportBOF_Daily : frmStyleBase
    {
        #region 全局数据对象
        /// <summary>
        /// Read only by proc_Query: while it is false, each query first lets pending window
        /// messages be handled by Application.DoEvents.
        /// </summary>
        private bool bFirst = false;

        /// <summary>
        /// Maps a heat number to that heat's GSL value, rounded to three decimals. proc_Calc passes
        /// this map to every proc_UnitCalc call, so only heats found here are counted, and their
        /// values make up the 合格钢水量 sums.
        /// </summary>
        private Hashtable htAllHeatNo = null;//All Heat No
        /// <summary>
        /// Maps a heat number to its BECURR text. proc_UnitCalc reads this field directly and adds
        /// a heat to slot 1 (the 当日 columns) only when the text is exactly "1".
        /// </summary>
        private Hashtable htAllHeatNo_BeCurr = null;//All BECURR
        /// <summary>
        /// Maps a heat number to its CPL value, rounded to three decimals. proc_Collect fills it
        /// and proc_Reset clears it.
        /// </summary>
        private Hashtable htAllHeatNo_CCM = null;//All CCM No
        /// <summary>
        /// Maps a heat number to its SHIFTCODE text. It is handed to proc_SetDataTableColumnValue,
        /// together with the HEATNO and SHIFTCODE column names, before the BOF and RHS tables are
        /// split.
        /// </summary>
        private Hashtable htAllHeatNo_Shift = null;

        /// <summary>
        /// Filled through ref by proc_Distribute with code "01" or "02" and code "1" to "4". In
        /// proc_Calc the 01 tables feed the 1#转炉 rows and the 02 tables feed the 2#转炉 rows. The
        /// last digit picks the 当日_n/累计_n column pair, which the grid layout places under 甲班, 乙班,
        /// 丙班 and 丁班 in that order.
        /// </summary>
        private DataTable _BOF01_1 = null;
        private DataTable _BOF02_1 = null;
        private DataTable _BOF01_2 = null;
        private DataTable _BOF02_2 = null;
        private DataTable _BOF01_3 = null;
        private DataTable _BOF02_3 = null;
        private DataTable _BOF01_4 = null;
        private DataTable _BOF02_4 = null;

        /// <summary>
        /// Filled the same way from the RHS result. proc_Calc counts these tables into the RH炉数
        /// rows, and their material and time values go into the same total arrays as the BOF tables
        /// of the matching converter and shift.
        /// </summary>
        private DataTable _RHS01_1 = null;
        private DataTable _RHS02_1 = null;
        private DataTable _RHS01_2 = null;
        private DataTable _RHS02_2 = null;
        private DataTable _RHS01_3 = null;
        private DataTable _RHS02_3 = null;
        private DataTable _RHS01_4 = null;
        private DataTable _RHS02_4 = null;

        /// <summary>
        /// Filled by setDistributeForCcm, one table for each pair of codes "01" to "04" and "1" to
        /// "4".
        /// </summary>
        private DataTable _CCM01_1 = null;
        private DataTable _CCM02_1 = null;
        private DataTable _CCM03_1 = null;
        private DataTable _CCM04_1 = null;
        private DataTable _CCM01_2 = null;
        private DataTable _CCM02_2 = null;
        private DataTable _CCM03_2 = null;
        private DataTable _CCM04_2 = null;
        private DataTable _CCM01_3 = null;
        private DataTable _CCM02_3 = null;
        private DataTable _CCM03_3 = null;
        private DataTable _CCM04_3 = null;
        private DataTable _CCM01_4 = null;
        private DataTable _CCM02_4 = null;
        private DataTable _CCM03_4 = null;
        private DataTable _CCM04_4 = null;
        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Bound to dataSet1, so the rows proc_Calc copies into dataTable1 show here. Export writes
        /// this grid to Excel under the form title.
        /// </summary>
        private UltraGrid ultraGrid1;
        /// <summary>
        /// Start of the query range; ultraDateTimeEditor2 is the end. proc_Query derives every
        /// range string it sends from these two editors.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
        private System.Data.DataSet dataSet1;
        /// <summary>
        /// Holds the report rows. Its column names match the aliases in proc_Calc's SQL, and values
        /// are copied across by name, so renaming either side drops that column's data from the
        /// grid.
        /// </summary>
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn6;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent builds the controls and wires the Load handler, which sets the
        /// default date range.
        /// </summary>
        public reportBOF_Daily()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        #region 工具栏
        /// <summary>
        /// Called with the toolbar key. Query runs the whole report; Export passes the grid and
        /// form title to Globals.ulGridToExcel and shows any exception as a message; Close closes
        /// the form. Any other key does nothing.
        /// </summary>
        public override void ToolBar_Click(object sender, string ToolbarKey)
        {
            switch (ToolbarKey)
            {
                case "Query":
                    proc_Query();
                    break;
                case "Export":
                    // An export failure is shown to the user and does not reach the caller.
                    try { Globals.ulGridToExcel(ultraGrid1, this.Text); }
                    catch (Exception exp)
                    { MessageBox.Show(exp.Message); }
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }
        #endregion

        #region 窗口加载
        /// <summary>
        /// Applies the shared grid font setting, then sets the default range from the first of the
        /// current month to the last second of today.
        /// </summary>
        private void reportBOF_Daily_Load(object sender, System.EventArgs e)
        {
            //Initial Data Grid
            reportCommon.SetGridFontData(ref ultraGrid1, Infragistics.Win.DefaultableBoolean.False);

            //Initial Control Values
            DateTime dtNow = DateTime.Now;
            // Midnight on day 1 of the current month; on day 9, for instance, the range starts
            // eight days back.
            ultraDateTimeEditor1.DateTime = new DateTime(dtNow.Year, dtNow.Month, 1);
            // Tomorrow's midnight minus one second is 23:59:59 today, so all of today is inside
            // the range. For a run on day 9, the default span is 8 days by date, well within the
            // 60-day limit in checkConditon.
            ultraDateTimeEditor2.DateTime = DateTime.Today.AddDays(1).AddSeconds(-1);


        }
        #endregion

        #region "准备数据"
        /// <summary>
        /// Splits the heat list into sixteen tables, one for each pair of codes "01" to "04" and
        /// "1" to "4". It calls proc_Distribute with the same source table each time and writes
        /// each result into the field named after the pair.
        /// </summary>
        private void setDistributeForCcm(DataTable table)
        {
            reportAcceptabilityofElement.proc_Distribute(ref table, "01", "1", ref _CCM01_1);
            reportAcceptabilityofElement.proc_Distribute(ref table, "01", "2", ref _CCM01_2);
            reportAcceptabilityofElement.proc_Distribute(ref table, "01", "3", ref _CCM01_3);
            reportAcceptabilityofElement.proc_Distribute(ref table, "01", "4", ref _CCM01_4);
            reportAcceptabilityofElement.proc_Distribute(ref table, "02", "1", ref _CCM02_1);
            reportAcceptabilityofElement.proc_Distribute(ref table, "02", "2", ref _CCM02_2);
            reportAcceptabilityofElement.proc_Distribute(ref table, "02", "3", ref _CCM02_3);
            reportAcceptabilityofElement.proc_Distribute(ref table, "02", "4", ref _CCM02_4);
            reportAcceptabilityofElement.proc_Distribute(ref table, "03", "1", ref _CCM03_1);
            reportAcceptabilityofElement.proc_Distribute(ref table, "03", "2", ref _CCM03_2);
            reportAcceptabilityofElement.proc_Distribute(ref table, "03", "3", ref _CCM03_3);
            reportAcceptabilityofElement.proc_Distribute(ref table, "03", "4", ref _CCM03_4);
            reportAcceptabilityofElement.proc_Distribute(ref table, "04", "1", ref _CCM04_1);
            reportAcceptabilityofElement.proc_Distribute(ref table, "04", "2", ref _CCM04_2);
            reportAcceptabilityofElement.proc_Distribute(ref table, "04", "3", ref _CCM04_3);
            reportAcceptabilityofElement.proc_Distribute(ref table, "04", "4", ref _CCM04_4);
        }
        /// <summary>
        /// Passes the heat-to-shift map to proc_SetDataTableColumnValue for the HEATNO and
        /// SHIFTCODE columns, then splits the table into the eight _BOF fields. The map comes from
        /// proc_Collect, so this method has to run after the heat list is collected.
        /// </summary>
        private void setDistributeForBof(DataTable table)
        {
            // Comes before the proc_Distribute calls, which take the same table afterwards.
            reportAcceptabilityofElement.proc_SetDataTableColumnValue(ref table, "HEATNO", "SHIFTCODE", htAllHeatNo_Shift);
            
            // The first code "01" gives the converter-1 tables, one per shift code "1" to "4".
            reportAcceptabilityofElement.proc_Distribute(ref table, "01", "1", ref _BOF01_1);
            reportAcceptabilityofElement.proc_Distribute(ref table, "01", "2", ref _BOF01_2);
            reportAcceptabilityofElement.proc_Distribute(ref table, "01", "3", ref _BOF01_3);
            reportAcceptabilityofElement.proc_Distribute(ref table, "01", "4", ref _BOF01_4);

            // Code "02" fills the converter-2 tables, which feed the 2#转炉 block of the report.
            reportAcceptabilityofElement.proc_Distribute(ref table, "02", "1", ref _BOF02_1);
            reportAcceptabilityofElement.proc_Distribute(ref table, "02", "2", ref _BOF02_2);
            reportAcceptabilityofElement.proc_Distribute(ref table, "02", "3", ref _BOF02_3);
            reportAcceptabilityofElement.proc_Distribute(ref table, "02", "4", ref _BOF02_4);
        }
        /// <summary>
        /// Same steps as setDistributeForBof, writing into the eight _RHS fields instead.
        /// </summary>
        private void setDistributeForRhs(DataTable table)
        {
            reportAcceptabilityofElement.proc_SetDataTableColumnValue(ref table, "HEATNO", "SHIFTCODE", htAllHeatNo_Shift);

            reportAcceptabilityofElement.proc_Distribute(ref table, "01", "1", ref _RHS01_1);
            reportAcceptabilityofElement.proc_Distribute(ref table, "01", "2", ref _RHS01_2);
            reportAcceptabilityofElement.proc_Distribute(ref table, "01", "3", ref _RHS01_3);
            reportAcceptabilityofElement.proc_Distribute(ref table, "01", "4", ref _RHS01_4);

            reportAcceptabilityofElement.proc_Distribute(ref table, "02", "1", ref _RHS02_1);
            reportAcceptabilityofElement.proc_Distribute(ref table, "02", "2", ref _RHS02_2);
            reportAcceptabilityofElement.proc_Distribute(ref table, "02", "3", ref _RHS02_3);
            reportAcceptabilityofElement.proc_Distribute(ref table, "02", "4", ref _RHS02_4);
        }
        #endregion


        #region 检查条件
        /// <summary>
        /// Shows the message of a range over 60 days or a reversed range and returns false, so
        /// proc_Query stops there.
        /// </summary>
        private bool checkConditon()
        {
            // Only the date parts are compared, so times are ignored: a start on day 1 with an end
            // 60 days later passes, and 61 days later fails. A reversed range gives a negative day
            // count, skips this branch and is caught by the next one.
            if (ultraDateTimeEditor2.DateTime.Date.Subtract(ultraDateTimeEditor1.DateTime.Date).Days > 60)
                MessageBox.Show("查询时间不可超过2个月。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (ultraDateTimeEditor1.DateTime.Date > ultraDateTimeEditor2.DateTime.Date)
                MessageBox.Show("查询开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else return true;
            // Reached only after one of the two messages has been shown.
            return false;
        }
        #endregion

        #region 查询
        /// <summary>
        /// 數據查詢
        /// </summary>
        private void proc_Query()
        {
            // Lets pending window messages, such as repaints, be handled before the blocking
            // server calls below.
            if (bFirst == false) Application.DoEvents();

            try
            {
                #region 数据检查
                // Returns before any reset or fetch, so the grid keeps the previous result when
                // the range is rejected.
                if (!checkConditon()) return;
                #endregion

                // strDayBegin is the end editor minus one day and strDayEnd is the end editor itself.
                // All three query helpers take them as their first two arguments, as the day
                // window that goes with the range strings.
                string strDayBegin = ultraDateTimeEditor2.DateTime.AddDays(-1).ToString("yyyy-MM-dd HH:mm");
                // For an end of day 9 at 23:59, the two strings give day 8 23:59 to day 9 23:59: a
                // 24-hour window ending at the end editor's time.
                string strDayEnd = ultraDateTimeEditor2.DateTime.ToString("yyyy-MM-dd HH:mm");
                // Date-only strings of the two editors; the heat-list and BOF queries receive them
                // as their range pair.
                string strFrom = ultraDateTimeEditor1.DateTime.ToString("yyyy-MM-dd");
                string strTo = ultraDateTimeEditor2.DateTime.ToString("yyyy-MM-dd");

                // dtTemp is reused below for both ends of the widened RHS window.
                DateTime dtTemp = ultraDateTimeEditor1.DateTime;
                // Subtracting Day - 1 days moves to day 1 of the start month and keeps the time: a
                // start on day 15 becomes day 1 after AddDays(-14).
                DateTime dtStart = dtTemp.AddDays(1 - ultraDateTimeEditor1.DateTime.Day);
                // The RHS query gets a window from seven days before the start month's 1st up to
                // the 1st of the month after the end date's, in place of the From/To range.
                dtTemp = dtStart.AddDays(-7);
                string strWeekBegin = dtTemp.ToString("yyyy-MM-dd");
                // An end on day 20 first becomes day 1 of the same month, then AddMonths(1) gives
                // day 1 of the next month, so the window covers the whole end month.
                dtTemp = ultraDateTimeEditor2.DateTime.AddDays(1 - ultraDateTimeEditor2.DateTime.Day).AddMonths(1);
                string strWeekEnd = dtTemp.ToString("yyyy-MM-dd");

                #region 初始化
                // Empties the four heat maps so heats from an earlier query cannot remain.
                // proc_Collect keeps the first value it sees for each heat, so without this step
                // stale values would win.
                proc_Reset();
                #endregion

                #region 查询数据
                // The heat list has to come first, because proc_Collect builds the maps that the
                // BOF and RHS splits and proc_Calc read. strFrom and strTo are passed for both
                // range pairs the helper takes.
                DataTable dtSource = proc_GetHeatNo_All(strDayBegin, strDayEnd, strFrom, strTo
                    , strFrom, strTo);//生产炉次
                // Fills the maps from this result before dtSource is reused for the BOF table.
                proc_Collect(ref dtSource);
                // The heat list itself is also split, into the sixteen _CCM tables.
                setDistributeForCcm(dtSource);

                dtSource = proc_GetBOFInfo_CEF("STL_BOF_OPTINFO", strDayBegin, strDayEnd, strFrom, strTo);
                // Runs after proc_Collect, so the shift map is already filled when the BOF rows
                // are split.
                setDistributeForBof(dtSource);

                dtSource = proc_GetRHSInfo_CEF("STL_RHS_OPTINFO", strDayBegin, strDayEnd, strWeekBegin, strWeekEnd);
                // The RHS split uses the same shift map as the BOF split.
                setDistributeForRhs(dtSource);
                #endregion

                #region 统计
                // Runs even when a fetch returned null or no rows. Its per-shift tables are then
                // emptied (for the heat list the lookups stay empty too), so its counts come out as 0.
                proc_Calc();
                #endregion
            }
            catch (Exception exp)
            {
                // An exception thrown before proc_Calc lands here and is shown. The grid is
                // refilled only inside proc_Calc, so after such an exception it still shows the
                // previous result.
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Adds one shift table into two-slot totals. For each row whose HEATNO is a key of
        /// htSource, it adds 1 to iCalc and the heat's htSource value to dAcc in slot 0. It also
        /// adds them to slot 1 when htAllHeatNo_BeCurr holds "1" for that heat. With beBOF set, it
        /// adds the row's TSL, FGL, STL, HLL, HJL and time values to dTS, dFG, dST, dHL, dHJ and
        /// dTIME as well. The arrays are only added to, so one set can collect several tables, and
        /// a heat appearing in two rows counts twice.
        /// </summary>
        private void proc_UnitCalc(ref DataTable table, ref Hashtable htSource, ref int[] iCalc, ref decimal[] dAcc
            , bool beBOF, ref decimal[] dTS, ref decimal[] dFG, ref decimal[] dST, ref decimal[] dHL, ref decimal[] dHJ, ref decimal[] dTIME)
        {
            DataRow drMain = null;
            string strHeatNo = "";
            string strBeCurr = "";
            decimal dValue = new decimal(0.0);
            decimal dTsValue = new decimal(0.0);
            decimal dFgValue = new decimal(0.0);
            decimal dStValue = new decimal(0.0);
            decimal dHlValue = new decimal(0.0);
            decimal dHjValue = new decimal(0.0);
            decimal dTimeValue = new decimal(0.0);
            try
            {
                // An empty table or an empty heat map adds nothing and leaves the caller's arrays
                // at their earlier values.
                if (table == null || table.Rows.Count == 0) return;
                if (htSource == null || htSource.Count == 0) return;

                for (int i = 0; i < table.Rows.Count; i++)
                {
                    drMain = table.Rows[i];
                    strHeatNo = System.Convert.ToString(drMain["HEATNO"]);

                    // A heat missing from the BECURR map, or one whose value cannot be read, is
                    // treated as "0" and counts only toward slot 0.
                    if (htAllHeatNo_BeCurr.Contains(strHeatNo))
                    {
                        try { strBeCurr = System.Convert.ToString(htAllHeatNo_BeCurr[strHeatNo]); }
                        catch { strBeCurr = "0"; }
                    }
                    else strBeCurr = "0";

                    // The six values are read before the heat-map check and are used only if the
                    // heat matches below.
                    if (beBOF)
                    {
                        try
                        {
                            // Convert.ToDecimal throws on a DBNull or non-numeric cell, which
                            // sends the row to the catch below.
                            dTsValue = System.Convert.ToDecimal(drMain["TSL"]);
                            dFgValue = System.Convert.ToDecimal(drMain["FGL"]);
                            dStValue = System.Convert.ToDecimal(drMain["STL"]);
                            dHlValue = System.Convert.ToDecimal(drMain["HLL"]);
                            dHjValue = System.Convert.ToDecimal(drMain["HJL"]);
                            dTimeValue = System.Convert.ToDecimal(drMain["time"]);
                        }
                        catch
                        {
                            // One unreadable column zeroes all six values for this row, including
                            // any read before it. The heat is still counted and its htSource value
                            // is still added.
                            dTsValue = 0.0m;
                            dFgValue = 0.0m;
                            dStValue = 0.0m;
                            dHlValue = 0.0m;
                            dHjValue = 0.0m; 
                            dTimeValue = 0.0m;
                        }
                    }
                    try
                    {
                        // Rows whose heat is not in htSource add nothing at all, so heats outside
                        // the heat list stay out of every count and sum.
                        if (htSource.Contains(strHeatNo))
                        {
                            // An htSource value that cannot become a decimal adds 0, but the heat
                            // is still counted.
                            try { dValue = System.Convert.ToDecimal(htSource[strHeatNo]); }
                            catch { dValue = 0.0m; }

                            // Slot 0 takes every matched row; proc_Calc shows it in the 累计
                            // columns.
                            iCalc[0] += 1;
                            dAcc[0] += dValue;

                            if (beBOF)
                            {
                                // Material and time values follow the same slot rule as the count:
                                // every matched row goes into slot 0.
                                dTS[0] += dTsValue;
                                dFG[0] += dFgValue;
                                dST[0] += dStValue;
                                dHL[0] += dHlValue;
                                dHJ[0] += dHjValue;
                                dTIME[0] += dTimeValue;
                            }

                            // An exact text compare: only "1" puts the row into slot 1, the 当日
                            // columns. For example, three matched rows with BECURR "1", "0" and
                            // "1" give iCalc {3, 2}.
                            if (strBeCurr.Equals("1"))
                            {
                                iCalc[1] += 1;
                                dAcc[1] += dValue;
                                if (beBOF)
                                {
                                    dTS[1] += dTsValue;
                                    dFG[1] += dFgValue;
                                    dST[1] += dStValue;
                                    dHL[1] += dHlValue;
                                    dHJ[1] += dHjValue;
                                    dTIME[1] += dTimeValue;
                                }
                            }
                        }
                    }
                    catch (Exception exp)
                    { System.Diagnostics.Debug.WriteLine(exp.Message); }
                }
            }
            catch (Exception exp)
            { System.Diagnostics.Debug.WriteLine(exp.Message); }
        }
        /// <summary>
        /// Sums the values in order; proc_Calc uses it to add the four shift counts into the total
        /// column _5.
        /// </summary>
        private int proc_Addition(int[] iValue)
        {
            int resValue = 0;
            try
            {
                for (int i = 0; i < iValue.Length; i++)
                {
                    try { resValue += iValue[i]; }
                    catch (Exception exp)
                    { System.Diagnostics.Debug.WriteLine(exp.Message); }
                }
            }
            catch (Exception exp)
            { System.Diagnostics.Debug.WriteLine(exp.Message); }
            return resValue;
        }
        /// <summary>
        /// Sums the four shift values and rounds the sum to two decimals with Math.Round's default
        /// to-even rule, so 0.125 becomes 0.12 and 0.135 becomes 0.14. The total column is built
        /// from these rounded sums, while the shift columns use unrounded values.
        /// </summary>
        private decimal proc_Addition(decimal[] dValue)
        {
            decimal resValue = 0.0m;
            try
            {
                for (int i = 0; i < dValue.Length; i++)
                {
                    try { resValue += dValue[i]; }
                    catch (Exception exp)
                    { System.Diagnostics.Debug.WriteLine(exp.Message); }
                }
            }
            catch (Exception exp)
            { System.Diagnostics.Debug.WriteLine(exp.Message); }
            return Math.Round(resValue, 2);
        }
        /// <summary>
        /// Plain integer text for the count cells.
        /// </summary>
        private string proc_ToString(int iValue)
        {
            return iValue.ToString();
        }
        /// <summary>
        /// Two decimals with at least one integer digit, using the current culture's decimal
        /// separator: 3.456 shows as "3.46" and 0.5 as "0.50".
        /// </summary>
        private string proc_ToString(decimal dValue)
        {
            return dValue.ToString("##########0.00");
        }
        /// <summary>
        /// Returns dSon / iParent as text with two decimals, or an empty cell when iParent is 0 or
        /// less. proc_Calc calls it with 480 for a shift and 1440 for the day total, e.g. 360
        /// minutes gives 36000 / 480 = "75.00". If the division throws, resValue stays 0 and "0.00"
        /// is returned.
        /// </summary>
        private string proc_Division(int iParent, decimal dSon)
        {
            decimal resValue = 0.0m;
            try
            {
                if (iParent <= 0) return "";
                resValue = dSon / System.Convert.ToDecimal(iParent);
            }
            catch (Exception exp)
            { System.Diagnostics.Debug.WriteLine(exp.Message); }
            // The format pads to two decimals, e.g. a result of 50 shows as "50.00".
            return resValue.ToString("#######0.00");
        }
        /// <summary>
        /// Returns dSon / dParent with the same rules. A divisor of zero or less shows as an empty
        /// cell.
        /// </summary>
        private string proc_Division(decimal dParent, decimal dSon)
        {
            decimal resValue = 0.0m;
            try
            {
                if (dParent <= 0.0m) return "";
                // Used for 吹损 and 钢铁料消耗, whose divisors are sums of the material totals or of GSL.
                resValue = dSon / dParent;
            }
            catch (Exception exp)
            { System.Diagnostics.Debug.WriteLine(exp.Message); }
            return resValue.ToString("#######0.00");
        }
        /// <summary>
        /// Turns the sixteen BOF and RHS shift tables into the 24 report rows and shows them. Each
        /// two-slot array holds the 累计 value in slot 0 and the 当日 value in slot 1. Names ending in
        /// A, C, E and G belong to shift tables 1 to 4 and feed columns _1 to _4, and 01 and 02
        /// pick the converter. The four-shift sums, J for slot 1 and plain for slot 0, feed column
        /// _5. The rows are sent as a select-from-dual union through the server and then copied
        /// into dataTable1.
        /// </summary>
        private void proc_Calc()
        {
            // Counts and GSL sums for converter 1, one array per shift. The decimal groups below
            // collect the material and time totals, named after the row they end up in: TLL 铁水量,
            // WGL 废钢量, HLL 回炉铁水量, HJL 合金量 and Time 作业时间. ZGRL appears only in the derived rows.
            int[] iNbla01 = new int[] { 0, 0 };;
            int[] iNblc01 = new int[] { 0, 0 };
            int[] iNble01 = new int[] { 0, 0 };
            int[] iNblg01 = new int[] { 0, 0 };
            decimal[] dKgla01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dKglc01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dKgle01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dKglg01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dHLLA01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dHLLC01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dHLLE01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dHLLG01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dZGRLA01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dZGRLC01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dZGRLE01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dZGRLG01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dWGLA01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dWGLC01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dWGLE01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dWGLG01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dTLLA01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dTLLC01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dTLLE01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dTLLG01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dHJLA01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dHJLC01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dHJLE01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dHJLG01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dTimeLA01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dTimeLC01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dTimeLE01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dTimeLG01 = new decimal[] { 0.0m, 0.0m };

            int[] iNbla02 = new int[] { 0, 0 }; ;
            int[] iNblc02 = new int[] { 0, 0 };
            int[] iNble02 = new int[] { 0, 0 };
            int[] iNblg02 = new int[] { 0, 0 };
            decimal[] dKgla02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dKglc02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dKgle02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dKglg02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dHLLA02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dHLLC02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dHLLE02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dHLLG02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dZGRLA02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dZGRLC02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dZGRLE02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dZGRLG02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dWGLA02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dWGLC02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dWGLE02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dWGLG02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dTLLA02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dTLLC02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dTLLE02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dTLLG02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dHJLA02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dHJLC02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dHJLE02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dHJLG02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dTimeLA02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dTimeLC02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dTimeLE02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dTimeLG02 = new decimal[] { 0.0m, 0.0m };

            // Separate counts and GSL sums for the RHS tables, which make the RH炉数 rows.
            int[] iNbdha01 = new int[] { 0, 0 };
            int[] iNbdhc01 = new int[] { 0, 0 };
            int[] iNbdhe01 = new int[] { 0, 0 };
            int[] iNbdhg01 = new int[] { 0, 0 };
            int[] iNbdha02 = new int[] { 0, 0 };
            int[] iNbdhc02 = new int[] { 0, 0 };
            int[] iNbdhe02 = new int[] { 0, 0 };
            int[] iNbdhg02 = new int[] { 0, 0 };

            decimal[] dKgdha01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dKgdhc01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dKgdhe01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dKgdhg01 = new decimal[] { 0.0m, 0.0m };
            decimal[] dKgdha02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dKgdhc02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dKgdhe02 = new decimal[] { 0.0m, 0.0m };
            decimal[] dKgdhg02 = new decimal[] { 0.0m, 0.0m };

            try
            {
                // By proc_UnitCalc's argument order, TSL goes to the TLL arrays, FGL to WGL, STL
                // to ZGRL, HLL to HLL, HJL to HJL and time to Time.
                proc_UnitCalc(ref _BOF01_1, ref htAllHeatNo, ref iNbla01, ref dKgla01
                    , true, ref dTLLA01, ref dWGLA01, ref dZGRLA01, ref dHLLA01, ref dHJLA01, ref dTimeLA01);
                proc_UnitCalc(ref _BOF01_2, ref htAllHeatNo, ref iNblc01, ref dKglc01
                    , true, ref dTLLC01, ref dWGLC01, ref dZGRLC01, ref dHLLC01, ref dHJLC01, ref dTimeLC01);
                proc_UnitCalc(ref _BOF01_3, ref htAllHeatNo, ref iNble01, ref dKgle01
                    , true, ref dTLLE01, ref dWGLE01, ref dZGRLE01, ref dHLLE01, ref dHJLE01, ref dTimeLE01);
                proc_UnitCalc(ref _BOF01_4, ref htAllHeatNo, ref iNblg01, ref dKglg01
                    , true, ref dTLLG01, ref dWGLG01, ref dZGRLG01, ref dHLLG01, ref dHJLG01, ref dTimeLG01);

                proc_UnitCalc(ref _BOF02_1, ref htAllHeatNo, ref iNbla02, ref dKgla02
                    , true, ref dTLLA02, ref dWGLA02, ref dZGRLA02, ref dHLLA02, ref dHJLA02, ref dTimeLA02);
                proc_UnitCalc(ref _BOF02_2, ref htAllHeatNo, ref iNblc02, ref dKglc02
                    , true, ref dTLLC02, ref dWGLC02, ref dZGRLC02, ref dHLLC02, ref dHJLC02, ref dTimeLC02);
                proc_UnitCalc(ref _BOF02_3, ref htAllHeatNo, ref iNble02, ref dKgle02
                    , true, ref dTLLE02, ref dWGLE02, ref dZGRLE02, ref dHLLE02, ref dHJLE02, ref dTimeLE02);
                proc_UnitCalc(ref _BOF02_4, ref htAllHeatNo, ref iNblg02, ref dKglg02
                    , true, ref dTLLG02, ref dWGLG02, ref dZGRLG02, ref dHLLG02, ref dHJLG02, ref dTimeLG02);

                // The RHS calls reuse the material and time arrays of the same converter and
                // shift, so those totals include RHS rows as well as BOF rows. Only the counts and
                // GSL sums get their own arrays here.
                proc_UnitCalc(ref _RHS01_1, ref htAllHeatNo, ref iNbdha01, ref dKgdha01
                    , true, ref dTLLA01, ref dWGLA01, ref dZGRLA01, ref dHLLA01, ref dHJLA01, ref dTimeLA01);
                proc_UnitCalc(ref _RHS01_2, ref htAllHeatNo, ref iNbdhc01, ref dKgdhc01
                    , true, ref dTLLC01, ref dWGLC01, ref dZGRLC01, ref dHLLC01, ref dHJLC01, ref dTimeLC01);
                proc_UnitCalc(ref _RHS01_3, ref htAllHeatNo, ref iNbdhe01, ref dKgdhe01
                    , true, ref dTLLE01, ref dWGLE01, ref dZGRLE01, ref dHLLE01, ref dHJLE01, ref dTimeLE01);
                proc_UnitCalc(ref _RHS01_4, ref htAllHeatNo, ref iNbdhg01, ref dKgdhg01
                    , true, ref dTLLG01, ref dWGLG01, ref dZGRLG01, ref dHLLG01, ref dHJLG01, ref dTimeLG01);

                proc_UnitCalc(ref _RHS02_1, ref htAllHeatNo, ref iNbdha02, ref dKgdha02
                    , true, ref dTLLA02, ref dWGLA02, ref dZGRLA02, ref dHLLA02, ref dHJLA02, ref dTimeLA02);
                proc_UnitCalc(ref _RHS02_2, ref htAllHeatNo, ref iNbdhc02, ref dKgdhc02
                    , true, ref dTLLC02, ref dWGLC02, ref dZGRLC02, ref dHLLC02, ref dHJLC02, ref dTimeLC02);
                proc_UnitCalc(ref _RHS02_3, ref htAllHeatNo, ref iNbdhe02, ref dKgdhe02
                    , true, ref dTLLE02, ref dWGLE02, ref dZGRLE02, ref dHLLE02, ref dHJLE02, ref dTimeLE02);
                proc_UnitCalc(ref _RHS02_4, ref htAllHeatNo, ref iNbdhg02, ref dKgdhg02
                    , true, ref dTLLG02, ref dWGLG02, ref dZGRLG02, ref dHLLG02, ref dHJLG02, ref dTimeLG02);

                // Column _5 totals: slot 1 of the four shifts gives the J (当日) sum and slot 0 the
                // plain (累计) sum, each rounded to two decimals by proc_Addition.
                decimal dTLL1J = proc_Addition(new decimal[] { dTLLA01[1], dTLLC01[1], dTLLE01[1], dTLLG01[1] });
                decimal dTLL1 = proc_Addition(new decimal[] { dTLLA01[0], dTLLC01[0], dTLLE01[0], dTLLG01[0] });
                decimal dTLL2J = proc_Addition(new decimal[] { dTLLA02[1], dTLLC02[1], dTLLE02[1], dTLLG02[1] });
                decimal dTLL2 = proc_Addition(new decimal[] { dTLLA02[0], dTLLC02[0], dTLLE02[0], dTLLG02[0] });

                decimal dWGL1J = proc_Addition(new decimal[] { dWGLA01[1], dWGLC01[1], dWGLE01[1], dWGLG01[1] });
                decimal dWGL1 = proc_Addition(new decimal[] { dWGLA01[0], dWGLC01[0], dWGLE01[0], dWGLG01[0] });
                decimal dWGL2J = proc_Addition(new decimal[] { dWGLA02[1], dWGLC02[1], dWGLE02[1], dWGLG02[1] });
                decimal dWGL2 = proc_Addition(new decimal[] { dWGLA02[0], dWGLC02[0], dWGLE02[0], dWGLG02[0] });

                decimal dZGRL1J = proc_Addition(new decimal[] { dZGRLA01[1], dZGRLC01[1], dZGRLE01[1], dZGRLG01[1] });
                decimal dZGRL1 = proc_Addition(new decimal[] { dZGRLA01[0], dZGRLC01[0], dZGRLE01[0], dZGRLG01[0] });
                decimal dZGRL2J = proc_Addition(new decimal[] { dZGRLA02[1], dZGRLC02[1], dZGRLE02[1], dZGRLG02[1] });
                decimal dZGRL2 = proc_Addition(new decimal[] { dZGRLA02[0], dZGRLC02[0], dZGRLE02[0], dZGRLG02[0] });

                decimal dHLL1J = proc_Addition(new decimal[] { dHLLA01[1], dHLLC01[1], dHLLE01[1], dHLLG01[1] });
                decimal dHLL1 = proc_Addition(new decimal[] { dHLLA01[0], dHLLC01[0], dHLLE01[0], dHLLG01[0] });
                decimal dHLL2J = proc_Addition(new decimal[] { dHLLA02[1], dHLLC02[1], dHLLE02[1], dHLLG02[1] });
                decimal dHLL2 = proc_Addition(new decimal[] { dHLLA02[0], dHLLC02[0], dHLLE02[0], dHLLG02[0] });

                decimal dHJL1J = proc_Addition(new decimal[] { dHJLA01[1], dHJLC01[1], dHJLE01[1], dHJLG01[1] });
                decimal dHJL1 = proc_Addition(new decimal[] { dHJLA01[0], dHJLC01[0], dHJLE01[0], dHJLG01[0] });
                decimal dHJL2J = proc_Addition(new decimal[] { dHJLA02[1], dHJLC02[1], dHJLE02[1], dHJLG02[1] });
                decimal dHJL2 = proc_Addition(new decimal[] { dHJLA02[0], dHJLC02[0], dHJLE02[0], dHJLG02[0] });

                decimal dTimeL1J = proc_Addition(new decimal[] { dTimeLA01[1], dTimeLC01[1], dTimeLE01[1], dTimeLG01[1] });
                decimal dTimeL1 = proc_Addition(new decimal[] { dTimeLA01[0], dTimeLC01[0], dTimeLE01[0], dTimeLG01[0] });
                decimal dTimeL2J = proc_Addition(new decimal[] { dTimeLA02[1], dTimeLC02[1], dTimeLE02[1], dTimeLG02[1] });
                decimal dTimeL2 = proc_Addition(new decimal[] { dTimeLA02[0], dTimeLC02[0], dTimeLE02[0], dTimeLG02[0] });

                // The count totals come out as exact integers, while the GSL totals beside them
                // are rounded.
                int iNbla1J = proc_Addition(new int[] { iNbla01[1], iNblc01[1], iNble01[1], iNblg01[1] });
                int iNbla1 = proc_Addition(new int[] { iNbla01[0], iNblc01[0], iNble01[0], iNblg01[0] });
                decimal dKgla1J = proc_Addition(new decimal[] {dKgla01[1], dKglc01[1], dKgle01[1], dKglg01[1] });
                decimal dKgla1 = proc_Addition(new decimal[] { dKgla01[0], dKglc01[0], dKgle01[0], dKglg01[0] });
                int iNbla2J = proc_Addition(new int[] { iNbla02[1], iNblc02[1], iNble02[1], iNblg02[1] });
                int iNbla2 = proc_Addition(new int[] { iNbla02[0], iNblc02[0], iNble02[0], iNblg02[0] });
                decimal dKgla2J = proc_Addition(new decimal[] { dKgla02[1], dKglc02[1], dKgle02[1], dKglg02[1] });
                decimal dKgla2 = proc_Addition(new decimal[] { dKgla02[0], dKglc02[0], dKgle02[0], dKglg02[0] });

                // RH炉数 totals are built the same way from the RHS count arrays.
                int iNbdh1J = proc_Addition(new int[] { iNbdha01[1], iNbdhc01[1], iNbdhe01[1], iNbdhg01[1] });
                int iNbdh1 = proc_Addition(new int[] { iNbdha01[0], iNbdhc01[0], iNbdhe01[0], iNbdhg01[0] });
                decimal dKgdh1J = proc_Addition(new decimal[] { dKgdha01[1], dKgdhc01[1], dKgdhe01[1], dKgdhg01[1] });
                decimal dKgdh1 = proc_Addition(new decimal[] { dKgdha01[0], dKgdhc01[0], dKgdhe01[0], dKgdhg01[0] });
                int iNbdh2J = proc_Addition(new int[] { iNbdha02[1], iNbdhc02[1], iNbdhe02[1], iNbdhg02[1] });
                int iNbdh2 = proc_Addition(new int[] { iNbdha02[0], iNbdhc02[0], iNbdhe02[0], iNbdhg02[0] });
                decimal dKgdh2J = proc_Addition(new decimal[] { dKgdha02[1], dKgdhc02[1], dKgdhe02[1], dKgdhg02[1] });
                decimal dKgdh2 = proc_Addition(new decimal[] { dKgdha02[0], dKgdhc02[0], dKgdhe02[0], dKgdhg02[0] });

                // Takes the server's error after the query, which the failure branch below shows.
                string str_Error = "";
                // Each select below yields one report row from literal values taken from dual, the
                // database's one-row table. union would drop duplicate rows, but the ID column
                // makes every row distinct, and order by ID fixes the display order of all 24
                // rows.
                string strSql = "";
                #region 生成统计语句
                // Derived rows: 吹损 is (TLL + ZGRL + WGL - GSL) * 100 / (TLL + ZGRL + WGL). For
                // example, 100 + 5 + 20 = 125 with GSL 112.5 gives 12.5 * 100 / 125 = "10.00".
                // 钢铁料消耗 is (TLL + ZGRL + WGL) * 1000 / GSL, here 125000 / 112.5 = "1111.11". 作业率
                // is time * 100 over 480 minutes per shift, or over 1440 for the day total. A zero
                // divisor leaves the cell empty.
                strSql = "select '1#转炉' 项目_1, '生产炉数' 项目_2, '炉' 单位, 1 ID, '" + proc_ToString(iNbla01[1]) + "' 当日_1, '"
                    + proc_ToString(iNbla01[0]) + "' 累计_1, '"
                    + proc_ToString(iNblc01[1]) + "' 当日_2, '" + proc_ToString(iNblc01[0]) + "' 累计_2, '"
                    + proc_ToString(iNble01[1]) + "' 当日_3, '" + proc_ToString(iNble01[0]) + "' 累计_3, '"
                    + proc_ToString(iNblg01[1]) + "' 当日_4, '" + proc_ToString(iNblg01[0]) + "' 累计_4, '"
                    + proc_ToString(iNbla1J) + "' 当日_5, '" + proc_ToString(iNbla1) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, 'CAS直上炉数' 项目_2, '炉' 单位, 2 ID, '" + proc_ToString(iNbla01[1]) + "' 当日_1, '"
                    + proc_ToString(iNbla01[0]) + "' 累计_1, '"
                    + proc_ToString(iNblc01[1]) + "' 当日_2, '" + proc_ToString(iNblc01[0]) + "' 累计_2, '"
                    + proc_ToString(iNble01[1]) + "' 当日_3, '" + proc_ToString(iNble01[0]) + "' 累计_3, '"
                    + proc_ToString(iNblg01[1]) + "' 当日_4, '" + proc_ToString(iNblg01[0]) + "' 累计_4, '"
                    + proc_ToString(iNbla1J) + "' 当日_5, '" + proc_ToString(iNbla1) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, 'RH炉数' 项目_2, '炉' 单位, 3 ID, '" + proc_ToString(iNbdha01[1]) + "' 当日_1, '"
                    + proc_ToString(iNbdha01[0]) + "' 累计_1, '"
                    + proc_ToString(iNbdhc01[1]) + "' 当日_2, '" + proc_ToString(iNbdhc01[0]) + "' 累计_2, '"
                    + proc_ToString(iNbdhe01[1]) + "' 当日_3, '" + proc_ToString(iNbdhe01[0]) + "' 累计_3, '"
                    + proc_ToString(iNbdhg01[1]) + "' 当日_4, '" + proc_ToString(iNbdhg01[0]) + "' 累计_4, '"
                    + proc_ToString(iNbdh1J) + "' 当日_5, '" + proc_ToString(iNbdh1) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, '铁水量' 项目_2, 'T' 单位, 4 ID, '" + proc_ToString(dTLLA01[1]) + "' 当日_1, '"
                    + proc_ToString(dTLLA01[0]) + "' 累计_1, '"
                    + proc_ToString(dTLLC01[1]) + "' 当日_2, '" + proc_ToString(dTLLC01[0]) + "' 累计_2, '"
                    + proc_ToString(dTLLE01[1]) + "' 当日_3, '" + proc_ToString(dTLLE01[0]) + "' 累计_3, '"
                    + proc_ToString(dTLLG01[1]) + "' 当日_4, '" + proc_ToString(dTLLG01[0]) + "' 累计_4, '"
                    + proc_ToString(dTLL1J) + "' 当日_5, '" + proc_ToString(dTLL1) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, '回炉铁水量' 项目_2, 'T' 单位, 5 ID, '" + proc_ToString(dHLLA01[1]) + "' 当日_1, '"
                    + proc_ToString(dHLLA01[0]) + "' 累计_1, '"
                    + proc_ToString(dHLLC01[1]) + "' 当日_2, '" + proc_ToString(dHLLC01[0]) + "' 累计_2, '"
                    + proc_ToString(dHLLE01[1]) + "' 当日_3, '" + proc_ToString(dHLLE01[0]) + "' 累计_3, '"
                    + proc_ToString(dHLLG01[1]) + "' 当日_4, '" + proc_ToString(dHLLG01[0]) + "' 累计_4, '"
                    + proc_ToString(dHLL1J) + "' 当日_5, '" + proc_ToString(dHLL1) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, '废钢量' 项目_2, 'T' 单位, 6 ID, '" + proc_ToString(dWGLA01[1]) + "' 当日_1, '"
                    + proc_ToString(dWGLA01[0]) + "' 累计_1, '"
                    + proc_ToString(dWGLC01[1]) + "' 当日_2, '" + proc_ToString(dWGLC01[0]) + "' 累计_2, '"
                    + proc_ToString(dWGLE01[1]) + "' 当日_3, '" + proc_ToString(dWGLE01[0]) + "' 累计_3, '"
                    + proc_ToString(dWGLG01[1]) + "' 当日_4, '" + proc_ToString(dWGLG01[0]) + "' 累计_4, '"
                    + proc_ToString(dWGL1J) + "' 当日_5, '" + proc_ToString(dWGL1) + "' 累计_5 "
                    + "from dual" 
                    + " union "
                    + "select '' 项目_1, '合金量' 项目_2, 'T' 单位, 7 ID, '" + proc_ToString(dHJLA01[1]) + "' 当日_1, '"
                    + proc_ToString(dHJLA01[0]) + "' 累计_1, '"
                    + proc_ToString(dHJLC01[1]) + "' 当日_2, '" + proc_ToString(dHJLC01[0]) + "' 累计_2, '"
                    + proc_ToString(dHJLE01[1]) + "' 当日_3, '" + proc_ToString(dHJLE01[0]) + "' 累计_3, '"
                    + proc_ToString(dHJLG01[1]) + "' 当日_4, '" + proc_ToString(dHJLG01[0]) + "' 累计_4, '"
                    + proc_ToString(dHJL1J) + "' 当日_5, '" + proc_ToString(dHJL1) + "' 累计_5 "
                    + "from dual" 
                    + " union "
                    + "select '' 项目_1, '合格钢水量' 项目_2, 'T' 单位, 8 ID, '" + proc_ToString(dKgla01[1]) + "' 当日_1, '"
                    + proc_ToString(dKgla01[0]) + "' 累计_1, '"
                    + proc_ToString(dKglc01[1]) + "' 当日_2, '" + proc_ToString(dKglc01[0]) + "' 累计_2, '"
                    + proc_ToString(dKgle01[1]) + "' 当日_3, '" + proc_ToString(dKgle01[0]) + "' 累计_3, '"
                    + proc_ToString(dKglg01[1]) + "' 当日_4, '" + proc_ToString(dKglg01[0]) + "' 累计_4, '"
                    + proc_ToString(dKgla1J) + "' 当日_5, '" + proc_ToString(dKgla1) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, '吹损' 项目_2, '%' 单位, 9 ID, '"
                    + proc_Division((dTLLA01[1] + dZGRLA01[1] + dWGLA01[1]), (dTLLA01[1] + dZGRLA01[1] + dWGLA01[1] - dKgla01[1]) * 100) + "' 当日_1, '"
                    + proc_Division((dTLLA01[0] + dZGRLA01[0] + dWGLA01[0]), (dTLLA01[0] + dZGRLA01[0] + dWGLA01[0] - dKgla01[0]) * 100) + "' 累计_1, '"
                    + proc_Division((dTLLC01[1] + dZGRLC01[1] + dWGLC01[1]), (dTLLC01[1] + dZGRLC01[1] + dWGLC01[1] - dKglc01[1]) * 100) + "' 当日_2, '"
                    + proc_Division((dTLLC01[0] + dZGRLC01[0] + dWGLC01[0]), (dTLLC01[0] + dZGRLC01[0] + dWGLC01[0] - dKglc01[0]) * 100) + "' 累计_2, '"
                    + proc_Division((dTLLE01[1] + dZGRLE01[1] + dWGLE01[1]), (dTLLE01[1] + dZGRLE01[1] + dWGLE01[1] - dKgle01[1]) * 100) + "' 当日_3, '"
                    + proc_Division((dTLLE01[0] + dZGRLE01[0] + dWGLE01[0]), (dTLLE01[0] + dZGRLE01[0] + dWGLE01[0] - dKgle01[0]) * 100) + "' 累计_3, '"
                    + proc_Division((dTLLG01[1] + dZGRLG01[1] + dWGLG01[1]), (dTLLG01[1] + dZGRLG01[1] + dWGLG01[1] - dKglg01[1]) * 100) + "' 当日_4, '"
                    + proc_Division((dTLLG01[0] + dZGRLG01[0] + dWGLG01[0]), (dTLLG01[0] + dZGRLG01[0] + dWGLG01[0] - dKglg01[0]) * 100) + "' 累计_4, '"
                    + proc_Division((dTLL1J + dZGRL1J + dWGL1J), (dTLL1J + dZGRL1J + dWGL1J - dKgla1J) * 100) + "' 当日_5, '"
                    + proc_Division((dTLL1 + dZGRL1 + dWGL1), (dTLL1 + dZGRL1 + dWGL1 - dKgla1) * 100) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, '钢铁料消耗' 项目_2, 'kg/t' 单位, 10 ID, '"
                    + proc_Division(dKgla01[1], (dTLLA01[1] + dZGRLA01[1] + dWGLA01[1]) * 1000) + "' 当日_1, '"
                    + proc_Division(dKgla01[0], (dTLLA01[0] + dZGRLA01[0] + dWGLA01[0]) * 1000) + "' 累计_1, '"
                    + proc_Division(dKglc01[1], (dTLLC01[1] + dZGRLC01[1] + dWGLC01[1]) * 1000) + "' 当日_2, '"
                    + proc_Division(dKglc01[0], (dTLLC01[0] + dZGRLC01[0] + dWGLC01[0]) * 1000) + "' 累计_2, '"
                    + proc_Division(dKgle01[1], (dTLLE01[1] + dZGRLE01[1] + dWGLE01[1]) * 1000) + "' 当日_3, '"
                    + proc_Division(dKgle01[0], (dTLLE01[0] + dZGRLE01[0] + dWGLE01[0]) * 1000) + "' 累计_3, '"
                    + proc_Division(dKglg01[1], (dTLLG01[1] + dZGRLG01[1] + dWGLG01[1]) * 1000) + "' 当日_4, '"
                    + proc_Division(dKglg01[0], (dTLLG01[0] + dZGRLG01[0] + dWGLG01[0]) * 1000) + "' 累计_4, '"
                    + proc_Division(dKgla1J, (dTLL1J + dZGRL1J + dWGL1J) * 1000) + "' 当日_5, '"
                    + proc_Division(dKgla1, (dTLL1 + dZGRL1 + dWGL1) * 1000) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, '作业时间' 项目_2, 'min' 单位, 11 ID, '" + proc_ToString(dTimeLA01[1]) + "' 当日_1, '"
                    + proc_ToString(dTimeLA01[0]) + "' 累计_1, '"
                    + proc_ToString(dTimeLC01[1]) + "' 当日_2, '" + proc_ToString(dTimeLC01[0]) + "' 累计_2, '"
                    + proc_ToString(dTimeLE01[1]) + "' 当日_3, '" + proc_ToString(dTimeLE01[0]) + "' 累计_3, '"
                    + proc_ToString(dTimeLG01[1]) + "' 当日_4, '" + proc_ToString(dTimeLG01[0]) + "' 累计_4, '"
                    + proc_ToString(dTimeL1J) + "' 当日_5, '" + proc_ToString(dTimeL1) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, '作业率' 项目_2, '%' 单位, 12 ID, '"
                    + proc_Division(480, dTimeLA01[1] * 100) + "' 当日_1, '" + proc_Division(480, dTimeLA01[0] * 100) + "' 累计_1, '"
                    + proc_Division(480, dTimeLC01[1] * 100) + "' 当日_2, '" + proc_Division(480, dTimeLC01[0] * 100) + "' 累计_2, '"
                    + proc_Division(480, dTimeLE01[1] * 100) + "' 当日_3, '" + proc_Division(480, dTimeLE01[0] * 100) + "' 累计_3, '"
                    + proc_Division(480, dTimeLG01[1] * 100) + "' 当日_4, '" + proc_Division(480, dTimeLG01[0] * 100) + "' 累计_4, '"
                    + proc_Division(1440, dTimeL1J * 100) + "' 当日_5, '" + proc_Division(1440, dTimeL1 * 100) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '2#转炉' 项目_1, '生产炉数' 项目_2, '炉' 单位, 13 ID, '" + proc_ToString(iNbla02[1]) + "' 当日_1, '"
                    + proc_ToString(iNbla02[0]) + "' 累计_1, '"
                    + proc_ToString(iNblc02[1]) + "' 当日_2, '" + proc_ToString(iNblc02[0]) + "' 累计_2, '"
                    + proc_ToString(iNble02[1]) + "' 当日_3, '" + proc_ToString(iNble02[0]) + "' 累计_3, '"
                    + proc_ToString(iNblg02[1]) + "' 当日_4, '" + proc_ToString(iNblg02[0]) + "' 累计_4, '"
                    + proc_ToString(iNbla2J) + "' 当日_5, '" + proc_ToString(iNbla2) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, 'CAS直上炉数' 项目_2, '炉' 单位, 14 ID, '" + proc_ToString(iNbla02[1]) + "' 当日_1, '"
                    + proc_ToString(iNbla02[0]) + "' 累计_1, '"
                    + proc_ToString(iNblc02[1]) + "' 当日_2, '" + proc_ToString(iNblc02[0]) + "' 累计_2, '"
                    + proc_ToString(iNble02[1]) + "' 当日_3, '" + proc_ToString(iNble02[0]) + "' 累计_3, '"
                    + proc_ToString(iNblg02[1]) + "' 当日_4, '" + proc_ToString(iNblg02[0]) + "' 累计_4, '"
                    + proc_ToString(iNbla2J) + "' 当日_5, '" + proc_ToString(iNbla2) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, 'RH炉数' 项目_2, '炉' 单位, 15 ID, '" + proc_ToString(iNbdha02[1]) + "' 当日_1, '"
                    + proc_ToString(iNbdha02[0]) + "' 累计_1, '"
                    + proc_ToString(iNbdhc02[1]) + "' 当日_2, '" + proc_ToString(iNbdhc02[0]) + "' 累计_2, '"
                    + proc_ToString(iNbdhe02[1]) + "' 当日_3, '" + proc_ToString(iNbdhe02[0]) + "' 累计_3, '"
                    + proc_ToString(iNbdhg02[1]) + "' 当日_4, '" + proc_ToString(iNbdhg02[0]) + "' 累计_4, '"
                    + proc_ToString(iNbdh2J) + "' 当日_5, '" + proc_ToString(iNbdh2) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, '铁水量' 项目_2, 'T' 单位, 16 ID, '" + proc_ToString(dTLLA02[1]) + "' 当日_1, '"
                    + proc_ToString(dTLLA02[0]) + "' 累计_1, '"
                    + proc_ToString(dTLLC02[1]) + "' 当日_2, '" + proc_ToString(dTLLC02[0]) + "' 累计_2, '"
                    + proc_ToString(dTLLE02[1]) + "' 当日_3, '" + proc_ToString(dTLLE02[0]) + "' 累计_3, '"
                    + proc_ToString(dTLLG02[1]) + "' 当日_4, '" + proc_ToString(dTLLG02[0]) + "' 累计_4, '"
                    + proc_ToString(dTLL2J) + "' 当日_5, '" + proc_ToString(dTLL2) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, '回炉铁水量' 项目_2, 'T' 单位, 17 ID, '" + proc_ToString(dHLLA02[1]) + "' 当日_1, '"
                    + proc_ToString(dHLLA02[0]) + "' 累计_1, '"
                    + proc_ToString(dHLLC02[1]) + "' 当日_2, '" + proc_ToString(dHLLC02[0]) + "' 累计_2, '"
                    + proc_ToString(dHLLE02[1]) + "' 当日_3, '" + proc_ToString(dHLLE02[0]) + "' 累计_3, '"
                    + proc_ToString(dHLLG02[1]) + "' 当日_4, '" + proc_ToString(dHLLG02[0]) + "' 累计_4, '"
                    + proc_ToString(dHLL2J) + "' 当日_5, '" + proc_ToString(dHLL2) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, '废钢量' 项目_2, 'T' 单位, 18 ID, '" + proc_ToString(dWGLA02[1]) + "' 当日_1, '"
                    + proc_ToString(dWGLA02[0]) + "' 累计_1, '"
                    + proc_ToString(dWGLC02[1]) + "' 当日_2, '" + proc_ToString(dWGLC02[0]) + "' 累计_2, '"
                    + proc_ToString(dWGLE02[1]) + "' 当日_3, '" + proc_ToString(dWGLE02[0]) + "' 累计_3, '"
                    + proc_ToString(dWGLG02[1]) + "' 当日_4, '" + proc_ToString(dWGLG02[0]) + "' 累计_4, '"
                    + proc_ToString(dWGL2J) + "' 当日_5, '" + proc_ToString(dWGL2) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, '合金量' 项目_2, 'T' 单位, 19 ID, '" + proc_ToString(dHJLA02[1]) + "' 当日_1, '"
                    + proc_ToString(dHJLA02[0]) + "' 累计_1, '"
                    + proc_ToString(dHJLC02[1]) + "' 当日_2, '" + proc_ToString(dHJLC02[0]) + "' 累计_2, '"
                    + proc_ToString(dHJLE02[1]) + "' 当日_3, '" + proc_ToString(dHJLE02[0]) + "' 累计_3, '"
                    + proc_ToString(dHJLG02[1]) + "' 当日_4, '" + proc_ToString(dHJLG02[0]) + "' 累计_4, '"
                    + proc_ToString(dHJL2J) + "' 当日_5, '" + proc_ToString(dHJL2) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, '合格钢水量' 项目_2, 'T' 单位, 20 ID, '" + proc_ToString(dKgla02[1]) + "' 当日_1, '"
                    + proc_ToString(dKgla02[0]) + "' 累计_1, '"
                    + proc_ToString(dKglc02[1]) + "' 当日_2, '" + proc_ToString(dKglc02[0]) + "' 累计_2, '"
                    + proc_ToString(dKgle02[1]) + "' 当日_3, '" + proc_ToString(dKgle02[0]) + "' 累计_3, '"
                    + proc_ToString(dKglg02[1]) + "' 当日_4, '" + proc_ToString(dKglg02[0]) + "' 累计_4, '"
                    + proc_ToString(dKgla2J) + "' 当日_5, '" + proc_ToString(dKgla2) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, '吹损' 项目_2, ' %' 单位, 21 ID, '"
                    + proc_Division((dTLLA02[1] + dZGRLA02[1] + dWGLA02[1]), (dTLLA02[1] + dZGRLA02[1] + dWGLA02[1] - dKgla02[1]) * 100) + "' 当日_1, '"
                    + proc_Division((dTLLA02[0] + dZGRLA02[0] + dWGLA02[0]), (dTLLA02[0] + dZGRLA02[0] + dWGLA02[0] - dKgla02[0]) * 100) + "' 累计_1, '"
                    + proc_Division((dTLLC02[1] + dZGRLC02[1] + dWGLC02[1]), (dTLLC02[1] + dZGRLC02[1] + dWGLC02[1] - dKglc02[1]) * 100) + "' 当日_2, '"
                    + proc_Division((dTLLC02[0] + dZGRLC02[0] + dWGLC02[0]), (dTLLC02[0] + dZGRLC02[0] + dWGLC02[0] - dKglc02[0]) * 100) + "' 累计_2, '"
                    + proc_Division((dTLLE02[1] + dZGRLE02[1] + dWGLE02[1]), (dTLLE02[1] + dZGRLE02[1] + dWGLE02[1] - dKgle02[1]) * 100) + "' 当日_3, '"
                    + proc_Division((dTLLE02[0] + dZGRLE02[0] + dWGLE02[0]), (dTLLE02[0] + dZGRLE02[0] + dWGLE02[0] - dKgle02[0]) * 100) + "' 累计_3, '"
                    + proc_Division((dTLLG02[1] + dZGRLG02[1] + dWGLG02[1]), (dTLLG02[1] + dZGRLG02[1] + dWGLG02[1] - dKglg02[1]) * 100) + "' 当日_4, '"
                    + proc_Division((dTLLG02[0] + dZGRLG02[0] + dWGLG02[0]), (dTLLG02[0] + dZGRLG02[0] + dWGLG02[0] - dKglg02[0]) * 100) + "' 累计_4, '"
                    + proc_Division((dTLL2J + dZGRL2J + dWGL2J), (dTLL2J + dZGRL2J + dWGL2J - dKgla2J) * 100) + "' 当日_5, '"
                    + proc_Division((dTLL2 + dZGRL2 + dWGL2), (dTLL2 + dZGRL2 + dWGL2 - dKgla2) * 100) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, '钢铁料消耗' 项目_2, 'kg/t' 单位, 22 ID, '"
                    + proc_Division(dKgla02[1], (dTLLA02[1] + dZGRLA02[1] + dWGLA02[1]) * 1000) + "' 当日_1, '"
                    + proc_Division(dKgla02[0], (dTLLA02[0] + dZGRLA02[0] + dWGLA02[0]) * 1000) + "' 累计_1, '"
                    + proc_Division(dKglc02[1], (dTLLC02[1] + dZGRLC02[1] + dWGLC02[1]) * 1000) + "' 当日_2, '"
                    + proc_Division(dKglc02[0], (dTLLC02[0] + dZGRLC02[0] + dWGLC02[0]) * 1000) + "' 累计_2, '"
                    + proc_Division(dKgle02[1], (dTLLE02[1] + dZGRLE02[1] + dWGLE02[1]) * 1000) + "' 当日_3, '"
                    + proc_Division(dKgle02[0], (dTLLE02[0] + dZGRLE02[0] + dWGLE02[0]) * 1000) + "' 累计_3, '"
                    + proc_Division(dKglg02[1], (dTLLG02[1] + dZGRLG02[1] + dWGLG02[1]) * 1000) + "' 当日_4, '"
                    + proc_Division(dKglg02[0], (dTLLG02[0] + dZGRLG02[0] + dWGLG02[0]) * 1000) + "' 累计_4, '"
                    + proc_Division(dKgla2J, (dTLL2J + dZGRL2J + dWGL2J) * 1000) + "' 当日_5, '"
                    + proc_Division(dKgla2, (dTLL2 + dZGRL2 + dWGL2) * 1000) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, '作业时间' 项目_2, 'min' 单位, 23 ID, '" + proc_ToString(dTimeLA02[1]) + "' 当日_1, '"
                    + proc_ToString(dTimeLA02[0]) + "' 累计_1, '"
                    + proc_ToString(dTimeLC02[1]) + "' 当日_2, '" + proc_ToString(dTimeLC02[0]) + "' 累计_2, '"
                    + proc_ToString(dTimeLE02[1]) + "' 当日_3, '" + proc_ToString(dTimeLE02[0]) + "' 累计_3, '"
                    + proc_ToString(dTimeLG02[1]) + "' 当日_4, '" + proc_ToString(dTimeLG02[0]) + "' 累计_4, '"
                    + proc_ToString(dTimeL2J) + "' 当日_5, '" + proc_ToString(dTimeL2) + "' 累计_5 "
                    + "from dual"
                    + " union "
                    + "select '' 项目_1, '作业率' 项目_2, '%' 单位, 24 ID, '"
                    + proc_Division(480, dTimeLA02[1] * 100) + "' 当日_1, '" + proc_Division(480, dTimeLA02[0] * 100) + "' 累计_1, '"
                    + proc_Division(480, dTimeLC02[1] * 100) + "' 当日_2, '" + proc_Division(480, dTimeLC02[0] * 100) + "' 累计_2, '"
                    + proc_Division(480, dTimeLE02[1] * 100) + "' 当日_3, '" + proc_Division(480, dTimeLE02[0] * 100) + "' 累计_3, '"
                    + proc_Division(480, dTimeLG02[1] * 100) + "' 当日_4, '" + proc_Division(480, dTimeLG02[0] * 100) + "' 累计_4, '"
                    + proc_Division(1440, dTimeL2J * 100) + "' 当日_5, '" + proc_Division(1440, dTimeL2 * 100) + "' 累计_5 "
                    + "from dual order by ID ";
                #endregion

                // The SQL text is the only server parameter. table is given as SourceDataTable and
                // read back after the call.
                CoreClientParam clientper = new CoreClientParam();
                clientper.ServerName = "Core.IxvoZa.Server.DEV.Methods.DEVPublicMethods";
                clientper.MethodName = "QueryMethods";
                clientper.ServerParams = new object[] { strSql };
                System.Data.DataTable table = new DataTable();
                clientper.SourceDataTable = table;
                base.ExecuteQueryToDataTable(clientper, CoreInvokeType.FrameWork);
                // An empty ReturnInfo is taken as success.
                str_Error = clientper.ReturnInfo;

                DataSet ds = new DataSet();
                ds.Tables.Add(table);
                // The table was just added, so the outcome turns on str_Error. On failure, the
                // message shows the server's text and dataTable1 keeps its old rows.
                if (str_Error == "" && ds != null && ds.Tables.Count > 0)
                {
                    #region 查詢成功,給Grid賦值
                    // Clears the old rows so a new query replaces the report rather than appending
                    // to it.
                    dataTable1.Rows.Clear();
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        DataRow drMain = ds.Tables[0].Rows[i];
                        DataRow drTo = dataTable1.NewRow();
                        try
                        {
                            // Copies by column name and skips result columns that dataTable1
                            // lacks. A cell that fails to copy is logged, and the rest of the row
                            // still copies.
                            foreach (DataColumn dc in ds.Tables[0].Columns)
                            {
                                try
                                {
                                    if (dataTable1.Columns.Contains(dc.ColumnName))
                                        drTo[dc.ColumnName] = drMain[dc.ColumnName];
                                }
                                catch (Exception exp)
                                { System.Diagnostics.Debug.WriteLine(exp.Message); }
                            }
                            // The row is added even if some cells failed, which leaves those cells
                            // empty.
                            dataTable1.Rows.Add(drTo);
                        }
                        catch (Exception exp)
                        { System.Diagnostics.Debug.WriteLine(exp.Message); }
                    }
                    // Pushes any pending grid edits to the bound data.
                    ultraGrid1.UpdateData();
                    #endregion
                }
                else
                {
                    // Shown when the server reported an error.
                    MessageBox.Show("数据查询失败！\r\n" + str_Error, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            { System.Diagnostics.Debug.WriteLine(exp.Message); }
        }
        
        /// <summary>
        /// Runs the server query keyed "reportBOF.Query" through ComDBQuery.doSimpleQuery and
        /// returns its first table. It returns null when the server reports an error, returns no
        /// table, or the call throws. After the key come the window pair, the month pair twice,
        /// then the begin/end pair. proc_Collect expects HEATNO, GSL, CPL, BECURR and SHIFTCODE
        /// columns in the result.
        /// </summary>
        private DataTable proc_GetHeatNo_All(string strFrom, string strTo, string strMonthBegin, string strMonthEnd, string strBegin, string strEnd)
        {
            try
            {
                string str_Error = "";
                // The query key goes first, followed by its values in the order added below.
                ArrayList al_Return = new System.Collections.ArrayList();
                al_Return.Add("reportBOF.Query");
                al_Return.Add(strFrom);
                al_Return.Add(strTo);

                al_Return.Add(strMonthBegin);
                al_Return.Add(strMonthEnd);
                al_Return.Add(strMonthBegin);
                al_Return.Add(strMonthEnd);

                al_Return.Add(strBegin);
                al_Return.Add(strEnd);

                Core.Mes.Client.Common.CommonClientToServer client = new Core.Mes.Client.Common.CommonClientToServer();
                client.ob = this.ob;
                System.Data.DataSet ds_Quality = client.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBQuery", "doSimpleQuery", al_Return, ref str_Error);
                // A non-empty error text or a missing table gives null. proc_Collect then adds
                // nothing, and every count stays 0.
                if (str_Error == "" && ds_Quality != null && ds_Quality.Tables.Count > 0)
                    return ds_Quality.Tables[0];
                else return null;
            }
            catch (Exception exp) { System.Diagnostics.Debug.WriteLine(exp.Message); }
            return null;
        }
        /// <summary>
        /// Same pattern as proc_GetHeatNo_All, with the key "proc_GetBOFInfo.Query": the window
        /// pair, then the begin/end pair twice. proc_UnitCalc reads HEATNO, TSL, FGL, STL, HLL, HJL
        /// and time from the tables split from this result.
        /// </summary>
        private DataTable proc_GetBOFInfo_CEF(string strTableName, string strFrom, string strTo, string strBegin, string strEnd)
        {
            try
            {
                #region 数据查询
                string str_Error = "";
                ArrayList al_Return = new System.Collections.ArrayList();
                al_Return.Add("proc_GetBOFInfo.Query");
                al_Return.Add(strFrom);
                al_Return.Add(strTo);
                al_Return.Add(strBegin);
                al_Return.Add(strEnd);
                al_Return.Add(strBegin);
                al_Return.Add(strEnd);
                Core.Mes.Client.Common.CommonClientToServer client = new Core.Mes.Client.Common.CommonClientToServer();
                client.ob = this.ob;
                System.Data.DataSet ds_Quality = client.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBQuery", "doSimpleQuery", al_Return, ref str_Error);

                // Errors and missing tables give null, as in the heat-list helper.
                if (str_Error == "" && ds_Quality != null && ds_Quality.Tables.Count > 0)
                    return ds_Quality.Tables[0];
                else return null;
                #endregion
            }
            catch (Exception exp) { System.Diagnostics.Debug.WriteLine(exp.Message); }
            return null;
        }
        /// <summary>
        /// Same as proc_GetBOFInfo_CEF but with the key "proc_GetBOFInfo_RHS.Query"; proc_Query
        /// passes the widened week range as the begin/end pair.
        /// </summary>
        private DataTable proc_GetRHSInfo_CEF(string strTableName, string strFrom, string strTo,string strBegin,string strEnd)
        {
            try
            {
                #region 数据查询
                string str_Error = "";
                ArrayList al_Return = new System.Collections.ArrayList();
                al_Return.Add("proc_GetBOFInfo_RHS.Query");
                al_Return.Add(strFrom);
                al_Return.Add(strTo);
                al_Return.Add(strBegin);
                al_Return.Add(strEnd);
                al_Return.Add(strBegin);
                al_Return.Add(strEnd);
                Core.Mes.Client.Common.CommonClientToServer client = new Core.Mes.Client.Common.CommonClientToServer();
                client.ob = this.ob;
                System.Data.DataSet ds_Quality = client.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBQuery", "doSimpleQuery", al_Return, ref str_Error);

                if (str_Error == "" && ds_Quality != null && ds_Quality.Tables.Count > 0)
                    return ds_Quality.Tables[0];
                else return null;
                #endregion
            }
            catch (Exception exp) { System.Diagnostics.Debug.WriteLine(exp.Message); }
            return null;
        }

        /// <summary>
        /// Builds the four heat maps from the heat-list rows. Each map keeps the first value seen
        /// for a heat, so later duplicate rows change nothing. GSL and CPL are rounded to three
        /// decimals, e.g. 12.34567 becomes 12.346. A null table leaves the maps as proc_Reset left
        /// them.
        /// </summary>
        private void proc_Collect(ref DataTable table)
        {
            DataRow dr = null;
            try
            {
                if (table == null) return;
                // Creates any missing map, so this method also works without an earlier
                // proc_Reset.
                if (htAllHeatNo == null) htAllHeatNo = new Hashtable();
                if (htAllHeatNo_BeCurr == null) htAllHeatNo_BeCurr = new Hashtable();
                if (htAllHeatNo_CCM == null) htAllHeatNo_CCM = new Hashtable();
                if (htAllHeatNo_Shift == null) htAllHeatNo_Shift = new Hashtable();

                for (int i = 0; i < table.Rows.Count; i++)
                {
                    try
                    {
                        // The maps are filled in the order GSL, CPL, BECURR, SHIFTCODE. A value
                        // that cannot be converted, such as a DBNull GSL, throws, and the catch
                        // skips the rest of this row, so that heat is also missing from the later
                        // maps.
                        dr = table.Rows[i];
                        //All HeatNo
                        if (!htAllHeatNo.Contains(System.Convert.ToString(dr["HEATNO"])))
                            htAllHeatNo.Add(System.Convert.ToString(dr["HEATNO"]), Math.Round(System.Convert.ToDecimal(dr["GSL"]), 3)); ;
                        //All CCM HeatNo
                        if (!htAllHeatNo_CCM.Contains(System.Convert.ToString(dr["HEATNO"])))
                            htAllHeatNo_CCM.Add(System.Convert.ToString(dr["HEATNO"]), Math.Round(System.Convert.ToDecimal(dr["CPL"]), 3)); ;
                        //BeCurr
                        if (!htAllHeatNo_BeCurr.Contains(System.Convert.ToString(dr["HEATNO"])))
                            htAllHeatNo_BeCurr.Add(System.Convert.ToString(dr["HEATNO"]), System.Convert.ToString(dr["BECURR"]));

                        // SHIFTCODE is stored as text; the BOF and RHS splits read this map.
                        if (!htAllHeatNo_Shift.Contains(System.Convert.ToString(dr["HEATNO"])))
                            htAllHeatNo_Shift.Add(System.Convert.ToString(dr["HEATNO"]), System.Convert.ToString(dr["SHIFTCODE"])); 
                    }
                    catch (Exception exp) { System.Diagnostics.Debug.WriteLine(exp.Message); }
                }
            }
            catch (Exception exp) { System.Diagnostics.Debug.WriteLine(exp.Message); }
        }
        /// <summary>
        /// Empties, or creates, the four heat maps before a query. proc_Query calls it after the
        /// range check and before the fetches.
        /// </summary>
        private void proc_Reset()
        {
            try
            {
                // Clear keeps the existing Hashtable objects, so every reader sees the emptied
                // maps.
                if (htAllHeatNo == null) htAllHeatNo = new Hashtable(); else htAllHeatNo.Clear();
                if (htAllHeatNo_BeCurr == null) htAllHeatNo_BeCurr = new Hashtable(); else htAllHeatNo_BeCurr.Clear();
                if (htAllHeatNo_CCM == null) htAllHeatNo_CCM = new Hashtable(); else htAllHeatNo_CCM.Clear();
                if (htAllHeatNo_Shift == null) htAllHeatNo_Shift = new Hashtable(); else htAllHeatNo_Shift.Clear();
            }
            catch (Exception exp) { System.Diagnostics.Debug.WriteLine(exp.Message); }
        }
        #endregion

        #region 清理资源

		/// <summary>
		/// Disposes the designer components when disposing is true, then lets the base form release
		/// the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows 窗体设计器生成的代码
        /// <summary>
        /// Builds a top group box with two date editors using the yyyy-MM-dd HH:mm format, and a
        /// grid bound to dataSet1 that fills the rest of the form. The grid uses a column row
        /// layout in which the header cells (甲班 to 丁班, 四班, 项目 and the title) sit above the 当日/累计
        /// pairs by OriginX, and the ID column is hidden. dataTable1's column names have to match
        /// the SQL aliases in proc_Calc.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("单位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("甲班");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("乙班");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("丙班");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("丁班");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项目_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项目_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("当日_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("累计_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("当日_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("累计_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("当日_3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("累计_3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("当日_4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("累计_4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("当日_5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("累计_5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("四班\t");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("转炉生产指标日报表");
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout1 = new Infragistics.Win.UltraWinGrid.RowLayout("111");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "单位", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "甲班", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo3 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "乙班", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo4 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "丙班", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo5 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "丁班", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo6 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "项目", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo7 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "项目_1", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo8 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "项目_2", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo9 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "当日_1", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo10 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "累计_1", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo11 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "当日_2", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo12 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "累计_2", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo13 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "当日_3", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo14 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "累计_3", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo15 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "当日_4", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo16 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "累计_4", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo17 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "ID", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo18 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "当日_5", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo19 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "累计_5", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo20 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "四班\t", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo21 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "转炉生产指标日报表", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(932, 52);
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(237, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "到";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "查询时间　从";
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.ultraDateTimeEditor1.FormatString = "yyyy-MM-dd HH:mm";
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(107, 17);
            this.ultraDateTimeEditor1.MaskInput = "yyyy-mm-dd hh:mm";
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Nullable = false;
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(125, 19);
            this.ultraDateTimeEditor1.TabIndex = 1;
            this.ultraDateTimeEditor1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDateTimeEditor2
            // 
            this.ultraDateTimeEditor2.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.ultraDateTimeEditor2.FormatString = "yyyy-MM-dd HH:mm";
            this.ultraDateTimeEditor2.Location = new System.Drawing.Point(259, 17);
            this.ultraDateTimeEditor2.MaskInput = "yyyy-mm-dd hh:mm";
            this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
            this.ultraDateTimeEditor2.Nullable = false;
            this.ultraDateTimeEditor2.Size = new System.Drawing.Size(125, 19);
            this.ultraDateTimeEditor2.TabIndex = 2;
            this.ultraDateTimeEditor2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.dataSet1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.Bottom;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(103, 20);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 6;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(117, 20);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 24);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(124, 20);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(136, 20);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 28;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 20);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(174, 20);
            ultraGridColumn7.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 48);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn16.Header.VisiblePosition = 6;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 6;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(90, 20);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.Header.VisiblePosition = 7;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 6;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(84, 20);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.Bottom;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 20);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.Bottom;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(63, 20);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.Bottom;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 20);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.Bottom;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(65, 20);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.Bottom;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(74, 20);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.Bottom;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(74, 20);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.Bottom;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 28;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 20);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.Bottom;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 30;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(76, 20);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn18.Header.VisiblePosition = 16;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 32;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 29);
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Header.VisiblePosition = 17;
            ultraGridColumn19.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.Bottom;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 20);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn20.Header.VisiblePosition = 18;
            ultraGridColumn20.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.Bottom;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(65, 20);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn21.Header.VisiblePosition = 19;
            ultraGridColumn21.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(125, 20);
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Header.VisiblePosition = 20;
            ultraGridColumn6.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 20);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 32;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn7,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn6});
            ultraGridBand1.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            ultraGridBand1.Override.AllowRowLayoutCellSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
            ultraGridBand1.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            ultraGridBand1.Override.AllowRowLayoutLabelSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            ultraGridBand1.Override.AllowRowLayoutLabelSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
            ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.RowLayoutLabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
            rowLayout1.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            rowLayoutColumnInfo1,
            rowLayoutColumnInfo2,
            rowLayoutColumnInfo3,
            rowLayoutColumnInfo4,
            rowLayoutColumnInfo5,
            rowLayoutColumnInfo6,
            rowLayoutColumnInfo7,
            rowLayoutColumnInfo8,
            rowLayoutColumnInfo9,
            rowLayoutColumnInfo10,
            rowLayoutColumnInfo11,
            rowLayoutColumnInfo12,
            rowLayoutColumnInfo13,
            rowLayoutColumnInfo14,
            rowLayoutColumnInfo15,
            rowLayoutColumnInfo16,
            rowLayoutColumnInfo17,
            rowLayoutColumnInfo18,
            rowLayoutColumnInfo19,
            rowLayoutColumnInfo20,
            rowLayoutColumnInfo21});
            rowLayout1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand1.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
            rowLayout1});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance1;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ultraGrid1.DisplayLayout.Override.MaxSelectedRows = 1;
            this.ultraGrid1.DisplayLayout.Override.MinRowHeight = 22;
            appearance2.TextVAlignAsString = "Middle";
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.VisibleIndex;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 52);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(932, 472);
            this.ultraGrid1.TabIndex = 0;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn7,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn6});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "单位";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "甲班";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "乙班";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "丙班";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "丁班";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "项目";
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "";
            this.dataColumn16.ColumnName = "项目_1";
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "";
            this.dataColumn17.ColumnName = "项目_2";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "当日";
            this.dataColumn8.ColumnName = "当日_1";
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "累计";
            this.dataColumn9.ColumnName = "累计_1";
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "当日";
            this.dataColumn10.ColumnName = "当日_2";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "累计";
            this.dataColumn11.ColumnName = "累计_2";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "当日";
            this.dataColumn12.ColumnName = "当日_3";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "累计";
            this.dataColumn13.ColumnName = "累计_3";
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "当日";
            this.dataColumn14.ColumnName = "当日_4";
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "累计";
            this.dataColumn15.ColumnName = "累计_4";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "ID";
            // 
            // dataColumn19
            // 
            this.dataColumn19.Caption = "当日";
            this.dataColumn19.ColumnName = "当日_5";
            // 
            // dataColumn20
            // 
            this.dataColumn20.Caption = "累计";
            this.dataColumn20.ColumnName = "累计_5";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "四班\t";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "转炉生产指标日报表";
            // 
            // reportBOF_Daily
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 524);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "reportBOF_Daily";
            this.StatusCustomInfo = "F1:用户视图 F2:表格拖选统计";
            this.Text = "转炉生产日报统计表";
            this.Load += new System.EventHandler(this.reportBOF_Daily_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
        #endregion
    }
}
