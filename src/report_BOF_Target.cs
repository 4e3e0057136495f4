/*
 * Shows a per-heat converter indicator report in a grid. The toolbar's Query key runs proc_Query.
 * proc_Query checks the date range and turns either the heat-number boxes, or the date range plus
 * optional seat, steel, shift and team filters, into a WHERE fragment. It sends that fragment with
 * the key report_BoF_Target.Select to the server's ComDBQuery.doQuery. Returned rows are copied
 * column by column into dataTable1, the table bound to ultraGrid1. Some blank route-dependent
 * cells are set to 0, and the indicator columns are passed to reportCommon.proc_Statics.
 * GeneralSqlText builds an Oracle SELECT for the same per-heat indicators from five filter
 * fragments.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

//系统相关引用
using Core.Mes.Client.Common;
using CoreFS.CA06;
using Infragistics.Win.UltraWinGrid;

namespace Core.IxvoZa.Client.Report
{
	/// <summary>
	/// 转炉炉长指标统计报表
	/// </summary>
	public class report_BOF_Target : frmStyleBase
	{
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.ComboBox cbbBB;
		private System.Windows.Forms.CheckBox cbBB;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Seat picker. Its position in the list, not its text, becomes the STATIONCODE filter
		/// value.
		/// </summary>
		private System.Windows.Forms.ComboBox cbbPos;
		private System.Windows.Forms.CheckBox cbPos;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
		private System.Windows.Forms.ComboBox cbbBC;
		private System.Windows.Forms.CheckBox cbBC;
		private System.Data.DataSet dataSet1;
		private System.Windows.Forms.ComboBox cbbSteel;
		private System.Windows.Forms.CheckBox cbSteel;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uCkEditorForFilter;
		/// <summary>
		/// End heat-number box, read by proc_Query as strEnd. The designer settings force upper
		/// case and allow at most 10 characters.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraMaskedEdit2;
		/// <summary>
		/// Start heat-number box, read by proc_Query as strBatch, with the same upper-case and
		/// 10-character settings.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraMaskedEdit1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Grid data source, reached through dataSet1 as Table1. proc_Query clears and refills it
		/// after each successful server call, so its column names must match the returned column
		/// names for values to be copied.
		/// </summary>
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataColumn dataColumn6;
		private System.Data.DataColumn dataColumn7;
		private System.Data.DataColumn dataColumn8;
		private System.Data.DataColumn dataColumn9;
		private System.Data.DataColumn dataColumn10;
		private System.Data.DataColumn dataColumn11;
		private System.Data.DataColumn dataColumn12;
		private System.Data.DataColumn dataColumn13;
		private System.Data.DataColumn dataColumn14;
		private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
		/// <summary>
		/// False until the first proc_Query call finishes. While it is false, proc_Query pumps
		/// pending window messages before querying. It is set in finally, so a rejected or failed
		/// first query also sets it.
		/// </summary>
		private bool bFirst = false;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public report_BOF_Target()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#region Windows Form Designer generated code
        /// <summary>
        /// Both date editors default to today, so a Query with no edits covers a single day. Grid
        /// font and read-only column setup are delegated to reportCommon.
        /// </summary>
        private void reportLFData_Load(object sender, System.EventArgs e)
        {
            reportCommon.SetGridFontData(ref this.ultraGrid1, Infragistics.Win.DefaultableBoolean.False);

            ultraDateTimeEditor1.DateTime = System.DateTime.Today;
            ultraDateTimeEditor2.DateTime = System.DateTime.Today;

            reportCommon.SetUltraGridColumnsReadOnly(ref ultraGrid1);
        }

        #region 炉长指标统计通用Sql语句

        /// <summary>
        /// Builds one row per heat from JOB_BOF_OPTINFO (a). It joins the first converter assay c,
        /// the first refining assay d, CAS data e, sampling f and additives g with (+) outer joins,
        /// so heats with no match in those sets are kept. Each fragment argument is pasted verbatim
        /// after WHERE or AND inside both the plain table and its J#-prefixed twin, so it must be a
        /// complete condition valid for both. strWhereCF serves c and d alike.
        /// </summary>
        private string GeneralSqlText(string strWhere, string strWhereCF, string strWhereCAS, string strWhereAdd, string strWhereSpl)
        {
            // Indicator columns yield '1' or null. Windowed counts run per heat over the joined f
            // and g rows, and distinct collapses the join fan-out. Time offsets are day fractions:
            // (1/24/60/60)*20 is 20 seconds and 1.5/24/60 is 90 seconds. Example: 终点压枪合格 is '1'
            // when at least two lance-height samples below 1320 fall no later than 20 s after
            // B1ENDTIME. c and d keep only row_number 1, the earliest ASSAYDATE per heat.
            string strQuery =
            "select distinct to_char(a.OPTDATE, 'yyyy-MM-dd') \"日期\", " +
            "a.HEATNO \"炉号\", " +
            "a.PLANSTEEL \"钢种\", " +
            "case substr(a.SHIFTCODE,1,1) when '1' then '早' when '2' then '中' when '3' then '夜' end \"班次\", " +
            "case substr(a.SHIFTCODE,2,1) when '1' then '甲' when '2' then '乙' when '3' then '丙' when '4' then '丁' end \"班别\", " +
            "substr(a.STATIONCODE, 2, 1) \"炉座\", " +
            "case a.BLKREDSUCCESS when '1' then '1' end \"挡渣成功\", " +
            "trim(to_char(c.C, '0.00')) \"倒炉C\", " +
            "nvl(a.B2TIME, 0) + nvl(a.B3TIME, 0) + nvl(a.B4TIME, 0) + nvl(a.B5TIME, 0) \"补吹时间(s)\", " +
            "'' \"终点出钢合格\", " +
            "'' \"双渣\", " +
            "case when a.B2TIME is null then '1' end \"一倒合格\", " +
            "'' \"到站温度合格\", " +
            "case when count(case when f.HeatNo = a.HeatNo and f.SAMPLINGNAME = 'GUN' || a.OGGNUMID || 'HIGH' and f.SAMPLINGVALUE < 1320 and " +
            "f.SAMPLINGDATE <= a.B1ENDTIME + (1/24/60/60)*20 " +
            "then 1 " +
            "end) over(partition by f.HeatNo) >= 2 then '1' " +
            "end \"终点压枪合格\", " +
            "case when count(case when f.HeatNo = a.HeatNo and f.SAMPLINGNAME = 'BOFANGLE' and f.SAMPLINGVALUE <= -2 and " +
            "    f.SAMPLINGDATE >= case when a.PSSTARTTIME is null then a.TAPPINGENDTIME + 1.5/24/60 " +
         "        else a.PSSTARTTIME - 1/24/60  end " +
            "then 1 " +
            "end) over(partition by f.HeatNo) >= 1 then '1' " +
            "end \"溅渣角度合格\", " +
            "case when count(case when f.HeatNo = a.HeatNo and f.SAMPLINGNAME = 'BOFANGLE' and f.SAMPLINGVALUE >= 115 and f.SAMPLINGDATE >= a.PSENDTIME " +
            "then 1 " +
            "end) over(partition by f.HeatNo) >= 1 then '1' " +
            "end \"粘渣角度合格\", " +
            "case when sum(case when g.HeatNo = a.HeatNo and g.MATERIELCODE = '10301010039' and g.JMDATE >= a.B1STARTTIME + (700/24/60/60) " +
            "then nvl(g.JMWGT, 0) " +
            "end) over(partition by g.HeatNo) > 0 then '1' " +
            "end \"700秒后加矿石\", " +
            "case when count(case when f.HeatNo = a.HeatNo and f.SAMPLINGNAME = 'GUN' || a.OGGNUMID || 'HIGH' and f.SAMPLINGVALUE > 1460 and " +
            "f.SAMPLINGDATE <= a.B1ENDTIME - (10/24/60/60) and f.SAMPLINGDATE > a.B1STARTTIME + (700/24/60/60) " +
            "then 1 " +
            "end) over(partition by f.HeatNo) <= 0 then '1' " +
            "end \"700秒后枪位≤1460mm\", " +
            "'' \"溅渣未加料\", " +
            "'' \"到站化学成分未命中\" " +
            "from (select * from JOB_BOF_OPTINFO where " +
             strWhere +
             " union " +
             "select * from J#JOB_BOF_OPTINFO where " +
             strWhere +
             ") a, " +
            "(select y.* from (select x.*, row_number() over (partition by x.HEATNO order by x.ASSAYDATE) xh from " +
             " (   select * from JOB_CHEMELEMENT " +
            "   where (upper(substr(ASSAYTYPECODE,1,2)) = 'LD' or upper(substr(STATIONCODE,1,1)) = 'C') and " +
              strWhereCF +
              "   union " +
              "   select * from J#JOB_CHEMELEMENT " +
              "   where (upper(substr(ASSAYTYPECODE,1,2)) = 'LD' or upper(substr(STATIONCODE,1,1)) = 'C') and " +
              strWhereCF +
              "  ) x " +
             " ) y " +
             "where y.xh = 1 " +
             " ) c, " +
             "(select y.* from (select x.*, row_number() over (partition by x.HEATNO order by x.ASSAYDATE) xh from " +
             " (   select * from JOB_CHEMELEMENT " +
             "   where (upper(substr(ASSAYTYPECODE,1,2)) = 'LF' or upper(substr(STATIONCODE,1,1)) = 'E' " +
             "       or upper(substr(ASSAYTYPECODE,1,2)) = 'RH' or upper(substr(STATIONCODE,1,1)) = 'F') and " +
              strWhereCF +
              "   union " +
              "   select * from J#JOB_CHEMELEMENT " +
              "   where (upper(substr(ASSAYTYPECODE,1,2)) = 'LF' or upper(substr(STATIONCODE,1,1)) = 'E' " +
              "        or upper(substr(ASSAYTYPECODE,1,2)) = 'RH' or upper(substr(STATIONCODE,1,1)) = 'F') and " +
              strWhereCF +
              "  ) x " +
             " ) y " +
             "where y.xh = 1 " +
             " ) d, " +
            "(select * from JOB_CAS_OPTINFO where " +
             strWhereCAS +
             " union " +
             "select * from J#JOB_CAS_OPTINFO where " +
             strWhereCAS +
             ") e, " +
            "(select * from JOB_BOF_SAMPLING where (SAMPLINGNAME = 'GUNAHIGH' or SAMPLINGNAME = 'GUNBHIGH' or SAMPLINGNAME = 'BOFANGLE') and " +
             strWhereSpl +
             " union all " +
             "select * from J#JOB_BOF_SAMPLING where (SAMPLINGNAME = 'GUNAHIGH' or SAMPLINGNAME = 'GUNBHIGH' or SAMPLINGNAME = 'BOFANGLE') and " +
             strWhereSpl +
             " ) f, " +
            "(select * from JOB_BOF_ADDITIVES where " +
             strWhereAdd +
             " union all " +
             "select * from J#JOB_BOF_ADDITIVES where " +
             strWhereAdd +
             " ) g " +
            "where a.HEATNO = c.HEATNO(+) and " +
            "a.HEATNO = d.HEATNO(+) and " +
            "a.HEATNO = e.HEATNO(+) and " +
            "a.HEATNO = f.HEATNO(+) and " +
            "a.HEATNO = g.HEATNO(+) ";

            // Wrapping the distinct select lets the outer query sort by its aliases: seat first,
            // then heat number descending within each seat.
            strQuery =
                "select * from ( " + strQuery +
                " ) order by 炉座, 炉号 desc";

            return strQuery;
        }

        #endregion

        /// <summary>
        /// Reads the filter controls, queries the server and reloads the grid. Any exception from
        /// validation, the server call or the row copy is shown as a message box rather than
        /// thrown.
        /// </summary>
        private void proc_Query()
        {
            if (!bFirst)
            {
                System.Windows.Forms.Application.DoEvents();
            }

            try
            {
                // Spans longer than 60 days are refused: a start 60 days before the end passes,
                // and 61 days is rejected. A start after the end gives a negative span, which
                // passes here and is caught by the next check.
                if (ultraDateTimeEditor2.DateTime.Date.Subtract(ultraDateTimeEditor1.DateTime.Date).Days > 60)
                {
                    MessageBox.Show("查询时间不可超过2个月。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (this.ultraDateTimeEditor1.DateTime.Date > ultraDateTimeEditor2.DateTime.Date)
                {
                    MessageBox.Show("查询开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string strYL, strBTime, strETime;
                strYL = "";
                strBTime = "";
                strETime = "";
                string strWhere1 = "", strWhere2 = "", strWhere3 = "", strWhere4 = "", strWhere5 = "";
                string strBatch = "", strEnd = "";
                // Single quotes are doubled so the typed text stays inside the SQL string literal
                // it is spliced into.
                strBatch = ultraMaskedEdit1.Text.Trim().Replace("'", "''");
                strEnd = ultraMaskedEdit2.Text.Trim().Replace("'", "''");

                // Heat-number mode. When either box has text, the date range and every combo
                // filter are ignored, and the same condition goes into all five strWhere
                // variables. One filled box gives a substring match, e.g. A12 becomes HEATNO like
                // '%A12%'. Two filled boxes give an inclusive text range through between.
                if (strBatch.Length > 0 || strEnd.Length > 0)//具体
                {
                    if (strBatch.Length > 0 && strEnd.Length == 0)
                    {
                        strWhere5 = strWhere4 = strWhere3 = strWhere2 = strWhere1 =
                            "HEATNO like '%" + strBatch + "%'";
                    }
                    else if (strBatch.Length == 0 && strEnd.Length > 0)
                    {
                        strWhere5 = strWhere4 = strWhere3 = strWhere2 = strWhere1 =
                            "HEATNO like '%" + strEnd + "%'";
                    }
                    else
                        strWhere5 = strWhere4 = strWhere3 = strWhere2 = strWhere1 =
                            "HEATNO between '" + strBatch + "' and '" + strEnd + "'";
                }
                else //查询条件
                {
                    if (this.ultraDateTimeEditor1.DateTime.Date > ultraDateTimeEditor2.DateTime.Date)
                    {
                        MessageBox.Show("查询开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // Date mode. OPTDATE is compared as yyyy-mm-dd text, so both end days are
                    // included whole.
                    strBTime = ultraDateTimeEditor1.DateTime.ToString("yyyy-MM-dd");
                    strETime = ultraDateTimeEditor2.DateTime.ToString("yyyy-MM-dd");
                    strWhere1 +=
                        " to_char(OPTDATE,'yyyy-mm-dd') between '" + strBTime + "'" +
                        " and '" + strETime + "'";

                    // From here strYL holds the start date and strBTime is reused for the end
                    // date. In heat-number mode both stay empty strings.
                    strYL = ultraDateTimeEditor1.DateTime.ToString("yyyy-MM-dd");
                    strBTime = ultraDateTimeEditor2.DateTime.ToString("yyyy-MM-dd");

                    string strFilter = "";

                    if (this.cbPos.Checked && this.cbbPos.SelectedIndex > -1)
                    {
                        // A combo position maps to a code as index + 1: the third entry, 3#转炉,
                        // yields '3', matched against the second character of STATIONCODE. Shift
                        // and team below use the same mapping against the first and second
                        // characters of SHIFTCODE, e.g. team 丁 gives '4'.
                        strFilter = Convert.ToString(cbbPos.SelectedIndex + 1);
                        strWhere1 +=
                            " and substr(STATIONCODE,2,1) = '" + strFilter + "'";
                    }

                    if (this.cbSteel.Checked && cbbSteel.Text.Trim().Length > 0)
                    {
                        strFilter = cbbSteel.Text.Trim();
                        // The text goes through reportCommon.ConstructSteelNames and is placed
                        // as-is inside in (...). PLANSTEEL is upper-cased, and a null grade
                        // compares as the text 'null'.
                        strFilter = reportCommon.ConstructSteelNames(strFilter);
                        strWhere1 +=
                            " and UPPER(nvl(PLANSTEEL,'null')) in (" + strFilter + ")";
                    }

                    if (this.cbBC.Checked && this.cbbBC.SelectedIndex > -1)
                    {
                        strFilter = Convert.ToString(cbbBC.SelectedIndex + 1);
                        strWhere1 +=
                            " and substr(SHIFTCODE,1,1) = '" + strFilter + "'";
                    }

                    if (this.cbBB.Checked && this.cbbBB.SelectedIndex > -1)
                    {
                        strFilter = Convert.ToString(cbbBB.SelectedIndex + 1);
                        strWhere1 +=
                            " and substr(SHIFTCODE,2,1) = '" + strFilter + "'";
                    }
                }

                string strRet = "";
           
                ArrayList listDataProc = new ArrayList();
                ArrayList listDataValue = new ArrayList();
                // listDataProc starts with the query key, followed by eight start/end date pairs.
                // listDataValue carries strWhere1 twice. doQuery receives both lists positionally,
                // so their order and count are part of the call.
                listDataProc.Add("report_BoF_Target.Select");

                listDataValue.Add(strWhere1);
                listDataValue.Add(strWhere1);
                listDataProc.Add(strYL);
                listDataProc.Add(strBTime);
                listDataProc.Add(strYL);
                listDataProc.Add(strBTime);
                listDataProc.Add(strYL);
                listDataProc.Add(strBTime);
                listDataProc.Add(strYL);
                listDataProc.Add(strBTime);
                listDataProc.Add(strYL);
                listDataProc.Add(strBTime);
                listDataProc.Add(strYL);
                listDataProc.Add(strBTime);
                listDataProc.Add(strYL);
                listDataProc.Add(strBTime);
                listDataProc.Add(strYL);
                listDataProc.Add(strBTime);

                DataTable dt = new DataTable();
                DataSet dataSet = new DataSet();
                CoreClientParam ccp = new CoreClientParam();
                ccp.ServerName = "Core.IxvoZa.Server.Common.ComDBQuery";
                ccp.MethodName = "doQuery";
                ccp.ServerParams = new object[] { listDataProc, listDataValue };
                ccp.SourceDataTable = dt;
                // Results are read back from dt, the SourceDataTable. A non-empty ReturnInfo is
                // treated as an error message.
                base.ExecuteQueryToDataTable(ccp, CoreInvokeType.TraditionInvoke);

                strRet = ccp.ReturnInfo;
                dataSet.Tables.Add(dt);

                // On a server error the method returns before dataTable1 is cleared, so the grid
                // keeps the previous result.
                if (strRet != "")
                {
                    MessageBox.Show(strRet, "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string fact_route = "";
				if (dataSet != null && dataSet.Tables.Count > 0)
				{
					// Cleared before the row-count check, so an empty result leaves an empty grid
					// and skips the totals call.
					this.dataTable1.Rows.Clear();
					if (dataSet.Tables[0].Rows.Count == 0)
						return;
					
					for (int i=0; i< dataSet.Tables[0].Rows.Count; i++)
					{
						DataRow dr = this.dataTable1.NewRow();
						// Values are copied by column name. The per-cell catch skips any returned
						// column that dataTable1 lacks, because the DataRow indexer throws for
						// unknown names.
						for(int iColumn=0; iColumn<dataSet.Tables[0].Columns.Count; iColumn++)
						{
							try
							{
                                string strTemp = dataSet.Tables[0].Rows[i]["炉号"].ToString();
                                // FACT_ROUTE keeps its raw value. The YQFLF branch reads it back
                                // from dr, so YQFLF is filled only when FACT_ROUTE comes earlier
                                // in the result columns.
                                if (dataSet.Tables[0].Columns[iColumn].ColumnName == "FACT_ROUTE")
                                {
                                    fact_route = Convert.ToString(dataSet.Tables[0].Rows[i][iColumn]);
                                    dr[dataSet.Tables[0].Columns[iColumn].ColumnName] = dataSet.Tables[0].Rows[i][iColumn];
                                }
                                else if (dataSet.Tables[0].Columns[iColumn].ColumnName == "YQFLF")
                                {
                                    // YQFLF is written only on 是 rows, where a blank becomes "0".
                                    // On other rows it stays unset.
                                    if (dr["FACT_ROUTE"].ToString() == "是")
                                    {
                                        if (dataSet.Tables[0].Rows[i][iColumn].ToString() == "" || dataSet.Tables[0].Rows[i][iColumn].ToString() == null)
                                        {
                                            dr[dataSet.Tables[0].Columns[iColumn].ColumnName] = "0";
                                        }
                                        else
                                            dr[dataSet.Tables[0].Columns[iColumn].ColumnName] = dataSet.Tables[0].Rows[i][iColumn];
                                    }
                                }
                                else
                                {
                                    dr[dataSet.Tables[0].Columns[iColumn].ColumnName] = Convert.ToString(dataSet.Tables[0].Rows[i][iColumn]);
                                }
							}
							catch
							{
								continue;
							}
						}
						// After the row is added, the grid row at the same index is edited. This
						// relies on dataTable1 having been cleared, so grid row i is data row i.
						// On 否 rows blank YQLF and QWLF become 0; on 是 rows blank QWFLF becomes 0.
						this.dataTable1.Rows.Add(dr);
                        if (dr["FACT_ROUTE"].ToString() == "否")
                        {
                            if (dr["YQLF"].ToString() == "")
                            {
                                this.ultraGrid1.Rows[i].Cells["YQLF"].Value = 0;
                            }
                        }
                        if (dr["FACT_ROUTE"].ToString() == "否")
                        {
                            if (dr["QWLF"].ToString() == "")
                            {
                                this.ultraGrid1.Rows[i].Cells["QWLF"].Value = 0;
                            }
                        }
                        if (dr["FACT_ROUTE"].ToString() == "是")
                        {
                            if (dr["QWFLF"].ToString() == "")
                            {
                                this.ultraGrid1.Rows[i].Cells["QWFLF"].Value = 0;
                            }
                        }
                        // Rows with route 否 show the route cell in red.
                        if (dr["FACT_ROUTE"].ToString() == "否") this.ultraGrid1.Rows[i].Cells["FACT_ROUTE"].Appearance.ForeColor = Color.Red;
                    }
                    // Indicator columns handed to reportCommon.proc_Statics with the flag true and
                    // a format with no decimals, so 12.6 formats as 13.
                    System.Collections.ArrayList theArrayList = new System.Collections.ArrayList();
                    theArrayList.Add("挡渣成功");
                    theArrayList.Add("终点出钢合格");
                    theArrayList.Add("双渣");
                    theArrayList.Add("一倒合格");
                    theArrayList.Add("到站温度合格");
                    theArrayList.Add("溅渣角度合格");
                    theArrayList.Add("粘渣角度合格");
                    theArrayList.Add("补吹时间");
                    theArrayList.Add("加矿石");
                    theArrayList.Add("YQLF");
                    theArrayList.Add("YQFLF");
                    theArrayList.Add("QWLF");
                    theArrayList.Add("QWFLF");
                    theArrayList.Add("溅渣未加料");
                    theArrayList.Add("到站化学成分未命中");
                    reportCommon.proc_Statics(ref ultraGrid1, theArrayList, true, " {0:############0}");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every exit path, including the early returns after the message boxes.
                if (!bFirst)
                    bFirst = true;
            }
        }

		/// <summary>
		/// Each filter combo is usable only while its checkbox is ticked. proc_Query also checks
		/// the box, so a leftover selection in an unticked combo has no effect.
		/// </summary>
		private void cbPos_CheckedChanged(object sender, System.EventArgs e)
		{
			this.cbbPos.Enabled = this.cbPos.Checked;
		}

		private void cbSteel_CheckedChanged(object sender, System.EventArgs e)
		{
			// Unticking also clears the typed steel text, so re-ticking starts from empty.
			this.cbbSteel.Enabled = this.cbSteel.Checked;
			if (!this.cbSteel.Checked)
				cbbSteel.Text = "";
		}

		private void cbBC_CheckedChanged(object sender, System.EventArgs e)
		{
			this.cbbBC.Enabled = this.cbBC.Checked;
		}

		private void cbBB_CheckedChanged(object sender, System.EventArgs e)
		{
			this.cbbBB.Enabled = this.cbBB.Checked;
		}

        /// <summary>
        /// Toggles the grid's row filter through reportCommon.SetGridRowFilter, following the
        /// checkbox state.
        /// </summary>
        private void uCkEditorForFilter_CheckedChanged(object sender, System.EventArgs e)
        {
            reportCommon.SetGridRowFilter(ref ultraGrid1, this.uCkEditorForFilter.Checked);
        }

        /// <summary>
        /// Dispatches toolbar keys: Query reloads, Export passes the grid and the form caption to
        /// Globals.ulGridToExcel, and Close closes the form. Other keys do nothing. Export errors
        /// are shown, not thrown.
        /// </summary>
        public override void ToolBar_Click(object sender, string ToolbarKey)
        {
            switch (ToolbarKey)
            {
                case "Query":
                    {
                        proc_Query();
                        break;
                    }
                case "Export":
                    {
                        try
                        {
                            Globals.ulGridToExcel(ultraGrid1, this.Text);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        break;
                    }
                case "Close":
                    {
                        this.Close();
                        break;
                    }
            }
        }

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the base form
		/// release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Designer layout. The grid band uses ColumnLayout for two-level headers: 终点压枪合格 is a
		/// label-only header spanning three cells above YQLF and YQFLF, and 枪位 spans two cells
		/// above QWLF and QWFLF. 到站温度合格, 溅渣未加料 and 到站化学成分未命中 are hidden. Grid columns bind by name
		/// to dataTable1, whose captions pair 上精炼 and 单飞 with those subcolumns.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("clear");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton("clear");
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("日期");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("班次");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("班别");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("炉号");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("钢种");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("炉座");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("挡渣成功");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("终点出钢合格");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("双渣");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("一倒合格");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到站温度合格");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("终点压枪合格");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("溅渣角度合格");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("粘渣角度合格");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("加矿石");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("溅渣未加料");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("到站化学成分未命中");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("倒炉C");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("补吹时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("枪位");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YQLF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YQFLF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QWLF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QWFLF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FACT_ROUTE");
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraMaskedEdit2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uCkEditorForFilter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbbSteel = new System.Windows.Forms.ComboBox();
            this.cbSteel = new System.Windows.Forms.CheckBox();
            this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cbbPos = new System.Windows.Forms.ComboBox();
            this.cbPos = new System.Windows.Forms.CheckBox();
            this.cbbBC = new System.Windows.Forms.ComboBox();
            this.cbBC = new System.Windows.Forms.CheckBox();
            this.cbbBB = new System.Windows.Forms.ComboBox();
            this.cbBB = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMaskedEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMaskedEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCkEditorForFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraMaskedEdit2);
            this.ultraGroupBox1.Controls.Add(this.ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.uCkEditorForFilter);
            this.ultraGroupBox1.Controls.Add(this.cbbSteel);
            this.ultraGroupBox1.Controls.Add(this.cbSteel);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.cbbPos);
            this.ultraGroupBox1.Controls.Add(this.cbPos);
            this.ultraGroupBox1.Controls.Add(this.cbbBC);
            this.ultraGroupBox1.Controls.Add(this.cbBC);
            this.ultraGroupBox1.Controls.Add(this.cbbBB);
            this.ultraGroupBox1.Controls.Add(this.cbBB);
            this.ultraGroupBox1.Controls.Add(this.label3);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.label4);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(932, 80);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // ultraMaskedEdit2
            // 
            this.ultraMaskedEdit2.AlwaysInEditMode = true;
            this.ultraMaskedEdit2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            editorButton2.Key = "edit";
            editorButton3.Key = "clear";
            this.ultraMaskedEdit2.ButtonsRight.Add(editorButton2);
            this.ultraMaskedEdit2.ButtonsRight.Add(editorButton3);
            this.ultraMaskedEdit2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ultraMaskedEdit2.Location = new System.Drawing.Point(248, 45);
            this.ultraMaskedEdit2.MaxLength = 10;
            this.ultraMaskedEdit2.Name = "ultraMaskedEdit2";
            this.ultraMaskedEdit2.Size = new System.Drawing.Size(113, 19);
            this.ultraMaskedEdit2.TabIndex = 4;
            // 
            // ultraMaskedEdit1
            // 
            this.ultraMaskedEdit1.AlwaysInEditMode = true;
            this.ultraMaskedEdit1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            editorButton5.Key = "edit";
            editorButton6.Key = "clear";
            this.ultraMaskedEdit1.ButtonsRight.Add(editorButton5);
            this.ultraMaskedEdit1.ButtonsRight.Add(editorButton6);
            this.ultraMaskedEdit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ultraMaskedEdit1.Location = new System.Drawing.Point(107, 45);
            this.ultraMaskedEdit1.MaxLength = 10;
            this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
            this.ultraMaskedEdit1.Size = new System.Drawing.Size(113, 19);
            this.ultraMaskedEdit1.TabIndex = 3;
            // 
            // uCkEditorForFilter
            // 
            appearance86.BackColor = System.Drawing.Color.LimeGreen;
            appearance86.TextVAlignAsString = "Middle";
            this.uCkEditorForFilter.Appearance = appearance86;
            this.uCkEditorForFilter.BackColor = System.Drawing.Color.LimeGreen;
            this.uCkEditorForFilter.BackColorInternal = System.Drawing.Color.Transparent;
            this.uCkEditorForFilter.Location = new System.Drawing.Point(878, 16);
            this.uCkEditorForFilter.Name = "uCkEditorForFilter";
            this.uCkEditorForFilter.Size = new System.Drawing.Size(46, 20);
            this.uCkEditorForFilter.TabIndex = 13;
            this.uCkEditorForFilter.Text = "过滤";
            this.uCkEditorForFilter.CheckedChanged += new System.EventHandler(this.uCkEditorForFilter_CheckedChanged);
            // 
            // cbbSteel
            // 
            this.cbbSteel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbbSteel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbSteel.Enabled = false;
            this.cbbSteel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbbSteel.FormattingEnabled = true;
            this.cbbSteel.Location = new System.Drawing.Point(453, 45);
            this.cbbSteel.Name = "cbbSteel";
            this.cbbSteel.Size = new System.Drawing.Size(357, 20);
            this.cbbSteel.TabIndex = 12;
            // 
            // cbSteel
            // 
            this.cbSteel.AutoSize = true;
            this.cbSteel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSteel.Location = new System.Drawing.Point(402, 47);
            this.cbSteel.Name = "cbSteel";
            this.cbSteel.Size = new System.Drawing.Size(45, 16);
            this.cbSteel.TabIndex = 11;
            this.cbSteel.Text = "钢种";
            this.cbSteel.UseVisualStyleBackColor = true;
            this.cbSteel.CheckedChanged += new System.EventHandler(this.cbSteel_CheckedChanged);
            // 
            // ultraDateTimeEditor2
            // 
            this.ultraDateTimeEditor2.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.ultraDateTimeEditor2.FormatString = "yyyy-MM-dd";
            this.ultraDateTimeEditor2.Location = new System.Drawing.Point(248, 17);
            this.ultraDateTimeEditor2.MaskInput = "yyyy-mm-dd";
            this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
            this.ultraDateTimeEditor2.Nullable = false;
            this.ultraDateTimeEditor2.Size = new System.Drawing.Size(113, 21);
            this.ultraDateTimeEditor2.TabIndex = 2;
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.ultraDateTimeEditor1.FormatString = "yyyy-MM-dd";
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(107, 17);
            this.ultraDateTimeEditor1.MaskInput = "yyyy-mm-dd";
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Nullable = false;
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(113, 21);
            this.ultraDateTimeEditor1.TabIndex = 1;
            // 
            // cbbPos
            // 
            this.cbbPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPos.Enabled = false;
            this.cbbPos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbbPos.FormattingEnabled = true;
            this.cbbPos.Items.AddRange(new object[] {
            "1#转炉",
            "2#转炉",
            "3#转炉"});
            this.cbbPos.Location = new System.Drawing.Point(453, 16);
            this.cbbPos.Name = "cbbPos";
            this.cbbPos.Size = new System.Drawing.Size(81, 20);
            this.cbbPos.TabIndex = 6;
            // 
            // cbPos
            // 
            this.cbPos.AutoSize = true;
            this.cbPos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPos.Location = new System.Drawing.Point(402, 18);
            this.cbPos.Name = "cbPos";
            this.cbPos.Size = new System.Drawing.Size(45, 16);
            this.cbPos.TabIndex = 5;
            this.cbPos.Text = "炉座";
            this.cbPos.UseVisualStyleBackColor = true;
            this.cbPos.CheckedChanged += new System.EventHandler(this.cbPos_CheckedChanged);
            // 
            // cbbBC
            // 
            this.cbbBC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBC.Enabled = false;
            this.cbbBC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbbBC.FormattingEnabled = true;
            this.cbbBC.Items.AddRange(new object[] {
            "白",
            "中",
            "夜"});
            this.cbbBC.Location = new System.Drawing.Point(627, 16);
            this.cbbBC.Name = "cbbBC";
            this.cbbBC.Size = new System.Drawing.Size(44, 20);
            this.cbbBC.TabIndex = 8;
            // 
            // cbBC
            // 
            this.cbBC.AutoSize = true;
            this.cbBC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBC.Location = new System.Drawing.Point(576, 18);
            this.cbBC.Name = "cbBC";
            this.cbBC.Size = new System.Drawing.Size(45, 16);
            this.cbBC.TabIndex = 7;
            this.cbBC.Text = "班次";
            this.cbBC.UseVisualStyleBackColor = true;
            this.cbBC.CheckedChanged += new System.EventHandler(this.cbBC_CheckedChanged);
            // 
            // cbbBB
            // 
            this.cbbBB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBB.Enabled = false;
            this.cbbBB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbbBB.FormattingEnabled = true;
            this.cbbBB.Items.AddRange(new object[] {
            "甲",
            "乙",
            "丙",
            "丁"});
            this.cbbBB.Location = new System.Drawing.Point(766, 16);
            this.cbbBB.Name = "cbbBB";
            this.cbbBB.Size = new System.Drawing.Size(44, 20);
            this.cbbBB.TabIndex = 10;
            // 
            // cbBB
            // 
            this.cbBB.AutoSize = true;
            this.cbBB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBB.Location = new System.Drawing.Point(715, 18);
            this.cbBB.Name = "cbBB";
            this.cbBB.Size = new System.Drawing.Size(45, 16);
            this.cbBB.TabIndex = 9;
            this.cbBB.Text = "班别";
            this.cbBB.UseVisualStyleBackColor = true;
            this.cbBB.CheckedChanged += new System.EventHandler(this.cbBB_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(226, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "到";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(226, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "到";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "熔炼号\u3000从";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "查询时间\u3000从";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataMember = "Table1";
            this.ultraGrid1.DataSource = this.dataSet1;
            appearance40.TextVAlignAsString = "Middle";
            ultraGridColumn1.CellAppearance = appearance40;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(88, 21);
            ultraGridColumn1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 57);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 3;
            appearance41.TextHAlignAsString = "Center";
            appearance41.TextVAlignAsString = "Middle";
            ultraGridColumn2.CellAppearance = appearance41;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 21);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 57);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 3;
            appearance42.TextHAlignAsString = "Center";
            appearance42.TextVAlignAsString = "Middle";
            ultraGridColumn3.CellAppearance = appearance42;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 21);
            ultraGridColumn3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 57);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 3;
            appearance43.TextVAlignAsString = "Middle";
            ultraGridColumn4.CellAppearance = appearance43;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(95, 21);
            ultraGridColumn4.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 57);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 3;
            appearance44.TextVAlignAsString = "Middle";
            ultraGridColumn5.CellAppearance = appearance44;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(118, 21);
            ultraGridColumn5.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 57);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 3;
            appearance45.TextHAlignAsString = "Center";
            appearance45.TextVAlignAsString = "Middle";
            ultraGridColumn6.CellAppearance = appearance45;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 21);
            ultraGridColumn6.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 57);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 3;
            appearance46.TextHAlignAsString = "Center";
            appearance46.TextVAlignAsString = "Middle";
            ultraGridColumn7.CellAppearance = appearance46;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(65, 21);
            ultraGridColumn7.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 57);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 3;
            appearance47.TextHAlignAsString = "Center";
            appearance47.TextVAlignAsString = "Middle";
            ultraGridColumn8.CellAppearance = appearance47;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(65, 21);
            ultraGridColumn8.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 57);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 3;
            appearance48.TextHAlignAsString = "Center";
            appearance48.TextVAlignAsString = "Middle";
            ultraGridColumn9.CellAppearance = appearance48;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 9;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 21);
            ultraGridColumn9.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 57);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 3;
            appearance49.TextHAlignAsString = "Center";
            appearance49.TextVAlignAsString = "Middle";
            ultraGridColumn10.CellAppearance = appearance49;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 21);
            ultraGridColumn10.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 57);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 3;
            appearance50.TextHAlignAsString = "Center";
            appearance50.TextVAlignAsString = "Middle";
            ultraGridColumn11.CellAppearance = appearance50;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(65, 21);
            ultraGridColumn11.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 57);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 3;
            appearance51.TextHAlignAsString = "Center";
            appearance51.TextVAlignAsString = "Middle";
            ultraGridColumn12.CellAppearance = appearance51;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(114, 21);
            ultraGridColumn12.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 35);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 3;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 1;
            appearance52.TextHAlignAsString = "Center";
            appearance52.TextVAlignAsString = "Middle";
            ultraGridColumn13.CellAppearance = appearance52;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 17;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(65, 21);
            ultraGridColumn13.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 57);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 3;
            appearance53.TextHAlignAsString = "Center";
            appearance53.TextVAlignAsString = "Middle";
            ultraGridColumn14.CellAppearance = appearance53;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(65, 21);
            ultraGridColumn14.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 57);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 19;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn15.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 57);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 3;
            appearance54.TextHAlignAsString = "Center";
            appearance54.TextVAlignAsString = "Middle";
            ultraGridColumn16.CellAppearance = appearance54;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(55, 21);
            ultraGridColumn16.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 60);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 1;
            appearance55.TextHAlignAsString = "Center";
            appearance55.TextVAlignAsString = "Middle";
            ultraGridColumn17.CellAppearance = appearance55;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 19;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 21);
            ultraGridColumn17.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 60);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 1;
            appearance56.TextVAlignAsString = "Middle";
            ultraGridColumn18.CellAppearance = appearance56;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 7;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 21);
            ultraGridColumn18.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 57);
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn19.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 57);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(114, 0);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 15;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 21;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 0);
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.RowLayoutColumnInfo.OriginX = 13;
            ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            ultraGridColumn25.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 57);
            ultraGridColumn25.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn25.RowLayoutColumnInfo.SpanY = 3;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.Override.MinRowHeight = 22;
            appearance87.TextVAlignAsString = "Middle";
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance87;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.VisibleIndex;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 80);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(932, 476);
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
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn16,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "日期";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "班次";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "班别";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "炉号";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "钢种";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "炉座";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "挡渣成功";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "终点出钢合格";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "双渣";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "一倒合格";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "到站温度合格";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "终点压枪合格";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "溅渣角度合格";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "粘渣角度合格";
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "700秒后加矿石";
            this.dataColumn15.ColumnName = "加矿石";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "溅渣未加料";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "到站化学成分未命中";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "倒炉C";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "补吹时间";
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "700秒后枪位";
            this.dataColumn16.ColumnName = "枪位";
            // 
            // dataColumn21
            // 
            this.dataColumn21.Caption = "上精炼";
            this.dataColumn21.ColumnName = "YQLF";
            // 
            // dataColumn22
            // 
            this.dataColumn22.Caption = "单飞";
            this.dataColumn22.ColumnName = "YQFLF";
            // 
            // dataColumn23
            // 
            this.dataColumn23.Caption = "上精炼";
            this.dataColumn23.ColumnName = "QWLF";
            // 
            // dataColumn24
            // 
            this.dataColumn24.Caption = "单飞";
            this.dataColumn24.ColumnName = "QWFLF";
            // 
            // dataColumn25
            // 
            this.dataColumn25.Caption = "是否单飞";
            this.dataColumn25.ColumnName = "FACT_ROUTE";
            // 
            // report_BOF_Target
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 556);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "report_BOF_Target";
            this.Text = "转炉炉长指标统计";
            this.Load += new System.EventHandler(this.reportLFData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMaskedEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMaskedEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCkEditorForFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
