namespace Core.IxvoZa.Client.Report
{
    partial class reportJCZX
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码模板里面的相关内容 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEAT_SEQ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CHARGE_NO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANSTEEL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LG_STL_GRD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CUST_SPEC_NO_INGR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RS_QUANTITY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RS_NO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RS_WEIGHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XX_QUANTITY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XX_NO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XX_WEIGHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JY_QUANTITY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HG_QUANTITY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REG_ID4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SLAB_DCS_DETAIL");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SLAB_NO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SJ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SK");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PXQP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SJQLW");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CC_RECORD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn1", 0);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SLAB_NO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SPEC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn1", 0);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SLAB_NO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SPOT_CHECK");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn1", 0);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uCkEditorForFilter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbbPos = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cbPos = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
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
            this.dataSet3 = new System.Data.DataSet();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataSet2 = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dataSet4 = new System.Data.DataSet();
            this.dataTable4 = new System.Data.DataTable();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataColumn44 = new System.Data.DataColumn();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid3 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGrid4 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCkEditorForFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid4)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.uCkEditorForFilter);
            this.ultraGroupBox1.Controls.Add(this.cbbPos);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.cbPos);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1141, 52);
            this.ultraGroupBox1.TabIndex = 4;
            // 
            // uCkEditorForFilter
            // 
            appearance5.BackColor = System.Drawing.Color.LimeGreen;
            appearance5.TextVAlignAsString = "Middle";
            this.uCkEditorForFilter.Appearance = appearance5;
            this.uCkEditorForFilter.BackColor = System.Drawing.Color.LimeGreen;
            this.uCkEditorForFilter.BackColorInternal = System.Drawing.Color.Transparent;
            this.uCkEditorForFilter.Location = new System.Drawing.Point(475, 17);
            this.uCkEditorForFilter.Name = "uCkEditorForFilter";
            this.uCkEditorForFilter.Size = new System.Drawing.Size(46, 20);
            this.uCkEditorForFilter.TabIndex = 290;
            this.uCkEditorForFilter.Text = "过滤";
            this.uCkEditorForFilter.CheckedChanged += new System.EventHandler(this.uCkEditorForFilter_CheckedChanged);
            // 
            // cbbPos
            // 
            appearance1.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.cbbPos.Appearance = appearance1;
            this.cbbPos.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbbPos.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbbPos.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            valueListItem1.DataValue = "01";
            valueListItem1.DisplayText = "6#连铸";
            valueListItem2.DataValue = "02";
            valueListItem2.DisplayText = "5#连铸";
            valueListItem3.DataValue = "03";
            valueListItem3.DisplayText = "7#连铸";
            this.cbbPos.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.cbbPos.Location = new System.Drawing.Point(384, 17);
            this.cbbPos.Name = "cbbPos";
            this.cbbPos.Size = new System.Drawing.Size(75, 19);
            this.cbbPos.TabIndex = 284;
            this.cbbPos.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraDateTimeEditor2
            // 
            this.ultraDateTimeEditor2.DateTime = new System.DateTime(2022, 9, 29, 0, 0, 0, 0);
            this.ultraDateTimeEditor2.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.ultraDateTimeEditor2.FormatString = "yyyy-MM-dd";
            this.ultraDateTimeEditor2.Location = new System.Drawing.Point(229, 17);
            this.ultraDateTimeEditor2.MaskInput = "yyyy-mm-dd";
            this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
            this.ultraDateTimeEditor2.Nullable = false;
            this.ultraDateTimeEditor2.Size = new System.Drawing.Size(95, 19);
            this.ultraDateTimeEditor2.TabIndex = 2;
            this.ultraDateTimeEditor2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDateTimeEditor2.Value = new System.DateTime(2022, 9, 29, 0, 0, 0, 0);
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.DateTime = new System.DateTime(2022, 9, 29, 0, 0, 0, 0);
            this.ultraDateTimeEditor1.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.ultraDateTimeEditor1.FormatString = "yyyy-MM-dd";
            this.ultraDateTimeEditor1.Location = new System.Drawing.Point(107, 17);
            this.ultraDateTimeEditor1.MaskInput = "yyyy-mm-dd";
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Nullable = false;
            this.ultraDateTimeEditor1.Size = new System.Drawing.Size(95, 19);
            this.ultraDateTimeEditor1.TabIndex = 1;
            this.ultraDateTimeEditor1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDateTimeEditor1.Value = new System.DateTime(2022, 9, 29, 0, 0, 0, 0);
            // 
            // cbPos
            // 
            this.cbPos.AutoSize = true;
            this.cbPos.Checked = true;
            this.cbPos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPos.Location = new System.Drawing.Point(336, 18);
            this.cbPos.Name = "cbPos";
            this.cbPos.Size = new System.Drawing.Size(45, 16);
            this.cbPos.TabIndex = 3;
            this.cbPos.Text = "铸机";
            this.cbPos.UseVisualStyleBackColor = true;
            this.cbPos.CheckedChanged += new System.EventHandler(this.cbPos_CheckedChanged);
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
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.dataSet1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(118, 0);
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(83, 0);
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(82, 0);
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(194, 0);
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 0);
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(75, 0);
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(177, 0);
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 0);
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(74, 0);
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(77, 0);
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(209, 0);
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
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.SizeInPoints = 12F;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance2;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGrid1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 52);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1141, 304);
            this.ultraGrid1.TabIndex = 5;
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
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
            this.dataColumn1.Caption = "连浇顺序号";
            this.dataColumn1.ColumnName = "HEAT_SEQ";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "炉号";
            this.dataColumn2.ColumnName = "CHARGE_NO";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "计划钢种";
            this.dataColumn3.ColumnName = "PLANSTEEL";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "实判钢号";
            this.dataColumn4.ColumnName = "LG_STL_GRD";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "是否特殊要求";
            this.dataColumn5.ColumnName = "CUST_SPEC_NO_INGR";
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "热送数量";
            this.dataColumn6.ColumnName = "RS_QUANTITY";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "热送块序号";
            this.dataColumn7.ColumnName = "RS_NO";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "热送重量";
            this.dataColumn8.ColumnName = "RS_WEIGHT";
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "下线数量";
            this.dataColumn9.ColumnName = "XX_QUANTITY";
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "下线块序号";
            this.dataColumn10.ColumnName = "XX_NO";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "下线重量";
            this.dataColumn11.ColumnName = "XX_WEIGHT";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "检验数量";
            this.dataColumn12.ColumnName = "JY_QUANTITY";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "合格数量";
            this.dataColumn13.ColumnName = "HG_QUANTITY";
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "出库签名";
            this.dataColumn14.ColumnName = "REG_ID4";
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "备注";
            this.dataColumn15.ColumnName = "SLAB_DCS_DETAIL";
            // 
            // dataSet3
            // 
            this.dataSet3.DataSetName = "NewDataSet";
            this.dataSet3.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable3});
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn28,
            this.dataColumn29});
            this.dataTable3.TableName = "Table1";
            // 
            // dataColumn28
            // 
            this.dataColumn28.Caption = "炉号/块序号";
            this.dataColumn28.ColumnName = "SLAB_NO";
            // 
            // dataColumn29
            // 
            this.dataColumn29.Caption = "红坯断面规格抽查记录";
            this.dataColumn29.ColumnName = "SPEC";
            // 
            // dataSet2
            // 
            this.dataSet2.DataSetName = "NewDataSet";
            this.dataSet2.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27});
            this.dataTable2.TableName = "Table1";
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "炉号/块序号";
            this.dataColumn16.ColumnName = "SLAB_NO";
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "纵裂";
            this.dataColumn17.ColumnName = "ZL";
            // 
            // dataColumn18
            // 
            this.dataColumn18.Caption = "横裂";
            this.dataColumn18.ColumnName = "HL";
            // 
            // dataColumn19
            // 
            this.dataColumn19.Caption = "角裂";
            this.dataColumn19.ColumnName = "JL";
            // 
            // dataColumn20
            // 
            this.dataColumn20.Caption = "边裂";
            this.dataColumn20.ColumnName = "BL";
            // 
            // dataColumn21
            // 
            this.dataColumn21.Caption = "重皮";
            this.dataColumn21.ColumnName = "CP";
            // 
            // dataColumn22
            // 
            this.dataColumn22.Caption = "双浇";
            this.dataColumn22.ColumnName = "SJ";
            // 
            // dataColumn23
            // 
            this.dataColumn23.Caption = "缩孔";
            this.dataColumn23.ColumnName = "SK";
            // 
            // dataColumn24
            // 
            this.dataColumn24.Caption = "分层";
            this.dataColumn24.ColumnName = "FC";
            // 
            // dataColumn25
            // 
            this.dataColumn25.Caption = "皮下气泡";
            this.dataColumn25.ColumnName = "PXQP";
            // 
            // dataColumn26
            // 
            this.dataColumn26.Caption = "三角区裂纹";
            this.dataColumn26.ColumnName = "SJQLW";
            // 
            // dataColumn27
            // 
            this.dataColumn27.Caption = "红坯断面抽查记录(mm×mm)";
            this.dataColumn27.ColumnName = "CC_RECORD";
            // 
            // ultraGrid2
            // 
            this.ultraGrid2.DataSource = this.dataSet2;
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(135, 0);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 1;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 0);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(54, 0);
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 3;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 0);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn20.Header.VisiblePosition = 4;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 0);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(41, 0);
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn22.Header.VisiblePosition = 6;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(41, 0);
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn23.Header.VisiblePosition = 7;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 7;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(38, 0);
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn24.Header.VisiblePosition = 8;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(49, 0);
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn25.Header.VisiblePosition = 9;
            ultraGridColumn25.RowLayoutColumnInfo.OriginX = 9;
            ultraGridColumn25.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(63, 0);
            ultraGridColumn25.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn25.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn26.Header.VisiblePosition = 10;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(76, 0);
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn27.Header.VisiblePosition = 11;
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(130, 0);
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn28.Header.Caption = "首件检验及断面抽查";
            ultraGridColumn28.Header.VisiblePosition = 12;
            ultraGridColumn28.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn28.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn28.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(774, 0);
            ultraGridColumn28.RowLayoutColumnInfo.SpanX = 12;
            ultraGridColumn28.RowLayoutColumnInfo.SpanY = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.SizeInPoints = 12F;
            this.ultraGrid2.DisplayLayout.Override.CellAppearance = appearance3;
            this.ultraGrid2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGrid2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraGrid2.Location = new System.Drawing.Point(3, 0);
            this.ultraGrid2.Name = "ultraGrid2";
            this.ultraGrid2.Size = new System.Drawing.Size(967, 178);
            this.ultraGrid2.TabIndex = 7;
            // 
            // dataSet4
            // 
            this.dataSet4.DataSetName = "NewDataSet";
            this.dataSet4.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable4});
            // 
            // dataTable4
            // 
            this.dataTable4.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn43,
            this.dataColumn44});
            this.dataTable4.TableName = "Table1";
            // 
            // dataColumn43
            // 
            this.dataColumn43.Caption = "炉号/块序号";
            this.dataColumn43.ColumnName = "SLAB_NO";
            // 
            // dataColumn44
            // 
            this.dataColumn44.Caption = "抽查坯抽查质量检验情况记录";
            this.dataColumn44.ColumnName = "SPOT_CHECK";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraGrid3);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid2);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid4);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 356);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1141, 181);
            this.ultraGroupBox2.TabIndex = 9;
            // 
            // ultraGrid3
            // 
            this.ultraGrid3.DataSource = this.dataSet3;
            ultraGridColumn29.Header.VisiblePosition = 0;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(133, 0);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn30.Header.VisiblePosition = 1;
            ultraGridColumn30.RowLayoutColumnInfo.OriginX = 1;
            ultraGridColumn30.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn30.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(142, 0);
            ultraGridColumn30.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn30.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn31.Header.Caption = "红坯断面规格抽查";
            ultraGridColumn31.Header.VisiblePosition = 2;
            ultraGridColumn31.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 1;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid3.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.SizeInPoints = 12F;
            this.ultraGrid3.DisplayLayout.Override.CellAppearance = appearance4;
            this.ultraGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraGrid3.Location = new System.Drawing.Point(970, 0);
            this.ultraGrid3.Name = "ultraGrid3";
            this.ultraGrid3.Size = new System.Drawing.Size(86, 178);
            this.ultraGrid3.TabIndex = 6;
            this.ultraGrid3.Visible = false;
            // 
            // ultraGrid4
            // 
            this.ultraGrid4.DataSource = this.dataSet4;
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn32.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(122, 0);
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 1;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn33.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(191, 0);
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn34.Header.Caption = "抽查坯检验";
            ultraGridColumn34.Header.VisiblePosition = 2;
            ultraGridColumn34.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34});
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid4.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.SizeInPoints = 12F;
            this.ultraGrid4.DisplayLayout.Override.CellAppearance = appearance6;
            this.ultraGrid4.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraGrid4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraGrid4.Location = new System.Drawing.Point(1056, 0);
            this.ultraGrid4.Name = "ultraGrid4";
            this.ultraGrid4.Size = new System.Drawing.Size(82, 178);
            this.ultraGrid4.TabIndex = 8;
            this.ultraGrid4.Visible = false;
            // 
            // reportJCZX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 537);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "reportJCZX";
            this.StatusCustomInfo = "F1:用户视图 F2:表格拖选统计";
            this.Text = "reportJCZX";
            this.Load += new System.EventHandler(this.reportJCZX_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCkEditorForFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uCkEditorForFilter;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbbPos;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private System.Windows.Forms.CheckBox cbPos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Data.DataSet dataSet1;
        private System.Data.DataSet dataSet2;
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
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataSet dataSet3;
        private System.Data.DataTable dataTable3;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataSet dataSet4;
        private System.Data.DataTable dataTable4;
        private System.Data.DataColumn dataColumn43;
        private System.Data.DataColumn dataColumn44;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid4;
    }
}
