#region Name Space

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using Core.Mes.Client.Common;
using Core.Mes.Client.Common.Utils;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid.ExcelExport;

#endregion


namespace Core.IxvoZa.Client.Report
{
    public class reportBOF_Forward : frmStyleBase
    {
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbbSteel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbbPos;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbbBB;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbBB;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbbBC;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbBC;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbSteel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPos;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn47;
        private System.Data.DataColumn dataColumn48;
        private System.Data.DataColumn dataColumn49;
        private System.Data.DataColumn dataColumn50;
        private System.Data.DataColumn dataColumn51;
        private System.Data.DataColumn dataColumn52;
        private System.Data.DataColumn dataColumn53;
        private System.Data.DataColumn dataColumn54;
        private System.Data.DataColumn dataColumn57;
        private System.Data.DataColumn dataColumn58;
        private System.Data.DataColumn dataColumn60;
        private System.Data.DataColumn dataColumn70;
        private System.Data.DataColumn dataColumn71;
        private System.Data.DataColumn dataColumn65;
        private System.Data.DataColumn dataColumn72;
        private System.Data.DataColumn dataColumn1;
        bool bFirst = false;

        #region Private Atributes

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Private Method

        public reportBOF_Forward()
        {
            InitializeComponent();
        }

        private void reportBOF_Forward_Load(object sender, EventArgs e)
        { 
           reportCommon.SetGridFontData(ref this.ultraGrid1, DefaultableBoolean.False);
            ultraDateTimeEditor1.DateTime = DateTime.Today;
            ultraDateTimeEditor2.DateTime = DateTime.Today.AddDays(1).AddSeconds(-1);
            this.proc_GetSteel ();
        }

