/*
 * Shows a steel-tapping report for a date range in a grid, with optional filters for furnace seat,
 * steel grade, shift and crew. On load, the form sets the range to today and fills the steel-grade
 * list from a server query. The Query tool first checks the range. It then builds three
 * date-bounded SQL condition fragments from the editors and check boxes and passes them, with
 * this.ob, to LgBofReportCollection.ReturnDsOfBofTapping. The returned rows are copied into
 * dataTable1, which the grid shows through dataSet1, and each copied row gets a TIME total summed
 * from its B2TIME to B5TIME fields.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Core.Mes.Client.Common;
using Core.IxvoZa.Client.lgBll.lgReport;
using System.Linq;
using System.Diagnostics;

namespace Core.IxvoZa.Client.Report
{
    /// <summary>
    /// Derives from frmStyleBase, overriding its ToolBar_Click and using its ob member for server
    /// calls.
    /// </summary>
    public class reportBOF_Tapping : Core.Mes.Client.Common.frmStyleBase
    {
        /// <summary>
        /// End of the date range. Only its date part reaches the SQL, and the SQL includes that
        /// whole day.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Start of the date range. Only its date part is used.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Data.DataSet dataSet1;
        /// <summary>
        /// Grid rows. setDsData clears and refills them, and proc_Query clears them when a query
        /// throws.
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
        /// <summary>
        /// Steel grade list, filled by proc_GetSteel. It stays disabled until cbSteel is checked.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbbSteel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbbPos;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbbBB;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbBB;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbbBC;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbBC;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbSteel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPos;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        /// <summary>
        /// While this is false, proc_Query lets pending window messages run before it queries.
        /// </summary>
        private bool bFirst = false; //第一次查询

        /// <summary>
        ///  必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 用于构造窗体
        /// </summary>
        public reportBOF_Tapping()
        {
            InitializeComponent();
        }

        #region 加载事件，初始化控件
        /// <summary>
        /// 窗体的Load事件
        /// </summary>
        /// <param name="sender">对象本身</param>
        /// <param name="e">参数e</param>
        private void reportBOF_Tapping_Load(object sender, System.EventArgs e)
        {
            reportCommon.SetGridFontData(ref ultraGrid1, Infragistics.Win.DefaultableBoolean.False);
            ultraDateTimeEditor1.DateTime = DateTime.Today;
            // Sets the end to 23:59:59 today. Only the date part is read later, so the default
            // range is today alone.
            ultraDateTimeEditor2.DateTime = DateTime.Today.AddDays(1).AddSeconds(-1);            
            proc_GetSteel();
        }
        #endregion

        #region 钢种情况
        /// <summary>
        /// 钢种加载
        /// </summary>
        private void proc_GetSteel()
        {
            try
            {
                string strError = "";
                System.Collections.ArrayList alParam = new System.Collections.ArrayList();
                alParam.Add("LoadGetSteel.Query");
                Core.Mes.Client.Common.CommonClientToServer objHan = new        Core.Mes.Client.Common.CommonClientToServer();
                objHan.ob = this.ob;
                System.Data.DataSet dsData = objHan.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBQuery", "doSimpleQuery", alParam, ref strError);
                // Error text, a null result or a result with no tables all count as failure.
                if (strError != "" || dsData == null || dsData.Tables.Count <= 0)
                {
                    MessageBox.Show("钢种加载失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult result = MessageBox.Show("是否重新加载钢种？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                        proc_GetSteel();
                    return;
                }
                cbbSteel.Items.Clear();
                for (int i = 0; i < dsData.Tables[0].Rows.Count; i++)
                {
                    cbbSteel.Items.Add(dsData.Tables[0].Rows[i]["steel"]);
                }
                // Leaves no grade selected, so the steel filter has no effect until the user picks
                // one.
                cbbSteel.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 工具条
        /// <summary>
        /// 工具条的ToolClick事件
        /// </summary>
        /// <param name="sender">对象本身</param>
        /// <param name="e">参数e</param>
        public override void ToolBar_Click(object sender,string ToolbarKey)	   // 工具条
        {
            switch (ToolbarKey)
            {
                case "Query":  // 查询
                    proc_Query();
                    break;
                case "Export":
                    try
                    {
                        // Export errors are shown in a message box and leave the grid unchanged.
                        Core.Mes.Client.Common.Globals.ulGridToExcel(ultraGrid1, this.Text);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                    break;
                case "Close":
                    this.Close();
                    break;
                default:
                    break;
            }
        }
        #endregion 工具栏

        #region 拼接查询条件

        /// <summary>
        /// 获取sql语句查询条件队列
        /// </summary>
        /// <returns></returns>
        private System.Collections.ArrayList ReturnSqlConditionList()
        {
            // For a start day D, the first fragment bounds optdate from D, the second bounds
            // assaydate from D-3, and the third bounds plan_making_time from D-5. All three end
            // before the day after the end date.
            System.Collections.ArrayList arl = new System.Collections.ArrayList();
            // Times of day on the editors are dropped here; only yyyy-MM-dd goes into the SQL.
            string start = ultraDateTimeEditor1.DateTime.ToString("yyyy-MM-dd");
            string end = ultraDateTimeEditor2.DateTime.ToString("yyyy-MM-dd");
            //BOF界面出钢碳卡
            string level1sql = " and  optdate >= trunc(to_date('{0}','yyyy-mm-dd'))  and  optdate < trunc(to_date('{1}','yyyy-mm-dd')) + 1 ";

            //化学成分卡
            string level2sql = " and  assaydate >= trunc(to_date('{0}','yyyy-mm-dd'))  - 3  and  assaydate < trunc(to_date('{1}','yyyy-mm-dd')) + 1 ";
            //生产出钢碳卡            
            string level5sql = " and  plan_making_time >= trunc(to_date('{0}','yyyy-mm-dd')) - 5  and  plan_making_time < trunc(to_date('{1}','yyyy-mm-dd')) + 1 ";

            //界面出钢碳卡
            string pos = "";
            string PlanSteel = "";
            string PlanSteelCondition = "";
            string BC = "";
            string BB = "";

            //钢种
            //计划钢种
            if (cbPos.Checked && cbbPos.SelectedIndex > -1)
            {
                // The seat code is the list index plus one: 1#炉 gives '1' and 2#炉 gives '2'. It is
                // compared with the second character of stationcode.
                pos = Convert.ToString(cbbPos.SelectedIndex + 1);
            }
            if (cbSteel.Checked && cbbSteel.SelectedIndex > -1)
            {
                PlanSteel = cbbSteel.Value.ToString().Trim();
                // The returned condition text is placed after '=' in the SQL as it is, with no
                // quotes added here.
                PlanSteelCondition = reportCommon.ConstructSteelNames(PlanSteel);//将PlanSteel转换为检索条件                        
            }
            if (cbBC.Checked && cbbBC.SelectedIndex > -1)
            {
                // The shift code is the index plus one: 白, 中 and 夜 give '1', '2' and '3'. It is
                // compared with the first character of shiftcode.
                BC = Convert.ToString(cbbBC.SelectedIndex + 1);
            }
            if (cbBB.Checked && cbbBB.SelectedIndex > -1)
            {
                // The crew code is the index plus one: 甲 to 丁 give '1' to '4'. It is compared with
                // the second character of shiftcode.
                BB = Convert.ToString(cbbBB.SelectedIndex + 1);
            }

            // A filter is added only when its box is checked and an item is selected. Filters go
            // only into the first fragment; the other two keep just their date bounds.
            level1sql += pos.Length > 0 ? $@" and substr(stationcode, 2, 1) = '{pos}' " : "";
            level1sql += PlanSteelCondition.Length > 0 ? $@" and upper(nvl(plansteel, 'null'))  =  {PlanSteelCondition} " : "";
            level1sql += BC.Length > 0 ? $@" and  substr(shiftcode, 1, 1) = '{BC}' " : "";
            level1sql += BB.Length > 0 ? $@" and substr(shiftcode, 2, 1) = '{BB}' " : "";

            //0:BOF界面出钢碳卡
            //1:化学成分卡           
            //2:生产出钢碳卡
            string[] tmpList = {
                    level1sql,
                    level2sql,
                    level5sql
                };

            // Fills {0} and {1} with the start and end days. The list keeps the order of tmpList,
            // and that is the order passed to the report call.
            foreach (string tmp in tmpList)
            {
                arl.Add(string.Format(tmp, start, end));
            }
            return arl;
        }

        private bool CheckQueryCondition()
        {
            // The span is counted in whole days, so 60 days apart passes and 61 fails. A reversed
            // range gives a negative span, which skips this branch and is caught by the next
            // check.
            if (ultraDateTimeEditor2.DateTime.Date.Subtract(ultraDateTimeEditor1.DateTime.Date).Days > 60)
            {
                System.Windows.Forms.MessageBox.Show("查询时间不可超过2个月。", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }
            else if (ultraDateTimeEditor1.DateTime.Date > ultraDateTimeEditor2.DateTime.Date)
            {
                System.Windows.Forms.MessageBox.Show("查询开始日期不能大于结束日期！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        #endregion

        #region 查询表格数据
        /// <summary>
        /// 查询出钢碳报表
        /// </summary>
        private void proc_Query()
        {
            if (!bFirst)
                System.Windows.Forms.Application.DoEvents();
            try
            {
                // An invalid range returns before any query and leaves the grid as it was.
                if (!this.CheckQueryCondition())
                    return;
                System.Data.DataSet ds = Core.IxvoZa.Client.lgBll.lgReport.LgBofReportCollection.ReturnDsOfBofTapping(new ClientParamWithSqlConditionAndOpenBase(this.ReturnSqlConditionList(), this.ob));
                setDsData(ds);
            }
            catch (Exception e)
            {
                // A failed query leaves no old rows on screen.
                this.dataTable1.Rows.Clear();
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// 绘制表格数据
        /// </summary>
        /// <param name="ds">表格数据</param>
        private void setDsData(System.Data.DataSet ds)
        {
            // A null result, or one with no tables, leaves the current grid rows in place.
            if (ds != null && ds.Tables.Count > 0)
            {
                this.dataTable1.Rows.Clear();
                // An empty result leaves the grid empty.
                if (ds.Tables[0].Rows.Count == 0) return;
                // TIME is added as the last source column, so the copy loop reaches it after every
                // other field. The source must not already have a TIME column, because adding a
                // duplicate name throws.
                ds.Tables[0].Columns.Add("TIME");

                for (int i= 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    System.Data.DataRow dr = this.dataTable1.NewRow();
                    // Every source column name must also exist in dataTable1. Otherwise the
                    // assignment throws and proc_Query clears the grid.
                    for (int j = 0; j < ds.Tables[0].Columns.Count; j++)
                    {
                        // The sum reads the new row, not the source row, so it sees only the
                        // fields copied so far. It is rebuilt on each pass, and the pass for TIME,
                        // which comes last, uses all of them. Example: B2TIME 30, B3TIME empty,
                        // B4TIME 45 and B5TIME empty give 75.
                        int time = 0;
                        // Empty or null fields add nothing. Text that is not an integer throws a
                        // FormatException, which proc_Query catches.
                        if (dr["B2TIME"].ToString() != "")
                        {
                            time += Convert.ToInt32(dr["B2TIME"].ToString());
                        }
                         if (dr["B3TIME"].ToString() != "")
                        {
                            time += Convert.ToInt32(dr["B3TIME"].ToString());
                        }
                         if (dr["B4TIME"].ToString() != "")
                        {
                            time += Convert.ToInt32(dr["B4TIME"].ToString());
                        }
                        if (dr["B5TIME"].ToString() != "")
                        {
                            time += Convert.ToInt32(dr["B5TIME"].ToString());
                        }
                        dr["TIME"] = time.ToString();
                        if (ds.Tables[0].Columns[j].ColumnName.Equals("TIME"))
                        {
                            dr[ds.Tables[0].Columns[j].ColumnName] = dr["TIME"].ToString();
                        }
                        else
                        {
                            dr[ds.Tables[0].Columns[j].ColumnName] = ds.Tables[0].Rows[i][j];
                        }
                    }
                    this.dataTable1.Rows.Add(dr);
                }
            }
        }
        #endregion
        #region 复选框改变事件
        private void cbPos_CheckedChanged(object sender, EventArgs e)
        {
            // The list can be used only while its box is checked, and its filter also needs a
            // selected item.
            this.cbbPos.Enabled = cbPos.Checked;
        }

        private void cbSteel_CheckedChanged(object sender, EventArgs e)
        {
            this.cbbSteel.Enabled = cbSteel.Checked;
        }

        private void cbBC_CheckedChanged(object sender, EventArgs e)
        {
            this.cbbBC.Enabled = cbBC.Checked;
        }

        private void cbBB_CheckedChanged(object sender, EventArgs e)
        {
            this.cbbBB.Enabled = cbBB.Checked;
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEATNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANSTEEL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Z_C");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Z_MN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Z_P");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Z_S");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LD2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OPTDISP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("B2TIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("B3TIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("B4TIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("B5TIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BC");
            this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cbbSteel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbbPos = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbbBB = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbBB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbbBC = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbBC = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbSteel = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbPos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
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
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSteel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSteel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDateTimeEditor2
            // 
            this.ultraDateTimeEditor2.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.ultraDateTimeEditor2.FormatString = "yyyy-MM-dd";
            this.ultraDateTimeEditor2.Location = new System.Drawing.Point(229, 17);
            this.ultraDateTimeEditor2.MaskInput = "yyyy-mm-dd";
            this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
            this.ultraDateTimeEditor2.Nullable = false;
            this.ultraDateTimeEditor2.Size = new System.Drawing.Size(95, 19);
            this.ultraDateTimeEditor2.TabIndex = 2;
            this.ultraDateTimeEditor2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(207, 20);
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
            this.ultraDateTimeEditor1.FormatString = "yyyy-MM-dd";
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(107, 17);
            this.ultraDateTimeEditor1.MaskInput = "yyyy-mm-dd";
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Nullable = false;
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(95, 19);
            this.ultraDateTimeEditor1.TabIndex = 1;
            this.ultraDateTimeEditor1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.cbbSteel);
            this.ultraGroupBox1.Controls.Add(this.cbbPos);
            this.ultraGroupBox1.Controls.Add(this.cbbBB);
            this.ultraGroupBox1.Controls.Add(this.cbBB);
            this.ultraGroupBox1.Controls.Add(this.cbbBC);
            this.ultraGroupBox1.Controls.Add(this.cbBC);
            this.ultraGroupBox1.Controls.Add(this.cbSteel);
            this.ultraGroupBox1.Controls.Add(this.cbPos);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(932, 52);
            this.ultraGroupBox1.TabIndex = 4;
            // 
            // cbbSteel
            // 
            this.cbbSteel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbbSteel.Enabled = false;
            this.cbbSteel.Location = new System.Drawing.Point(550, 16);
            this.cbbSteel.Name = "cbbSteel";
            this.cbbSteel.Size = new System.Drawing.Size(112, 21);
            this.cbbSteel.TabIndex = 38;
            // 
            // cbbPos
            // 
            this.cbbPos.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbbPos.Enabled = false;
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem1.DisplayText = "1#炉";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "2#炉";
            this.cbbPos.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cbbPos.Location = new System.Drawing.Point(393, 16);
            this.cbbPos.Name = "cbbPos";
            this.cbbPos.Size = new System.Drawing.Size(81, 21);
            this.cbbPos.TabIndex = 36;
            // 
            // cbbBB
            // 
            this.cbbBB.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbbBB.Enabled = false;
            valueListItem3.DataValue = "ValueListItem0";
            valueListItem3.DisplayText = "甲";
            valueListItem4.DataValue = "ValueListItem1";
            valueListItem4.DisplayText = "乙";
            valueListItem5.DataValue = "ValueListItem2";
            valueListItem5.DisplayText = "丙";
            valueListItem6.DataValue = "ValueListItem3";
            valueListItem6.DisplayText = "丁";
            this.cbbBB.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.cbbBB.Location = new System.Drawing.Point(860, 16);
            this.cbbBB.Name = "cbbBB";
            this.cbbBB.Size = new System.Drawing.Size(44, 21);
            this.cbbBB.TabIndex = 37;
            // 
            // cbBB
            // 
            this.cbBB.AutoSize = true;
            this.cbBB.Location = new System.Drawing.Point(810, 17);
            this.cbBB.Name = "cbBB";
            this.cbBB.Size = new System.Drawing.Size(46, 19);
            this.cbBB.TabIndex = 42;
            this.cbBB.Text = "班别";
            this.cbBB.CheckedChanged += new System.EventHandler(this.cbBB_CheckedChanged);
            // 
            // cbbBC
            // 
            this.cbbBC.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbbBC.Enabled = false;
            valueListItem7.DataValue = "ValueListItem0";
            valueListItem7.DisplayText = "白";
            valueListItem8.DataValue = "ValueListItem1";
            valueListItem8.DisplayText = "中";
            valueListItem9.DataValue = "ValueListItem2";
            valueListItem9.DisplayText = "夜";
            this.cbbBC.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this.cbbBC.Location = new System.Drawing.Point(739, 16);
            this.cbbBC.Name = "cbbBC";
            this.cbbBC.Size = new System.Drawing.Size(44, 21);
            this.cbbBC.TabIndex = 35;
            // 
            // cbBC
            // 
            this.cbBC.AutoSize = true;
            this.cbBC.Location = new System.Drawing.Point(689, 17);
            this.cbBC.Name = "cbBC";
            this.cbBC.Size = new System.Drawing.Size(46, 19);
            this.cbBC.TabIndex = 41;
            this.cbBC.Text = "班次";
            this.cbBC.CheckedChanged += new System.EventHandler(this.cbBC_CheckedChanged);
            // 
            // cbSteel
            // 
            this.cbSteel.AutoSize = true;
            this.cbSteel.Location = new System.Drawing.Point(500, 17);
            this.cbSteel.Name = "cbSteel";
            this.cbSteel.Size = new System.Drawing.Size(46, 19);
            this.cbSteel.TabIndex = 40;
            this.cbSteel.Text = "钢种";
            this.cbSteel.CheckedChanged += new System.EventHandler(this.cbSteel_CheckedChanged);
            // 
            // cbPos
            // 
            this.cbPos.AutoSize = true;
            this.cbPos.Location = new System.Drawing.Point(343, 17);
            this.cbPos.Name = "cbPos";
            this.cbPos.Size = new System.Drawing.Size(46, 19);
            this.cbPos.TabIndex = 39;
            this.cbPos.Text = "炉座";
            this.cbPos.CheckedChanged += new System.EventHandler(this.cbPos_CheckedChanged);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.dataSet1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(90, 0);
            ultraGridColumn1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 40);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(120, 0);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 40);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(32, 0);
            ultraGridColumn3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 40);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(67, 0);
            ultraGridColumn4.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 0);
            ultraGridColumn5.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(58, 0);
            ultraGridColumn6.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(67, 0);
            ultraGridColumn7.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 20);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 8;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(108, 0);
            ultraGridColumn9.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 40);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(95, 0);
            ultraGridColumn10.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 40);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(37, 0);
            ultraGridColumn15.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 40);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 4;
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
            ultraGridColumn15});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 52);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(932, 472);
            this.ultraGrid1.TabIndex = 5;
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
            this.dataColumn15});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "炉号";
            this.dataColumn1.ColumnName = "HEATNO";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "钢种";
            this.dataColumn2.ColumnName = "PLANSTEEL";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "班组";
            this.dataColumn3.ColumnName = "BB";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "C";
            this.dataColumn4.ColumnName = "Z_C";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "Mn";
            this.dataColumn5.ColumnName = "Z_MN";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "P";
            this.dataColumn6.ColumnName = "Z_P";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "S";
            this.dataColumn7.ColumnName = "Z_S";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "LD2";
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "日期";
            this.dataColumn9.ColumnName = "OPTDISP";
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "补吹时间";
            this.dataColumn10.ColumnName = "TIME";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "B2TIME";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "B3TIME";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "B4TIME";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "B5TIME";
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "班次";
            this.dataColumn15.ColumnName = "BC";
            // 
            // reportBOF_Tapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 524);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "reportBOF_Tapping";
            this.Text = "出钢碳";
            this.Load += new System.EventHandler(this.reportBOF_Tapping_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSteel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSteel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
