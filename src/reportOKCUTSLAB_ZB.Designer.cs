using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CoreFS.CA06;
using Core.Mes.Client.Common;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

namespace Core.IxvoZa.Client.Report
{
    /// <summary>
    /// 中板质量模块合格率分析_中板料切割重量合格率
    /// </summary>
    public class reportOKCUTSLAB_ZB : Core.Mes.Client.Common.frmStyleBase
    {

        #region Designer generated code
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private DataSet dataSet1;
        private DataTable dataTable1;
        private DataColumn dataColumn31;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        #endregion

        #region "Private Variables"

        System.ComponentModel.IContainer components = null;

        #endregion

        #region "Constructor"
        public reportOKCUTSLAB_ZB()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        #endregion

        #region "Event"
        private void reportOKCUTSLAB_ZB_Load(object sender, System.EventArgs e)
        {
            this.ultraDateTimeEditor1.DateTime = DateTime.Parse(System.DateTime.Today.ToString("yyyy-MM-dd"));
            this.ultraDateTimeEditor2.DateTime = DateTime.Parse(System.DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"));
        }
        /// <summary>
        /// 检查查询日期是否满足要求
        /// </summary>
        private bool CheckIsTheCorrectDate()
        {
            TimeSpan ts = this.ultraDateTimeEditor2.DateTime.Date - this.ultraDateTimeEditor1.DateTime.Date;

            // 2个月查询
            if (ts.Days > 60)
            {
                MessageBox.Show("查询时间不可超过2个月。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            //查询的开始时间不能大于结束时间
            if (this.ultraDateTimeEditor1.DateTime.Date > this.ultraDateTimeEditor2.DateTime.Date)
            {
                MessageBox.Show("查询开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }


        /// <summary>
        /// 中板料切割重量合格率
        /// </summary>
        private void proc_Query()
        {
            try
            {
                //================数据校验=============//
                if (!CheckIsTheCorrectDate())
                    return;
                string beginTm = "'" + this.ultraDateTimeEditor1.DateTime.ToString("yyyyMMdd") + "'";
                string endTm = "'" + this.ultraDateTimeEditor2.DateTime.ToString("yyyyMMdd") + "'";

                string sqlString = " AND   SUBSTR(nvl(A.SLAB_CUT_DTIME,50000000), 1, 8) >= NVL(" + beginTm + ", '10000000')"
                    + "  AND   SUBSTR(nvl(A.SLAB_CUT_DTIME,00000000), 1, 8) <= NVL(" + endTm + ", '50000000') ";

                ArrayList arrConditionName = new ArrayList();
                ArrayList arrConditionValue = new ArrayList();

                arrConditionName.Add("frmZBWgtHG_Data.select");
                arrConditionValue.Add(sqlString);

                CoreClientParam _clientParam = new CoreClientParam();
                DataTable resultTable = new DataTable();

                _clientParam.ServerName = "Core.IxvoZa.Server.Common.ComDBQuery";		// BLL  
                _clientParam.MethodName = "doQuery";
                _clientParam.ServerParams = new object[] { arrConditionName, arrConditionValue };
                _clientParam.SourceDataTable = resultTable;

                ExecuteQueryToDataTable(_clientParam, CoreInvokeType.Internal);

                if (resultTable != null)
                {

                    dataTable1.Rows.Clear();

                    if (resultTable.Rows.Count == 0)
                        return;

                    string[] typeCode = { "FLOW01", "FLOW02", "FLOW03", "FLOW04", "FLOW05", "FLOW00", "BZ0A", "BZ0B", "BZ0C", "BZ0D", "BZ00" };
                    string[] typeName = { "一流", "二流", "三流", "四流", "五流", "流序合计1", "甲班", "乙班", "丙班", "丁班", "班组合计2" };

                    for (int i = 0; i < typeCode.Length; i++)
                    {
                        DataRow dr = dataTable1.NewRow();
                        dr["类别"] = typeCode[i];
                        dr["STREAM_NO"] = typeName[i];
                        dataTable1.Rows.Add(dr);
                    }

                    CalData(resultTable, dataTable1);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void CalData(DataTable tb,DataTable tb1)
        {
            for(int i = 0; i < tb.Rows.Count; i++)
            {
                string stream = tb.Rows[i]["STREAM_NO"].ToString().Substring(0,1);
                //流序计算
                CalDataWithCode(tb.Rows[i], "FLOW0" + stream);
                CalDataWithCode(tb.Rows[i], "FLOW00");


                string WORKGROUP_CODE = tb.Rows[i]["CUT_WKGROUP"].ToString();
                CalDataWithCode(tb.Rows[i], "BZ0" + WORKGROUP_CODE);
                CalDataWithCode(tb.Rows[i], "BZ00");

            }

            for (int i = 0; i < tb1.Rows.Count; i++)
            {
                int WGT_DIFF_LESS150 = Convert.ToInt32(tb1.Rows[i]["WGT_DIFF_LESS150"].ToString() != "" ? tb1.Rows[i]["WGT_DIFF_LESS150"].ToString() : "0");
                int TJ_NO = Convert.ToInt32(tb1.Rows[i]["TJ_NO"].ToString() != "" ? tb1.Rows[i]["TJ_NO"].ToString() : "0");
                if(TJ_NO != 0)
                {
                    tb1.Rows[i]["HGL"] = (Convert.ToDouble(WGT_DIFF_LESS150) / TJ_NO).ToString("##0.00%");
                }
            }
        }

        private void CalDataWithCode(DataRow row,string code)
        {
            DataRow dr = dataTable1.Select("类别='" + code + "'").Length==0? null:dataTable1.Select("类别='" + code + "'")[0];
            if(dr != null)
            {
                if (Convert.ToDouble(row["SLAB_WGT_DIFF"].ToString()) < -50)
                {
                    dr["WGT_DIFF_LESS50"] = (dr["WGT_DIFF_LESS50"].ToString() != "" ? Convert.ToInt32(dr["WGT_DIFF_LESS50"].ToString()) : 0) + 1;
                }
                if(Convert.ToDouble(row["SLAB_WGT_DIFF"].ToString()) <= 150 && Convert.ToDouble(row["SLAB_WGT_DIFF"].ToString()) >= -50)
                {
                    dr["WGT_DIFF_LESS150"] = (dr["WGT_DIFF_LESS150"].ToString() != "" ? Convert.ToInt32(dr["WGT_DIFF_LESS150"].ToString()) : 0) + 1;
                }
                if (Convert.ToDouble(row["SLAB_WGT_DIFF"].ToString()) > 150)
                {
                    dr["WGT_DIFF_MORE150"] = (dr["WGT_DIFF_MORE150"].ToString() != "" ? Convert.ToInt32(dr["WGT_DIFF_MORE150"].ToString()) : 0) + 1;
                }
                dr["TJ_NO"] = (dr["TJ_NO"].ToString() != "" ? Convert.ToInt32(dr["TJ_NO"].ToString())  : 0) + 1;
            }
        }

        /// <summary>
        /// 按钮事件处理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ToolbarKey"></param>
        public override void ToolBar_Click(object sender, string ToolbarKey)
        {
            switch (ToolbarKey)
            {
                case "Query":
                    proc_Query();//查询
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
            }
        }

        #endregion

        #region "Dispose"
        /// <summary>
        /// 清除所有正在使用的资源。
        /// </summary>        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraCol31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("类别");
            Infragistics.Win.UltraWinGrid.UltraGridColumn streamnoCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STREAM_NO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn WGT_DIFF_LESS50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WGT_DIFF_LESS50");
            Infragistics.Win.UltraWinGrid.UltraGridColumn WGT_DIFF_LESS150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WGT_DIFF_LESS150");
            Infragistics.Win.UltraWinGrid.UltraGridColumn WGT_DIFF_MORE150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WGT_DIFF_MORE150");
            Infragistics.Win.UltraWinGrid.UltraGridColumn TJ_NO = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TJ_NO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn HGL = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HGL");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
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
            this.ultraGroupBox1.Size = new System.Drawing.Size(1002, 52);
            this.ultraGroupBox1.TabIndex = 2;
            // 
            // ultraDateTimeEditor2
            // 
            this.ultraDateTimeEditor2.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.ultraDateTimeEditor2.FormatString = "yyyy-MM-dd ";
            this.ultraDateTimeEditor2.Location = new System.Drawing.Point(259, 17);
            this.ultraDateTimeEditor2.MaskInput = "yyyy-mm-dd ";
            this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
            this.ultraDateTimeEditor2.Nullable = false;
            this.ultraDateTimeEditor2.Size = new System.Drawing.Size(95, 19);
            this.ultraDateTimeEditor2.TabIndex = 2;
            this.ultraDateTimeEditor2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.ultraDateTimeEditor1.FormatString = "yyyy-MM-dd";
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(107, 17);
            this.ultraDateTimeEditor1.MaskInput = "yyyy-mm-dd ";
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Nullable = false;
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(95, 19);
            this.ultraDateTimeEditor1.TabIndex = 1;
            this.ultraDateTimeEditor1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(221, 20);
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
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.dataSet1;
            ultraCol31.Header.VisiblePosition = 0;
            ultraCol31.Hidden = true;
            ultraCol31.RowLayoutColumnInfo.OriginX = 16;
            ultraCol31.RowLayoutColumnInfo.OriginY = 0;
            ultraCol31.RowLayoutColumnInfo.SpanX = 1;
            streamnoCol.Header.VisiblePosition = 1;
            streamnoCol.RowLayoutColumnInfo.OriginX = 0;
            streamnoCol.RowLayoutColumnInfo.OriginY = 0;
            streamnoCol.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            streamnoCol.RowLayoutColumnInfo.SpanX = 1;
            streamnoCol.RowLayoutColumnInfo.SpanY = 1;
            WGT_DIFF_LESS50.Header.VisiblePosition = 2;
            WGT_DIFF_LESS50.RowLayoutColumnInfo.OriginX = 1;
            WGT_DIFF_LESS50.RowLayoutColumnInfo.OriginY = 0;
            WGT_DIFF_LESS50.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(120, 0);
            WGT_DIFF_LESS50.RowLayoutColumnInfo.SpanX = 1;
            WGT_DIFF_LESS50.RowLayoutColumnInfo.SpanY = 1;
            WGT_DIFF_LESS150.Header.VisiblePosition = 3;
            WGT_DIFF_LESS150.RowLayoutColumnInfo.OriginX = 2;
            WGT_DIFF_LESS150.RowLayoutColumnInfo.OriginY = 0;
            WGT_DIFF_LESS150.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(180, 0);
            WGT_DIFF_LESS150.RowLayoutColumnInfo.SpanX = 1;
            WGT_DIFF_LESS150.RowLayoutColumnInfo.SpanY = 1;
            WGT_DIFF_MORE150.Header.VisiblePosition = 4;
            WGT_DIFF_MORE150.RowLayoutColumnInfo.OriginX = 3;
            WGT_DIFF_MORE150.RowLayoutColumnInfo.OriginY = 0;
            WGT_DIFF_MORE150.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(120, 0);
            WGT_DIFF_MORE150.RowLayoutColumnInfo.SpanX = 1;
            WGT_DIFF_MORE150.RowLayoutColumnInfo.SpanY = 1;
            TJ_NO.Header.VisiblePosition = 5;
            TJ_NO.RowLayoutColumnInfo.OriginX = 4;
            TJ_NO.RowLayoutColumnInfo.OriginY = 0;
            TJ_NO.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 0);
            TJ_NO.RowLayoutColumnInfo.SpanX = 1;
            TJ_NO.RowLayoutColumnInfo.SpanY = 1;
            HGL.Header.VisiblePosition = 6;
            HGL.RowLayoutColumnInfo.OriginX = 5;
            HGL.RowLayoutColumnInfo.OriginY = 0;
            HGL.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            HGL.RowLayoutColumnInfo.SpanX = 1;
            HGL.RowLayoutColumnInfo.SpanY = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraCol31,
            streamnoCol,
            WGT_DIFF_LESS50,
            WGT_DIFF_LESS150,
            WGT_DIFF_MORE150,
            TJ_NO,
            HGL});
            ultraGridBand1.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            ultraGridBand1.Override.AllowRowLayoutCellSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
            ultraGridBand1.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            ultraGridBand1.Override.AllowRowLayoutLabelSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            ultraGridBand1.Override.AllowRowLayoutLabelSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
            ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ultraGrid1.DisplayLayout.Override.MaxSelectedRows = 1;
            this.ultraGrid1.DisplayLayout.Override.MinRowHeight = 22;
            appearance1.TextVAlignAsString = "Middle";
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance1;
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
            this.ultraGrid1.Size = new System.Drawing.Size(1002, 472);
            this.ultraGrid1.TabIndex = 3;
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
            this.dataColumn31,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "类别";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "流序";
            this.dataColumn1.ColumnName = "STREAM_NO";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "磅重差<-50块数";
            this.dataColumn2.ColumnName = "WGT_DIFF_LESS50";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "磅重差-50至150块数（含）";
            this.dataColumn3.ColumnName = "WGT_DIFF_LESS150";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "磅重差>150块数";
            this.dataColumn4.ColumnName = "WGT_DIFF_MORE150";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "统计块数";
            this.dataColumn5.ColumnName = "TJ_NO";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "合格率";
            this.dataColumn6.ColumnName = "HGL";
            // 
            // reportOKCUTSLAB_ZB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 524);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "reportOKCUTSLAB_ZB";
            this.Text = "中板料切割重量合格率";
            this.Load += new System.EventHandler(this.reportOKCUTSLAB_ZB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion
        #endregion

    }
}