        public override void ToolBar_Click(object sender, string ToolbarKey)
        {
            switch (ToolbarKey)
            {
                case "Query":
                    this.proc_Query();
                    break;
                case "Export":
                    try
                    {
                        Core.Mes.Client.Common.Globals.ulGridToExcel(this.ultraGrid1, this.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    break;
                case "Close":
                    this.Close();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 钢种加载的初始化方法
        /// 将钢种加载到cbbSteel控件中
        /// </summary>
        private void proc_GetSteel()
        {
            try
            {
                string ReturnValue = "";
                ArrayList arrParam = new ArrayList();
                arrParam.Add("LoadGetSteel.Query");
                // 创建C/S服务公用类
                CommonClientToServer clientTemp = new CommonClientToServer();
                //设置进度表标记
                clientTemp.ob = this.ob;
                // 将指定参数传递于服务器端的方法，并返回新的数据集。
                DataSet dsTemp = clientTemp.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBQuery", 
                           "doSimpleQuery", arrParam, ref ReturnValue);
                if (ReturnValue != "" || (dsTemp == null || dsTemp.Tables.Count <= 0))
                {
                    MessageBox.Show("钢种加载失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (MessageBox.Show("是否重新加载钢种？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        this.proc_GetSteel();
                    return;
                }
                this.cbbSteel.Items.Clear();
                for (int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
                {
                    cbbSteel.Items.Add(dsTemp.Tables[0].Rows[i]["steel"]);
                }
                this.cbbSteel.SelectedIndex = -1;
            }
            catch (Exception exTemp)
            {
                MessageBox.Show(exTemp.Message);
            }
        }

  

        private ArrayList returnSqlConditionList()
        {
            ArrayList sqlList = new ArrayList();
            string strOptDateStart =ultraDateTimeEditor1.DateTime.ToString("yyyy-MM-dd");
            string strOptDateEnd = ultraDateTimeEditor2.DateTime.ToString("yyyy-MM-dd");
            string strWhere1 =   " and  optdate >= trunc(to_date('{0}','yyyy-mm-dd'))" +
                                 "   and   optdate < trunc(to_date('{1}','yyyy-mm-dd')) + 1";
      string strWhere2 = " and  assaydate >= trunc(to_date('{0}','yyyy-mm-dd')) - 2" +
                                 "  and   assaydate < trunc(to_date('{1}','yyyy-mm-dd')) + 1";
                   string strWhere3 = " and  assaydate >= trunc(to_date('{0}','yyyy-mm-dd'))" +
                                 "  - 5  and   assaydate < trunc(to_date('{1}','yyyy-mm-dd')) + 1";
      string strWhere4 = " and  plan_making_time >= trunc(to_date('{0}','yyyy-mm-dd'))" +
                                 "  - 5  and   plan_making_time < trunc(to_date('{1}','yyyy-mm-dd')) + 1";
               
            string strplanSteel = "";
            string strPos = "";
            string strPlanGang = "";
            string strBB = "";
            string strBC = "";
            if (cbPos.Checked)
            {
                if (cbbPos.SelectedIndex > -1)
                {
                    strPos = Convert.ToString(cbbPos.SelectedIndex + 1);
                }
            }
            if (cbSteel.Checked)
            {
                if (cbbSteel.SelectedIndex > -1)
                {
                    strplanSteel = cbbSteel.Value.ToString().Trim();
                    strPlanGang = reportCommon.ConstructSteelNames(strplanSteel);
                }
            }
            if (cbBC.Checked)
            {
                if (cbbBC.SelectedIndex > -1)
                {
                    strBC = Convert.ToString((cbbBC.SelectedIndex + 1));
                }

            }
            if (cbBB.Checked)
            {
                if (cbbBB.SelectedIndex > -1)
                {
                    strBB = Convert.ToString(cbbBB.SelectedIndex + 1);
                }
            }
            
            strWhere1 +=
    (strPos.Length > 0
         ? string.Format("  and substr(stationcode, 2, 1) = '{0}'", strPos)
         : "");
            strWhere1 +=
                (strPlanGang.Length > 0 ? string.Format(" and upper(nvl(plansteel, 'null')) = {0} ", strPlanGang) : "");
            strWhere1 += (strBC.Length > 0 ? string.Format(" and substr(shiftcode, 1, 1) = '{0}'", strBC) : "");
            strWhere1 += (strBB.Length > 0 ? string.Format("  and substr(shiftcode, 2, 1) =  '{0}'", strBB) : "");
            foreach (var strWhere in new[] {strWhere1, strWhere2, strWhere3, strWhere4})
            {
                sqlList.Add(string.Format(strWhere, strOptDateStart, strOptDateEnd));
            }
         return sqlList;
        }

       

        /// <summary>
        /// 上传开始时间必须小于等于结束时间
        /// </summary>
        private void checkConditon()
        {
            if (ultraDateTimeEditor1.DateTime.Date > ultraDateTimeEditor2.DateTime.Date)
            {
                MessageBox.Show("查询开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
           
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void proc_Query()
        {
            if (!bFirst)
            {
                Application.DoEvents();
            }
            try
            {
                if ((this.ultraDateTimeEditor2.DateTime.Date - this.ultraDateTimeEditor1.DateTime.Date).Days > 60)
                {
                    MessageBox.Show("查询时间不可超过2个月。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (this.ultraDateTimeEditor1.DateTime.Date > this.ultraDateTimeEditor2.DateTime.Date)
                {
                    MessageBox.Show("查询开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                DataSet dsTemp = null; 
                 
                try
                {
                    dsTemp = Core.IxvoZa.Client.lgBll.lgReport.LgBofReportCollection.returnDsOfBofForwardReport(new ClientParamWithSqlConditionAndOpenBase(returnSqlConditionList(), this.ob));
                }
                catch (Exception exQuery)
                {
                    // A failed query leaves no old rows on screen.
                    this.dataTable1.Rows.Clear();
                    MessageBox.Show(exQuery.Message);
                }
                this.setDsData(dsTemp);
            }
            catch (Exception exTemp)
            {
                MessageBox.Show(exTemp.Message);
            }

        }

        private void setDsData(DataSet ds)
        {
            if (ds != null && ds.Tables.Count > 0)
            {
                this.dataTable1.Rows.Clear();
                if (ds.Tables[0].Rows.Count == 0)
                    return;
                ds.Tables[0].Columns.Add("RETURN");
                DataRow tempRow;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    tempRow = this.dataTable1.NewRow();
                    for (int j = 0; j < ds.Tables[0].Columns.Count; j++)
                    {
                        double d = 0.0;
                        if (!string.IsNullOrEmpty(tempRow["Z_MN"].ToString()))
                        {

                            if (tempRow["R_Mn"].ToString() != "" && Convert.ToDouble(tempRow["R_Mn"].ToString()) != 0.0)
                                d = Convert.ToDouble(tempRow["Z_MN"].ToString()) / Convert.ToDouble(tempRow["R_Mn"].ToString()) * 100;
                        }
                        
                        tempRow["RETURN"] = Math.Round(d, 2);

                        if (ds.Tables[0].Columns[j].ColumnName.Equals("RETURN"))
                        {
                            tempRow[ds.Tables[0].Columns[j].ColumnName] = tempRow["RETURN"].ToString();
                        }
                        else
                        {
                            tempRow[ds.Tables[0].Columns[j].ColumnName] = ds.Tables[0].Rows[i][j];
                        }
                    }
                    this.dataTable1.Rows.Add(tempRow);
                }
            }
        }

    

        private void cbPos_CheckedChanged(object sender, EventArgs e)
        {
            cbbPos.Enabled = cbPos.Checked;
        }

        private void cbSteel_CheckedChanged(object sender, EventArgs e)
        {
            cbbSteel.Enabled = cbSteel.Checked;
        }

        private void cbBC_CheckedChanged(object sender, EventArgs e)
        {
            cbbBC.Enabled = cbBC.Checked;
        }

        private void cbBB_CheckedChanged(object sender, EventArgs e)
        {
            cbbBB.Enabled = cbBB.Checked;
        }

        #endregion

        #region Protected Method
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion



        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEATNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANSTEEL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IRONPOTWGT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("入炉铁水信息");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("R_C");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("R_Mn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("R_S");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("R_P");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("R_Si");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IRONTEMPERATURE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IRONPOTID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Z_C");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Z_Mn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Z_P");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OPTDISP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RETURN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TSO试样");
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
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn47 = new System.Data.DataColumn();
            this.dataColumn48 = new System.Data.DataColumn();
            this.dataColumn49 = new System.Data.DataColumn();
            this.dataColumn50 = new System.Data.DataColumn();
            this.dataColumn51 = new System.Data.DataColumn();
            this.dataColumn52 = new System.Data.DataColumn();
            this.dataColumn53 = new System.Data.DataColumn();
            this.dataColumn54 = new System.Data.DataColumn();
            this.dataColumn57 = new System.Data.DataColumn();
            this.dataColumn58 = new System.Data.DataColumn();
            this.dataColumn60 = new System.Data.DataColumn();
            this.dataColumn70 = new System.Data.DataColumn();
            this.dataColumn71 = new System.Data.DataColumn();
            this.dataColumn65 = new System.Data.DataColumn();
            this.dataColumn72 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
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
            this.ultraDateTimeEditor2.Location = new System.Drawing.Point(229, 14);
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
            this.label2.Location = new System.Drawing.Point(207, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "到";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "查询时间　从";
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.ultraDateTimeEditor1.FormatString = "yyyy-MM-dd";
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(107, 14);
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
            this.ultraGroupBox1.Size = new System.Drawing.Size(932, 46);
            this.ultraGroupBox1.TabIndex = 2;
            // 
            // cbbSteel
            // 
            this.cbbSteel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbbSteel.Enabled = false;
            this.cbbSteel.Location = new System.Drawing.Point(557, 14);
            this.cbbSteel.Name = "cbbSteel";
            this.cbbSteel.Size = new System.Drawing.Size(112, 21);
            this.cbbSteel.TabIndex = 30;
            // 
            // cbbPos
            // 
            this.cbbPos.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbbPos.Enabled = false;
            ValueListItem1.DataValue = "ValueListItem0";
            ValueListItem1.DisplayText = "1#炉";
            ValueListItem2.DataValue = "ValueListItem1";
            ValueListItem2.DisplayText = "2#炉";
            this.cbbPos.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem1,
            ValueListItem2});
            this.cbbPos.Location = new System.Drawing.Point(400, 14);
            this.cbbPos.Name = "cbbPos";
            this.cbbPos.Size = new System.Drawing.Size(81, 21);
            this.cbbPos.TabIndex = 28;
            // 
            // cbbBB
            // 
            this.cbbBB.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbbBB.Enabled = false;
            ValueListItem3.DataValue = "ValueListItem0";
            ValueListItem3.DisplayText = "甲";
            ValueListItem4.DataValue = "ValueListItem1";
            ValueListItem4.DisplayText = "乙";
            ValueListItem5.DataValue = "ValueListItem2";
            ValueListItem5.DisplayText = "丙";
            ValueListItem6.DataValue = "ValueListItem3";
            ValueListItem6.DisplayText = "丁";
            this.cbbBB.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem3,
            ValueListItem4,
            ValueListItem5,
            ValueListItem6});
            this.cbbBB.Location = new System.Drawing.Point(867, 13);
            this.cbbBB.Name = "cbbBB";
            this.cbbBB.Size = new System.Drawing.Size(44, 21);
            this.cbbBB.TabIndex = 29;
            // 
            // cbBB
            // 
            this.cbBB.AutoSize = true;
            this.cbBB.Location = new System.Drawing.Point(817, 15);
            this.cbBB.Name = "cbBB";
            this.cbBB.Size = new System.Drawing.Size(46, 19);
            this.cbBB.TabIndex = 34;
            this.cbBB.Text = "班别";
            this.cbBB.CheckedChanged += new System.EventHandler(this.cbBB_CheckedChanged);
            // 
            // cbbBC
            // 
            this.cbbBC.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbbBC.Enabled = false;
            ValueListItem7.DataValue = "ValueListItem0";
            ValueListItem7.DisplayText = "白";
            ValueListItem8.DataValue = "ValueListItem1";
            ValueListItem8.DisplayText = "中";
            ValueListItem9.DataValue = "ValueListItem2";
            ValueListItem9.DisplayText = "夜";
            this.cbbBC.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem7,
            ValueListItem8,
            ValueListItem9});
            this.cbbBC.Location = new System.Drawing.Point(746, 14);
            this.cbbBC.Name = "cbbBC";
            this.cbbBC.Size = new System.Drawing.Size(44, 21);
            this.cbbBC.TabIndex = 27;
            // 
            // cbBC
            // 
            this.cbBC.AutoSize = true;
            this.cbBC.Location = new System.Drawing.Point(696, 15);
            this.cbBC.Name = "cbBC";
            this.cbBC.Size = new System.Drawing.Size(46, 19);
            this.cbBC.TabIndex = 33;
            this.cbBC.Text = "班次";
            this.cbBC.CheckedChanged += new System.EventHandler(this.cbBC_CheckedChanged);
            // 
            // cbSteel
            // 
            this.cbSteel.AutoSize = true;
            this.cbSteel.Location = new System.Drawing.Point(507, 15);
            this.cbSteel.Name = "cbSteel";
            this.cbSteel.Size = new System.Drawing.Size(46, 19);
            this.cbSteel.TabIndex = 32;
            this.cbSteel.Text = "钢种";
            this.cbSteel.CheckedChanged += new System.EventHandler(this.cbSteel_CheckedChanged);
            // 
            // cbPos
            // 
            this.cbPos.AutoSize = true;
            this.cbPos.Location = new System.Drawing.Point(350, 15);
            this.cbPos.Name = "cbPos";
            this.cbPos.Size = new System.Drawing.Size(46, 19);
            this.cbPos.TabIndex = 31;
            this.cbPos.Text = "炉座";
            this.cbPos.CheckedChanged += new System.EventHandler(this.cbPos_CheckedChanged);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.dataSet1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(78, 0);
            ultraGridColumn1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 44);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(102, 0);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 44);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn3.Header.Caption = "重量";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 3;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 0);
            ultraGridColumn3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LeftOfCell;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 14;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(55, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(55, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(55, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(55, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(55, 0);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Header.Caption = "温度";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(62, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 0);
            ultraGridColumn11.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 44);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(67, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 28;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(66, 0);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 30;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(116, 0);
            ultraGridColumn15.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 44);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
            ultraGridColumn16.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 44);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(37, 0);
            ultraGridColumn17.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 44);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 4;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 32;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LeftOfCell;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(456, 0);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 8;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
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
            ultraGridColumn19});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.GroupLayout;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 46);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(932, 478);
            this.ultraGrid1.TabIndex = 6;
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
            this.dataColumn2,
            this.dataColumn5,
            this.dataColumn8,
            this.dataColumn47,
            this.dataColumn48,
            this.dataColumn49,
            this.dataColumn50,
            this.dataColumn51,
            this.dataColumn52,
            this.dataColumn53,
            this.dataColumn54,
            this.dataColumn57,
            this.dataColumn58,
            this.dataColumn60,
            this.dataColumn70,
            this.dataColumn71,
            this.dataColumn65,
            this.dataColumn72,
            this.dataColumn1});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "炉号";
            this.dataColumn2.ColumnName = "HEATNO";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "计划钢种";
            this.dataColumn5.ColumnName = "PLANSTEEL";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "铁水重量";
            this.dataColumn8.ColumnName = "IRONPOTWGT";
            // 
            // dataColumn47
            // 
            this.dataColumn47.Caption = "入炉铁水信息";
            this.dataColumn47.ColumnName = "入炉铁水信息";
            // 
            // dataColumn48
            // 
            this.dataColumn48.Caption = "C";
            this.dataColumn48.ColumnName = "R_C";
            // 
            // dataColumn49
            // 
            this.dataColumn49.Caption = "Mn";
            this.dataColumn49.ColumnName = "R_Mn";
            // 
            // dataColumn50
            // 
            this.dataColumn50.Caption = "S";
            this.dataColumn50.ColumnName = "R_S";
            // 
            // dataColumn51
            // 
            this.dataColumn51.Caption = "P";
            this.dataColumn51.ColumnName = "R_P";
            // 
            // dataColumn52
            // 
            this.dataColumn52.Caption = "Si";
            this.dataColumn52.ColumnName = "R_Si";
            // 
            // dataColumn53
            // 
            this.dataColumn53.Caption = "铁水温度";
            this.dataColumn53.ColumnName = "IRONTEMPERATURE";
            // 
            // dataColumn54
            // 
            this.dataColumn54.Caption = "铁水编号";
            this.dataColumn54.ColumnName = "IRONPOTID";
            // 
            // dataColumn57
            // 
            this.dataColumn57.Caption = "C";
            this.dataColumn57.ColumnName = "Z_C";
            // 
            // dataColumn58
            // 
            this.dataColumn58.Caption = "Mn";
            this.dataColumn58.ColumnName = "Z_Mn";
            // 
            // dataColumn60
            // 
            this.dataColumn60.Caption = "P";
            this.dataColumn60.ColumnName = "Z_P";
            // 
            // dataColumn70
            // 
            this.dataColumn70.Caption = "日期";
            this.dataColumn70.ColumnName = "OPTDISP";
            // 
            // dataColumn71
            // 
            this.dataColumn71.Caption = "班组";
            this.dataColumn71.ColumnName = "BB";
            // 
            // dataColumn65
            // 
            this.dataColumn65.Caption = "班次";
            this.dataColumn65.ColumnName = "BC";
            // 
            // dataColumn72
            // 
            this.dataColumn72.Caption = "铁水Mn回收率%";
            this.dataColumn72.ColumnName = "RETURN";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "TSO试样";
            // 
            // reportBOF_Forward
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 524);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "reportBOF_Forward";
            this.Text = "炉前报表";
            this.Load += new System.EventHandler(this.reportBOF_Forward_Load);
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
    }
}
