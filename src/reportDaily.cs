/*
 * Builds a steelmaking production report for a chosen time range and shows it in a grid. The grid
 * has a 当期 (current-period) and a 月累 (month) column for each of four shifts and for the whole
 * plant. On load, or on the Query toolbar key, proc_Query checks the range, works out the time
 * windows, and resets and refills four heat-number maps from a heat list. It then fetches caster,
 * converter, LF and RH records and hands each set to proc_Distribute, which fills per-station,
 * per-shift table fields. proc_Calc reads those maps and tables, counts heats and sums weights,
 * and sends the report rows to the server as one unioned SELECT. It then copies the result into
 * the grid's bound table.
 */
using Core.Mes.Client.Common;

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using CoreFS.CA06;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;


namespace Core.IxvoZa.Client.Report
{
    /// <summary>
    /// 生产日报表
    /// </summary>
    public class reportDaily : frmStyleBase
    {
        #region 界面控件
        private UltraGroupBox ultraGroupBox1;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Bound to dataSet1 and drawn with a fixed column row layout. Every cell is NoEdit, so the
        /// user cannot change the report; rows change only when proc_Calc refills dataTable1.
        /// </summary>
        private UltraGrid ultraGrid1;
        /// <summary>
        /// Start of the report range. proc_Query formats it to the minute for the current-period
        /// test, and its month gives the 1st used for strBegin and strMonthBegin.
        /// </summary>
        private UltraDateTimeEditor ultraDateTimeEditor1;
        /// <summary>
        /// End of the report range. Its month gives the last day used for strEnd and strMonthEnd
        /// and the following 1st used as the RH window's end.
        /// </summary>
        private UltraDateTimeEditor ultraDateTimeEditor2;

        #endregion

        #region DataSet相关

        /// <summary>
        /// Grid data source. The grid band key "Table1" matches dataTable1's TableName, so rows
        /// added to dataTable1 appear without rebinding.
        /// </summary>
        private DataSet dataSet1;
        /// <summary>
        /// Gets rows only in proc_Calc, which clears it after a successful server query and copies
        /// each result row into it column by column.
        /// </summary>
        private DataTable dataTable1;
        /// <summary>
        /// Column names here must equal the aliases written by proc_SqlRow (项目_1, 项目_2, 单位, ID,
        /// 当期_n, 月累_n). A result column with no same-named column here is dropped during the copy.
        /// </summary>
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn6;

        #endregion

        #region 数据缓存

        /// <summary>
        /// Heat number text → GSL value rounded to three places, taken from the heat list. It is
        /// the weight source and the membership test for converter, LF and RH rows. A heat missing
        /// from it is neither counted nor weighed at those units.
        /// </summary>
        private Hashtable htAllHeatNo;
        /// <summary>
        /// Heat number → BECURR text from the heat list. proc_UnitCalc treats exactly "1" as inside
        /// the current period. A missing heat, or any other text, counts in the month slot only.
        /// </summary>
        private Hashtable htAllHeatNo_BeCurr;
        /// <summary>
        /// Heat number → CPL value rounded to three places. It is the weight source and membership
        /// test for caster rows only.
        /// </summary>
        private Hashtable htAllHeatNo_CCM;
        /// <summary>
        /// Heat number → SHIFTCODE text from the heat list. proc_Query passes it, with the HEATNO
        /// and SHIFTCODE column names, to proc_SetDataTableColumnValue for every unit table before
        /// that table is split.
        /// </summary>
        private Hashtable htAllHeatNo_Shift;

        /// <summary>
        /// One table per converter station and shift. The digits pair with the station code and
        /// shift code passed to proc_Distribute in proc_Query: _BOF02_3 receives the call with "02"
        /// and "3". proc_Calc reads them, and a null or empty table adds nothing.
        /// </summary>
        private DataTable _BOF01_1;
        private DataTable _BOF02_1;
        private DataTable _BOF03_1;
        private DataTable _BOF01_2;
        private DataTable _BOF02_2;
        private DataTable _BOF03_2;
        private DataTable _BOF01_3;
        private DataTable _BOF02_3;
        private DataTable _BOF03_3;
        private DataTable _BOF01_4;
        private DataTable _BOF02_4;
        private DataTable _BOF03_4;
        /// <summary>
        /// LF tables, named by station and shift in the same way as the converter tables. proc_Calc
        /// reads all twelve.
        /// </summary>
        private DataTable _LFS01_1;
        private DataTable _LFS02_1;
        private DataTable _LFS03_1;
        private DataTable _LFS01_2;
        private DataTable _LFS02_2;
        private DataTable _LFS03_2;
        private DataTable _LFS01_3;
        private DataTable _LFS02_3;
        private DataTable _LFS03_3;
        private DataTable _LFS01_4;
        private DataTable _LFS02_4;
        private DataTable _LFS03_4;
        /// <summary>
        /// RH has station 01 only, one table per shift, filled from the wider seven-day RH window.
        /// </summary>
        private DataTable _RHS01_1;
        private DataTable _RHS01_2;
        private DataTable _RHS01_3;
        private DataTable _RHS01_4;
        /// <summary>
        /// Caster tables by station and shift. proc_Calc weighs their heats with htAllHeatNo_CCM
        /// rather than htAllHeatNo.
        /// </summary>
        private DataTable _CCM01_1;
        private DataTable _CCM02_1;
        private DataTable _CCM03_1;
        private DataTable _CCM01_2;
        private DataTable _CCM02_2;
        private DataTable _CCM03_2;
        private DataTable _CCM01_3;
        private DataTable _CCM02_3;
        private DataTable _CCM03_3;
        private DataTable _CCM01_4;
        private DataTable _CCM02_4;
        private DataTable _CCM03_4;

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components stays null unless the designer adds non-control components. The grid,
            // editors and labels sit in the form's Controls collection and are disposed through
            // base.Dispose.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            UltraGridBand ultraGridBand1 = new UltraGridBand("Table1", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("单位");
            Appearance appearance2 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance14 = new Appearance();
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("甲班");
            Appearance appearance16 = new Appearance();
            Appearance appearance17 = new Appearance();
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("乙班");
            Appearance appearance18 = new Appearance();
            Appearance appearance19 = new Appearance();
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("丙班");
            Appearance appearance20 = new Appearance();
            Appearance appearance21 = new Appearance();
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("丁班");
            Appearance appearance22 = new Appearance();
            Appearance appearance23 = new Appearance();
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("项目");
            Appearance appearance42 = new Appearance();
            Appearance appearance43 = new Appearance();
            Appearance appearance24 = new Appearance();
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("项目_1");
            Appearance appearance25 = new Appearance();
            Appearance appearance26 = new Appearance();
            Appearance appearance27 = new Appearance();
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("项目_2");
            Appearance appearance28 = new Appearance();
            Appearance appearance29 = new Appearance();
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("当期_1");
            Appearance appearance30 = new Appearance();
            Appearance appearance31 = new Appearance();
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("月累_1");
            Appearance appearance32 = new Appearance();
            Appearance appearance33 = new Appearance();
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("当期_2");
            Appearance appearance34 = new Appearance();
            Appearance appearance35 = new Appearance();
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("月累_2");
            Appearance appearance36 = new Appearance();
            Appearance appearance37 = new Appearance();
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("当期_3");
            Appearance appearance38 = new Appearance();
            Appearance appearance39 = new Appearance();
            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("月累_3");
            Appearance appearance40 = new Appearance();
            Appearance appearance41 = new Appearance();
            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("当期_4");
            Appearance appearance44 = new Appearance();
            Appearance appearance45 = new Appearance();
            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("月累_4");
            Appearance appearance46 = new Appearance();
            Appearance appearance47 = new Appearance();
            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("ID");
            Appearance appearance48 = new Appearance();
            Appearance appearance49 = new Appearance();
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("当期_5");
            Appearance appearance50 = new Appearance();
            Appearance appearance51 = new Appearance();
            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("月累_5");
            Appearance appearance52 = new Appearance();
            Appearance appearance53 = new Appearance();
            UltraGridColumn ultraGridColumn20 = new UltraGridColumn("全厂");
            Appearance appearance54 = new Appearance();
            Appearance appearance55 = new Appearance();
            UltraGridColumn ultraGridColumn21 = new UltraGridColumn("报表名称");
            Appearance appearance1 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraDateTimeEditor2 = new UltraDateTimeEditor();
            this.ultraDateTimeEditor1 = new UltraDateTimeEditor();
            this.label2 = new Label();
            this.label1 = new Label();
            this.ultraGrid1 = new UltraGrid();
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
            this.ultraGroupBox1.Dock = DockStyle.Top;
            this.ultraGroupBox1.Location = new Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(932, 52);
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // ultraDateTimeEditor2
            // 
            this.ultraDateTimeEditor2.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.ultraDateTimeEditor2.FormatString = "yyyy-MM-dd HH:mm";
            this.ultraDateTimeEditor2.Location = new Point(259, 17);
            this.ultraDateTimeEditor2.MaskInput = "yyyy-mm-dd hh:mm";
            this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
            this.ultraDateTimeEditor2.Nullable = false;
            this.ultraDateTimeEditor2.Size = new Size(125, 19);
            this.ultraDateTimeEditor2.TabIndex = 2;
            this.ultraDateTimeEditor2.UseFlatMode = DefaultableBoolean.True;
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.FormatProvider = new System.Globalization.CultureInfo("en-US");
            this.ultraDateTimeEditor1.FormatString = "yyyy-MM-dd HH:mm";
            this.ultraDateTimeEditor1.Location = new Point(107, 17);
            this.ultraDateTimeEditor1.MaskInput = "yyyy-mm-dd hh:mm";
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Nullable = false;
            this.ultraDateTimeEditor1.Size = new Size(125, 19);
            this.ultraDateTimeEditor1.TabIndex = 1;
            this.ultraDateTimeEditor1.UseFlatMode = DefaultableBoolean.True;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(237, 20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(17, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "到";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(24, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "查询时间　从";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.dataSet1;
            appearance2.TextHAlign = HAlign.Center;
            appearance2.TextVAlign = VAlign.Middle;
            ultraGridColumn1.CellAppearance = appearance2;
            ultraGridColumn1.CellActivation = Activation.NoEdit;
            appearance10.TextHAlign = HAlign.Center;
            appearance10.TextVAlign = VAlign.Middle;
            ultraGridColumn1.Header.Appearance = appearance10;
            ultraGridColumn1.Header.VisiblePosition = 0;
            appearance14.TextHAlign = HAlign.Center;
            appearance14.TextVAlign = VAlign.Middle;
            ultraGridColumn1.MergedCellAppearance = appearance14;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new Size(68, 22);
            ultraGridColumn1.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 50);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.CellActivation = Activation.NoEdit;
            appearance16.TextHAlign = HAlign.Center;
            appearance16.TextVAlign = VAlign.Middle;
            ultraGridColumn2.CellAppearance = appearance16;
            appearance17.TextHAlign = HAlign.Center;
            appearance17.TextVAlign = VAlign.Middle;
            ultraGridColumn2.Header.Appearance = appearance17;
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.RowLayoutColumnInfo.LabelPosition = LabelPosition.LabelOnly;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new Size(0, 22);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 25);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn3.CellActivation = Activation.NoEdit;
            appearance18.TextHAlign = HAlign.Center;
            appearance18.TextVAlign = VAlign.Middle;
            ultraGridColumn3.CellAppearance = appearance18;
            appearance19.TextHAlign = HAlign.Center;
            appearance19.TextVAlign = VAlign.Middle;
            ultraGridColumn3.Header.Appearance = appearance19;
            ultraGridColumn3.Header.VisiblePosition = 12;
            ultraGridColumn3.RowLayoutColumnInfo.LabelPosition = LabelPosition.LabelOnly;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 7;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new Size(0, 22);
            ultraGridColumn3.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 25);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn4.CellActivation = Activation.NoEdit;
            appearance20.TextHAlign = HAlign.Center;
            appearance20.TextVAlign = VAlign.Middle;
            ultraGridColumn4.CellAppearance = appearance20;
            appearance21.TextHAlign = HAlign.Center;
            appearance21.TextVAlign = VAlign.Middle;
            ultraGridColumn4.Header.Appearance = appearance21;
            ultraGridColumn4.Header.VisiblePosition = 14;
            ultraGridColumn4.RowLayoutColumnInfo.LabelPosition = LabelPosition.LabelOnly;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 9;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new Size(0, 22);
            ultraGridColumn4.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 25);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn5.CellActivation = Activation.NoEdit;
            appearance22.TextHAlign = HAlign.Center;
            appearance22.TextVAlign = VAlign.Middle;
            ultraGridColumn5.CellAppearance = appearance22;
            appearance23.TextHAlign = HAlign.Center;
            appearance23.TextVAlign = VAlign.Middle;
            ultraGridColumn5.Header.Appearance = appearance23;
            ultraGridColumn5.Header.VisiblePosition = 15;
            ultraGridColumn5.RowLayoutColumnInfo.LabelPosition = LabelPosition.LabelOnly;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new Size(0, 22);
            ultraGridColumn5.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 25);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn6.CellActivation = Activation.NoEdit;
            appearance42.TextHAlign = HAlign.Center;
            appearance42.TextVAlign = VAlign.Middle;
            ultraGridColumn6.CellAppearance = appearance42;
            appearance43.TextHAlign = HAlign.Center;
            appearance43.TextVAlign = VAlign.Middle;
            ultraGridColumn6.Header.Appearance = appearance43;
            ultraGridColumn6.Header.VisiblePosition = 1;
            appearance24.TextHAlign = HAlign.Center;
            appearance24.TextVAlign = VAlign.Middle;
            ultraGridColumn6.MergedCellAppearance = appearance24;
            ultraGridColumn6.MergedCellStyle = MergedCellStyle.Never;
            ultraGridColumn6.RowLayoutColumnInfo.LabelPosition = LabelPosition.LabelOnly;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 50);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.CellActivation = Activation.NoEdit;
            appearance25.TextHAlign = HAlign.Center;
            appearance25.TextVAlign = VAlign.Middle;
            ultraGridColumn7.CellAppearance = appearance25;
            appearance26.TextHAlign = HAlign.Center;
            appearance26.TextVAlign = VAlign.Middle;
            ultraGridColumn7.Header.Appearance = appearance26;
            ultraGridColumn7.Header.VisiblePosition = 2;
            appearance27.TextHAlign = HAlign.Center;
            appearance27.TextVAlign = VAlign.Middle;
            ultraGridColumn7.MergedCellAppearance = appearance27;
            ultraGridColumn7.MergedCellStyle = MergedCellStyle.Never;
            ultraGridColumn7.RowLayoutColumnInfo.LabelPosition = LabelPosition.None;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new Size(100, 22);
            ultraGridColumn7.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 25);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn8.CellActivation = Activation.NoEdit;
            appearance28.TextHAlign = HAlign.Center;
            appearance28.TextVAlign = VAlign.Middle;
            ultraGridColumn8.CellAppearance = appearance28;
            appearance29.TextHAlign = HAlign.Center;
            appearance29.TextVAlign = VAlign.Middle;
            ultraGridColumn8.Header.Appearance = appearance29;
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.RowLayoutColumnInfo.LabelPosition = LabelPosition.None;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 1;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new Size(108, 22);
            ultraGridColumn8.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 25);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn9.CellActivation = Activation.NoEdit;
            appearance30.TextHAlign = HAlign.Center;
            appearance30.TextVAlign = VAlign.Middle;
            ultraGridColumn9.CellAppearance = appearance30;
            appearance31.TextHAlign = HAlign.Center;
            appearance31.TextVAlign = VAlign.Middle;
            ultraGridColumn9.Header.Appearance = appearance31;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new Size(72, 22);
            ultraGridColumn9.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 25);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn10.CellActivation = Activation.NoEdit;
            appearance32.TextHAlign = HAlign.Center;
            appearance32.TextVAlign = VAlign.Middle;
            ultraGridColumn10.CellAppearance = appearance32;
            appearance33.TextHAlign = HAlign.Center;
            appearance33.TextVAlign = VAlign.Middle;
            ultraGridColumn10.Header.Appearance = appearance33;
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new Size(72, 22);
            ultraGridColumn10.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 25);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn11.CellActivation = Activation.NoEdit;
            appearance34.TextHAlign = HAlign.Center;
            appearance34.TextVAlign = VAlign.Middle;
            ultraGridColumn11.CellAppearance = appearance34;
            appearance35.TextHAlign = HAlign.Center;
            appearance35.TextVAlign = VAlign.Middle;
            ultraGridColumn11.Header.Appearance = appearance35;
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 7;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new Size(72, 22);
            ultraGridColumn11.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 25);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn12.CellActivation = Activation.NoEdit;
            appearance36.TextHAlign = HAlign.Center;
            appearance36.TextVAlign = VAlign.Middle;
            ultraGridColumn12.CellAppearance = appearance36;
            appearance37.TextHAlign = HAlign.Center;
            appearance37.TextVAlign = VAlign.Middle;
            ultraGridColumn12.Header.Appearance = appearance37;
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new Size(72, 22);
            ultraGridColumn12.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 25);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn13.CellActivation = Activation.NoEdit;
            appearance38.TextHAlign = HAlign.Center;
            appearance38.TextVAlign = VAlign.Middle;
            ultraGridColumn13.CellAppearance = appearance38;
            appearance39.TextHAlign = HAlign.Center;
            appearance39.TextVAlign = VAlign.Middle;
            ultraGridColumn13.Header.Appearance = appearance39;
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 9;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new Size(72, 22);
            ultraGridColumn13.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 25);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn14.CellActivation = Activation.NoEdit;
            appearance40.TextHAlign = HAlign.Center;
            appearance40.TextVAlign = VAlign.Middle;
            ultraGridColumn14.CellAppearance = appearance40;
            appearance41.TextHAlign = HAlign.Center;
            appearance41.TextVAlign = VAlign.Middle;
            ultraGridColumn14.Header.Appearance = appearance41;
            ultraGridColumn14.Header.VisiblePosition = 10;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new Size(72, 22);
            ultraGridColumn14.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 25);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn15.CellActivation = Activation.NoEdit;
            appearance44.TextHAlign = HAlign.Center;
            appearance44.TextVAlign = VAlign.Middle;
            ultraGridColumn15.CellAppearance = appearance44;
            appearance45.TextHAlign = HAlign.Center;
            appearance45.TextVAlign = VAlign.Middle;
            ultraGridColumn15.Header.Appearance = appearance45;
            ultraGridColumn15.Header.VisiblePosition = 11;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new Size(72, 22);
            ultraGridColumn15.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 25);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn16.CellActivation = Activation.NoEdit;
            appearance46.TextHAlign = HAlign.Center;
            appearance46.TextVAlign = VAlign.Middle;
            ultraGridColumn16.CellAppearance = appearance46;
            appearance47.TextHAlign = HAlign.Center;
            appearance47.TextVAlign = VAlign.Middle;
            ultraGridColumn16.Header.Appearance = appearance47;
            ultraGridColumn16.Header.VisiblePosition = 13;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new Size(72, 22);
            ultraGridColumn16.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 25);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn17.CellActivation = Activation.NoEdit;
            appearance48.TextHAlign = HAlign.Center;
            appearance48.TextVAlign = VAlign.Middle;
            ultraGridColumn17.CellAppearance = appearance48;
            appearance49.TextHAlign = HAlign.Center;
            appearance49.TextVAlign = VAlign.Middle;
            ultraGridColumn17.Header.Appearance = appearance49;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new Size(60, 0);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.CellActivation = Activation.NoEdit;
            appearance50.TextHAlign = HAlign.Center;
            appearance50.TextVAlign = VAlign.Middle;
            ultraGridColumn18.CellAppearance = appearance50;
            appearance51.TextHAlign = HAlign.Center;
            appearance51.TextVAlign = VAlign.Middle;
            ultraGridColumn18.Header.Appearance = appearance51;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 3;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new Size(72, 22);
            ultraGridColumn18.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 25);
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn19.CellActivation = Activation.NoEdit;
            appearance52.TextHAlign = HAlign.Center;
            appearance52.TextVAlign = VAlign.Middle;
            ultraGridColumn19.CellAppearance = appearance52;
            appearance53.TextHAlign = HAlign.Center;
            appearance53.TextVAlign = VAlign.Middle;
            ultraGridColumn19.Header.Appearance = appearance53;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new Size(72, 22);
            ultraGridColumn19.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 25);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn20.CellActivation = Activation.NoEdit;
            appearance54.TextHAlign = HAlign.Center;
            appearance54.TextVAlign = VAlign.Middle;
            ultraGridColumn20.CellAppearance = appearance54;
            appearance55.TextHAlign = HAlign.Center;
            appearance55.TextVAlign = VAlign.Middle;
            ultraGridColumn20.Header.Appearance = appearance55;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.RowLayoutColumnInfo.LabelPosition = LabelPosition.LabelOnly;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 3;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new Size(0, 22);
            ultraGridColumn20.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 25);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn21.CellActivation = Activation.NoEdit;
            appearance1.TextHAlign = HAlign.Center;
            appearance1.TextVAlign = VAlign.Middle;
            ultraGridColumn21.CellAppearance = appearance1;
            appearance3.TextHAlign = HAlign.Center;
            appearance3.TextVAlign = VAlign.Middle;
            ultraGridColumn21.Header.Appearance = appearance3;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.RowLayoutColumnInfo.LabelPosition = LabelPosition.LabelOnly;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredLabelSize = new Size(0, 28);
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 13;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 1;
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
            ultraGridColumn21});
            ultraGridBand1.Override.AllowRowLayoutCellSizing = RowLayoutSizing.None;
            ultraGridBand1.Override.AllowRowLayoutCellSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
            ultraGridBand1.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            ultraGridBand1.Override.AllowRowLayoutLabelSizing = RowLayoutSizing.None;
            ultraGridBand1.Override.AllowRowLayoutLabelSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
            ultraGridBand1.Override.RowSelectors = DefaultableBoolean.False;
            ultraGridBand1.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance4.TextHAlign = HAlign.Center;
            appearance4.TextVAlign = VAlign.Middle;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = HeaderStyle.Standard;
            this.ultraGrid1.DisplayLayout.Override.MaxSelectedRows = 1;
            this.ultraGrid1.DisplayLayout.Override.MinRowHeight = 22;
            appearance5.TextVAlign = VAlign.Middle;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = RowSelectorNumberStyle.RowIndex;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            this.ultraGrid1.Dock = DockStyle.Fill;
            this.ultraGrid1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ultraGrid1.Location = new Point(0, 52);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new Size(932, 472);
            this.ultraGrid1.TabIndex = 0;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new DataTable[] { this.dataTable1 });
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new DataColumn[] {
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
            this.dataColumn8.Caption = "当期";
            this.dataColumn8.ColumnName = "当期_1";
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "月累";
            this.dataColumn9.ColumnName = "月累_1";
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "当期";
            this.dataColumn10.ColumnName = "当期_2";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "月累";
            this.dataColumn11.ColumnName = "月累_2";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "当期";
            this.dataColumn12.ColumnName = "当期_3";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "月累";
            this.dataColumn13.ColumnName = "月累_3";
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "当期";
            this.dataColumn14.ColumnName = "当期_4";
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "月累";
            this.dataColumn15.ColumnName = "月累_4";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "ID";
            // 
            // dataColumn19
            // 
            this.dataColumn19.Caption = "当期";
            this.dataColumn19.ColumnName = "当期_5";
            // 
            // dataColumn20
            // 
            this.dataColumn20.Caption = "月累";
            this.dataColumn20.ColumnName = "月累_5";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "全厂";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "报表名称";
            // 
            // reportDaily
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(932, 524);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "reportDaily";
            this.StatusCustomInfo = "F1:用户视图 F2:表格拖选统计";
            this.Text = "生产日报表";
            this.Load += new EventHandler(reportDaily_Load);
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

        #region Public

        private bool bFirst = false;
        public reportDaily()
        {
            // Only builds the controls. The first query runs from the Load handler, once the form
            // exists and the date editors can be set.
            InitializeComponent();
        }

        #endregion

        #region 函数

        #region 公共
        /// <summary>
        /// 按炉号累计炉数与重量（总计、当期）
        /// </summary>
        /// <param name="table"></param>
        /// <param name="htSource"></param>
        /// <param name="iCalc"></param>
        /// <param name="dAcc"></param>
        private void proc_UnitCalc(ref DataTable table, ref Hashtable htSource, ref int[] iCalc, ref decimal[] dAcc, bool beBOF, ref decimal[] dTS, ref decimal[] dFG, ref decimal[] dST)
        {
            // Walks one unit/shift table. For each row whose HEATNO is a key of htSource, it adds
            // 1 to iCalc[0] and the heat's mapped weight to dAcc[0]. It adds the same to slot [1]
            // when htAllHeatNo_BeCurr marks that heat "1". With beBOF set, the row's own TSL, FGL
            // and STL go into dTS, dFG and dST by the same rule. All six arrays need at least two
            // slots and are only added to, so callers must start them at zero.
            DataRow dr = null;
            string strHeatNo = "", strBeCurr = "0";
            decimal val = 0.0m;
            decimal valTS = 0.0m;
            decimal valFG = 0.0m;
            decimal valST = 0.0m;
            int i = 0;
            try
            {
                // A missing or empty table or map adds nothing. A unit with no fetched rows
                // therefore keeps zero counts, and its average cells later come out empty.
                if (table == null || table.Rows.Count == 0 || htSource == null || htSource.Count == 0) return;
                strHeatNo = "";
                strBeCurr = "0";
                val = 0.0m;
                valTS = valFG = valST = 0.0m;
                for (i = 0; i < table.Rows.Count; ++i)
                {
                    dr = table.Rows[i];
                    // HEATNO is read outside the inner try. A table lacking that column throws
                    // into the outer catch and ends the loop, keeping whatever was summed from
                    // earlier rows.
                    strHeatNo = Convert.ToString(dr["HEATNO"]);
                    // The current-period flag comes from the heat-list map, not from this unit
                    // row. A heat absent from that map is treated as flag "0".
                    if (htAllHeatNo_BeCurr.Contains(strHeatNo))
                    {
                        try
                        {
                            strBeCurr = Convert.ToString(htAllHeatNo_BeCurr[strHeatNo]);
                        }
                        catch
                        {
                            strBeCurr = "0";
                        }
                    }
                    else
                    {
                        strBeCurr = "0";
                    }
                    // Charge weights are read for every converter row before the membership check.
                    // They are added only when the heat is found in htSource, so unknown heats
                    // contribute neither weight nor charges.
                    if (beBOF)
                    {
                        try
                        {
                            valTS = Convert.ToDecimal(dr["TSL"]);
                            valFG = Convert.ToDecimal(dr["FGL"]);
                            valST = Convert.ToDecimal(dr["STL"]);
                        }
                        catch
                        {
                            // One unreadable value, such as DBNull or a missing column among the
                            // three, zeroes all three charges for that row.
                            valTS = valFG = valST = 0.0m;
                        }
                    }
                    try
                    {
                        if (htSource.Contains(strHeatNo))
                        {
                            try
                            {
                                // The weight is the map's value for the heat, not a column of this
                                // row, so every row of one heat adds the same amount. Two rows for
                                // the same heat in one table count the heat twice.
                                val = Convert.ToDecimal(htSource[strHeatNo]);
                            }
                            catch
                            {
                                val = 0m;
                            }
                            // Slot [0] collects every matching heat in the fetched rows, the month
                            // figure; the report's 月累 columns read it.
                            ++iCalc[0];
                            dAcc[0] += val;
                            if (beBOF)
                            {
                                dTS[0] += valTS;
                                dFG[0] += valFG;
                                dST[0] += valST;
                            }
                            // Slot [1] collects only current-period heats and feeds the 当期
                            // columns. Example: three matching heats, one flagged "1", give iCalc
                            // = {3, 1}.
                            if (strBeCurr.Equals("1"))
                            {
                                ++iCalc[1];
                                dAcc[1] += val;
                                if (beBOF)
                                {
                                    dTS[1] += valTS;
                                    dFG[1] += valFG;
                                    dST[1] += valST;
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Debug.WriteLine(e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// 位置相加（单个）
        /// </summary>
        /// <param name="iValue"></param>
        /// <returns></returns>
        private int proc_Addition(int[] iValue)
        {
            // Plain sum of all elements, 0 for an empty array. The calls in proc_Calc pass three,
            // four or twelve heat counts.
            int val = 0;
            int i = 0;
            try
            {
                for (i = 0; i < iValue.Length; ++i)
                {
                    try
                    {
                        val += iValue[i];
                    }
                    catch (Exception e)
                    {
                        Debug.WriteLine(e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
            return val;
        }
        /// <summary>
        /// 位置相加（多个）
        /// </summary>
        /// <param name="dValue"></param>
        /// <returns></returns>
        private decimal proc_Addition(decimal[] dValue)
        {
            // Sums and then rounds to two places with Math.Round's default to-even rule: 2.345
            // gives 2.34 and 2.355 gives 2.36. A sum that leaves decimal's range throws inside the
            // inner try, and that element is skipped.
            decimal val = 0.0m;
            int i = 0;
            try
            {
                for (i = 0; i < dValue.Length; ++i)
                {
                    try
                    {
                        val += dValue[i];
                    }
                    catch (Exception e)
                    {
                        Debug.WriteLine(e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
            return Math.Round(val, 2);
        }

        /// <summary>
        /// 转换为可呈现的形式（int->string）
        /// </summary>
        /// <param name="iValue"></param>
        /// <returns></returns>
        private string proc_ToString(int iValue)
        {
            return iValue.ToString();
        }
        /// <summary>
        /// 转换为可呈现的形式（decimal->string）
        /// </summary>
        /// <param name="dValue"></param>
        /// <returns></returns>
        private string proc_ToString(decimal dValue)
        {
            // Fixed two decimals with at least one integer digit, in the current culture's format:
            // 0 gives "0.00", 1234.5 gives "1234.50" and 3.456 gives "3.46".
            return dValue.ToString("##########0.00");
        }

        /// <summary>
        /// 相除（int）
        /// </summary>
        /// <param name="iParent"></param>
        /// <param name="dSon"></param>
        /// <returns></returns>
        private string proc_Division(int iParent, decimal dSon)
        {
            // Returns the second argument divided by the first, formatted to two decimals.
            // Example: (4, 602m) gives "150.50". A zero count returns an empty string, so report
            // cells for shifts with no heats stay blank instead of showing 0.00.
            decimal val = 0.0m;
            string strRet = "";
            try
            {
                if (iParent == 0) return strRet;
                val = dSon / Convert.ToDecimal(iParent);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
            // Reached with val still 0 only if the division throws, which yields "0.00". The empty
            // string therefore marks a zero divisor alone.
            return val.ToString("#######0.00");
        }
        /// <summary>
        /// 相除（decimal）
        /// </summary>
        /// <param name="dParent"></param>
        /// <param name="dSon"></param>
        /// <returns></returns>
        private string proc_Division(decimal dParent, decimal dSon)
        {
            decimal val = 0.0m;
            string strRet = "";
            try
            {
                // Same rule with a decimal divisor: an exact 0 returns an empty string, and (100m,
                // 115000m) gives "1150.00".
                if (dParent == 0m) return strRet;
                val = dSon / dParent;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
            return val.ToString("#######0.00");
        }

        /// <summary>
        /// 报表行（当期、月累按班次及合计）
        /// </summary>
        /// <param name="strItem1"></param>
        /// <param name="strItem2"></param>
        /// <param name="strUnit"></param>
        /// <param name="strID"></param>
        /// <param name="strValues"></param>
        /// <returns></returns>
        private string proc_SqlRow(string strItem1, string strItem2, string strUnit, string strID, string[] strValues)
        {
            // Emits one single-row SELECT from dual whose aliases equal dataTable1's column names.
            // Texts go inside single quotes as given, and strID stays unquoted so ID is numeric
            // for the later ORDER BY. strValues needs ten entries: 0–1 are shift 1's 当期 and 月累,
            // 2–3 shift 2, 4–5 shift 3, 6–7 shift 4, and 8–9 the plant totals in 当期_5/月累_5.
            return "select '" + strItem1 + "' 项目_1, '" + strItem2 + "' 项目_2, '" + strUnit + "' 单位, " + strID + " ID, '"
                + strValues[0] + "' 当期_1, '" + strValues[1] + "' 月累_1, '"
                + strValues[2] + "' 当期_2, '" + strValues[3] + "' 月累_2, '"
                + strValues[4] + "' 当期_3, '" + strValues[5] + "' 月累_3, '"
                + strValues[6] + "' 当期_4, '" + strValues[7] + "' 月累_4, '"
                + strValues[8] + "' 当期_5, '" + strValues[9] + "' 月累_5 from dual";
        }
        #endregion
        #region 计算
        /// <summary>
        /// 计算
        /// </summary>
        private void proc_Calc()
        {
            #region 初始值
            //CCM
            int[] iCCM01_1 = new int[2] { 0, 0 }, iCCM01_2 = new int[2] { 0, 0 }, iCCM01_3 = new int[2] { 0, 0 }, iCCM01_4 = new int[2] { 0, 0 }, iCCM02_1 = new int[2] { 0, 0 }, iCCM02_2 = new int[2] { 0, 0 }, iCCM02_3 = new int[2] { 0, 0 }, iCCM02_4 = new int[2] { 0, 0 };
            // Each unit/shift array has two slots filled by proc_UnitCalc: [0] for all matching
            // heats and [1] for current-period heats. The suffix _1 to _4 is the shift code that
            // proc_Query passed to proc_Distribute for the table read with these arrays.
            int[] iCCM03_1 = new int[2] { 0, 0 }, iCCM03_2 = new int[2] { 0, 0 }, iCCM03_3 = new int[2] { 0, 0 }, iCCM03_4 = new int[2] { 0, 0 };
            //转炉
            int[] iBOF01_1 = new int[2] { 0, 0 }, iBOF02_1 = new int[2] { 0, 0 }, iBOF03_1 = new int[2] { 0, 0 }, iBOF01_2 = new int[2] { 0, 0 }, iBOF02_2 = new int[2] { 0, 0 }, iBOF03_2 = new int[2] { 0, 0 }, iBOF01_3 = new int[2] { 0, 0 }, iBOF02_3 = new int[2] { 0, 0 }, iBOF03_3 = new int[2] { 0, 0 }, iBOF01_4 = new int[2] { 0, 0 }, iBOF02_4 = new int[2] { 0, 0 }, iBOF03_4 = new int[2] { 0, 0 };
            //LF
            int[] iLFS01_1 = new int[2] { 0, 0 }, iLFS02_1 = new int[2] { 0, 0 }, iLFS03_1 = new int[2] { 0, 0 }, iLFS01_2 = new int[2] { 0, 0 }, iLFS02_2 = new int[2] { 0, 0 }, iLFS03_2 = new int[2] { 0, 0 }, iLFS01_3 = new int[2] { 0, 0 }, iLFS02_3 = new int[2] { 0, 0 }, iLFS03_3 = new int[2] { 0, 0 }, iLFS01_4 = new int[2] { 0, 0 }, iLFS02_4 = new int[2] { 0, 0 }, iLFS03_4 = new int[2] { 0, 0 };
            //RH
            int[] iRHS01_1 = new int[2] { 0, 0 }, iRHS01_2 = new int[2] { 0, 0 }, iRHS01_3 = new int[2] { 0, 0 }, iRHS01_4 = new int[2] { 0, 0 };
            //钢产
            decimal[] dCCM01_1 = new decimal[2] { 0.0m, 0.0m }, dCCM02_1 = new decimal[2] { 0.0m, 0.0m }, dCCM03_1 = new decimal[2] { 0.0m, 0.0m }, dCCM01_2 = new decimal[2] { 0.0m, 0.0m }, dCCM02_2 = new decimal[2] { 0.0m, 0.0m }, dCCM03_2 = new decimal[2] { 0.0m, 0.0m }, dCCM01_3 = new decimal[2] { 0.0m, 0.0m }, dCCM02_3 = new decimal[2] { 0.0m, 0.0m }, dCCM03_3 = new decimal[2] { 0.0m, 0.0m }, dCCM01_4 = new decimal[2] { 0.0m, 0.0m }, dCCM02_4 = new decimal[2] { 0.0m, 0.0m }, dCCM03_4 = new decimal[2] { 0.0m, 0.0m };
            decimal[] dCCM04_1 = new decimal[2] { 0.0m, 0.0m }, dCCM04_2 = new decimal[2] { 0.0m, 0.0m }, dCCM04_3 = new decimal[2] { 0.0m, 0.0m }, dCCM04_4 = new decimal[2] { 0.0m, 0.0m };
            decimal[] dBOF01_1 = new decimal[2] { 0.0m, 0.0m }, dBOF02_1 = new decimal[2] { 0.0m, 0.0m }, dBOF03_1 = new decimal[2] { 0.0m, 0.0m }, dBOF01_2 = new decimal[2] { 0.0m, 0.0m }, dBOF02_2 = new decimal[2] { 0.0m, 0.0m }, dBOF03_2 = new decimal[2] { 0.0m, 0.0m }, dBOF01_3 = new decimal[2] { 0.0m, 0.0m }, dBOF02_3 = new decimal[2] { 0.0m, 0.0m }, dBOF03_3 = new decimal[2] { 0.0m, 0.0m }, dBOF01_4 = new decimal[2] { 0.0m, 0.0m }, dBOF02_4 = new decimal[2] { 0.0m, 0.0m }, dBOF03_4 = new decimal[2] { 0.0m, 0.0m };
            decimal[] dLFS01_1 = new decimal[2] { 0.0m, 0.0m }, dLFS02_1 = new decimal[2] { 0.0m, 0.0m }, dLFS03_1 = new decimal[2] { 0.0m, 0.0m }, dLFS01_2 = new decimal[2] { 0.0m, 0.0m }, dLFS02_2 = new decimal[2] { 0.0m, 0.0m }, dLFS03_2 = new decimal[2] { 0.0m, 0.0m }, dLFS01_3 = new decimal[2] { 0.0m, 0.0m }, dLFS02_3 = new decimal[2] { 0.0m, 0.0m }, dLFS03_3 = new decimal[2] { 0.0m, 0.0m }, dLFS01_4 = new decimal[2] { 0.0m, 0.0m }, dLFS02_4 = new decimal[2] { 0.0m, 0.0m }, dLFS03_4 = new decimal[2] { 0.0m, 0.0m };
            decimal[] dRHS01_1 = new decimal[2] { 0.0m, 0.0m }, dRHS01_2 = new decimal[2] { 0.0m, 0.0m }, dRHS01_3 = new decimal[2] { 0.0m, 0.0m }, dRHS01_4 = new decimal[2] { 0.0m, 0.0m };
            //入炉（按班次）
            decimal[] dTS_1 = new decimal[2] { 0.0m, 0.0m }, dTS_2 = new decimal[2] { 0.0m, 0.0m }, dTS_3 = new decimal[2] { 0.0m, 0.0m }, dTS_4 = new decimal[2] { 0.0m, 0.0m };
            // Charge weights are kept per shift, not per converter: the three converter tables of
            // one shift all add into the same dTS_n, dFG_n and dST_n. Only the converter calls
            // change these arrays, since every other unit passes beBOF as false.
            decimal[] dFG_1 = new decimal[2] { 0.0m, 0.0m }, dFG_2 = new decimal[2] { 0.0m, 0.0m }, dFG_3 = new decimal[2] { 0.0m, 0.0m }, dFG_4 = new decimal[2] { 0.0m, 0.0m };
            decimal[] dST_1 = new decimal[2] { 0.0m, 0.0m }, dST_2 = new decimal[2] { 0.0m, 0.0m }, dST_3 = new decimal[2] { 0.0m, 0.0m }, dST_4 = new decimal[2] { 0.0m, 0.0m };
            #endregion
            try
            {
                #region 计算对应的值
                //
                //固定过程顺序
                //转炉
                proc_UnitCalc(ref _BOF01_1, ref htAllHeatNo, ref iBOF01_1, ref dBOF01_1, true, ref dTS_1, ref dFG_1, ref dST_1);
                // Arrays are passed by reference and only added to, so each station/shift pair
                // must get its own count and weight arrays. Passing one pair's arrays to two calls
                // would merge their figures.
                proc_UnitCalc(ref _BOF01_2, ref htAllHeatNo, ref iBOF01_2, ref dBOF01_2, true, ref dTS_2, ref dFG_2, ref dST_2);
                proc_UnitCalc(ref _BOF01_3, ref htAllHeatNo, ref iBOF01_3, ref dBOF01_3, true, ref dTS_3, ref dFG_3, ref dST_3);
                proc_UnitCalc(ref _BOF01_4, ref htAllHeatNo, ref iBOF01_4, ref dBOF01_4, true, ref dTS_4, ref dFG_4, ref dST_4);
                proc_UnitCalc(ref _BOF02_1, ref htAllHeatNo, ref iBOF02_1, ref dBOF02_1, true, ref dTS_1, ref dFG_1, ref dST_1);
                proc_UnitCalc(ref _BOF02_2, ref htAllHeatNo, ref iBOF02_2, ref dBOF02_2, true, ref dTS_2, ref dFG_2, ref dST_2);
                proc_UnitCalc(ref _BOF02_3, ref htAllHeatNo, ref iBOF02_3, ref dBOF02_3, true, ref dTS_3, ref dFG_3, ref dST_3);
                proc_UnitCalc(ref _BOF02_4, ref htAllHeatNo, ref iBOF02_4, ref dBOF02_4, true, ref dTS_4, ref dFG_4, ref dST_4);
                proc_UnitCalc(ref _BOF03_1, ref htAllHeatNo, ref iBOF03_1, ref dBOF03_1, true, ref dTS_1, ref dFG_1, ref dST_1);
                proc_UnitCalc(ref _BOF03_2, ref htAllHeatNo, ref iBOF03_2, ref dBOF03_2, true, ref dTS_2, ref dFG_2, ref dST_2);
                proc_UnitCalc(ref _BOF03_3, ref htAllHeatNo, ref iBOF03_3, ref dBOF03_3, true, ref dTS_3, ref dFG_3, ref dST_3);
                proc_UnitCalc(ref _BOF03_4, ref htAllHeatNo, ref iBOF03_4, ref dBOF03_4, true, ref dTS_4, ref dFG_4, ref dST_4);
                //LF
                proc_UnitCalc(ref _LFS01_1, ref htAllHeatNo, ref iLFS01_1, ref dLFS01_1, false, ref dTS_1, ref dFG_1, ref dST_1);
                // LF tables are weighed with htAllHeatNo like the converters, so an LF heat
                // carries the same GSL weight as its converter heat.
                proc_UnitCalc(ref _LFS01_2, ref htAllHeatNo, ref iLFS01_2, ref dLFS01_2, false, ref dTS_2, ref dFG_2, ref dST_2);
                proc_UnitCalc(ref _LFS01_3, ref htAllHeatNo, ref iLFS01_3, ref dLFS01_3, false, ref dTS_3, ref dFG_3, ref dST_3);
                proc_UnitCalc(ref _LFS01_4, ref htAllHeatNo, ref iLFS01_4, ref dLFS01_4, false, ref dTS_4, ref dFG_4, ref dST_4);
                proc_UnitCalc(ref _LFS02_1, ref htAllHeatNo, ref iLFS02_1, ref dLFS02_1, false, ref dTS_1, ref dFG_1, ref dST_1);
                proc_UnitCalc(ref _LFS02_2, ref htAllHeatNo, ref iLFS02_2, ref dLFS02_2, false, ref dTS_2, ref dFG_2, ref dST_2);
                proc_UnitCalc(ref _LFS02_3, ref htAllHeatNo, ref iLFS02_3, ref dLFS02_3, false, ref dTS_3, ref dFG_3, ref dST_3);
                proc_UnitCalc(ref _LFS02_4, ref htAllHeatNo, ref iLFS02_4, ref dLFS02_4, false, ref dTS_4, ref dFG_4, ref dST_4);
                proc_UnitCalc(ref _LFS03_1, ref htAllHeatNo, ref iLFS03_1, ref dLFS03_1, false, ref dTS_1, ref dFG_1, ref dST_1);
                proc_UnitCalc(ref _LFS03_2, ref htAllHeatNo, ref iLFS03_2, ref dLFS03_2, false, ref dTS_2, ref dFG_2, ref dST_2);
                proc_UnitCalc(ref _LFS03_3, ref htAllHeatNo, ref iLFS03_3, ref dLFS03_3, false, ref dTS_3, ref dFG_3, ref dST_3);
                proc_UnitCalc(ref _LFS03_4, ref htAllHeatNo, ref iLFS03_4, ref dLFS03_4, false, ref dTS_4, ref dFG_4, ref dST_4);
                //RH
                proc_UnitCalc(ref _RHS01_1, ref htAllHeatNo, ref iRHS01_1, ref dRHS01_1, false, ref dTS_1, ref dFG_1, ref dST_1);
                // RH uses the same heat map and flag map. Its heats come from the wider RH window,
                // but only heats present in the heat list are counted.
                proc_UnitCalc(ref _RHS01_2, ref htAllHeatNo, ref iRHS01_2, ref dRHS01_2, false, ref dTS_2, ref dFG_2, ref dST_2);
                proc_UnitCalc(ref _RHS01_3, ref htAllHeatNo, ref iRHS01_3, ref dRHS01_3, false, ref dTS_3, ref dFG_3, ref dST_3);
                proc_UnitCalc(ref _RHS01_4, ref htAllHeatNo, ref iRHS01_4, ref dRHS01_4, false, ref dTS_4, ref dFG_4, ref dST_4);
                //CCM
                proc_UnitCalc(ref _CCM01_1, ref htAllHeatNo_CCM, ref iCCM01_1, ref dCCM01_1, false, ref dTS_1, ref dFG_1, ref dST_1);
                // Caster rows take their weight from htAllHeatNo_CCM (CPL) rather than htAllHeatNo
                // (GSL), so one heat can show different weights at the caster and at the
                // converter.
                proc_UnitCalc(ref _CCM01_2, ref htAllHeatNo_CCM, ref iCCM01_2, ref dCCM01_2, false, ref dTS_2, ref dFG_2, ref dST_2);
                proc_UnitCalc(ref _CCM01_3, ref htAllHeatNo_CCM, ref iCCM01_3, ref dCCM01_3, false, ref dTS_3, ref dFG_3, ref dST_3);
                proc_UnitCalc(ref _CCM01_4, ref htAllHeatNo_CCM, ref iCCM01_4, ref dCCM01_4, false, ref dTS_4, ref dFG_4, ref dST_4);
                proc_UnitCalc(ref _CCM02_1, ref htAllHeatNo_CCM, ref iCCM02_1, ref dCCM02_1, false, ref dTS_1, ref dFG_1, ref dST_1);
                proc_UnitCalc(ref _CCM02_2, ref htAllHeatNo_CCM, ref iCCM02_2, ref dCCM02_2, false, ref dTS_2, ref dFG_2, ref dST_2);
                proc_UnitCalc(ref _CCM02_3, ref htAllHeatNo_CCM, ref iCCM02_3, ref dCCM02_3, false, ref dTS_3, ref dFG_3, ref dST_3);
                proc_UnitCalc(ref _CCM02_4, ref htAllHeatNo_CCM, ref iCCM02_4, ref dCCM02_4, false, ref dTS_4, ref dFG_4, ref dST_4);
                proc_UnitCalc(ref _CCM03_1, ref htAllHeatNo_CCM, ref iCCM03_1, ref dCCM03_1, false, ref dTS_1, ref dFG_1, ref dST_1);
                proc_UnitCalc(ref _CCM03_2, ref htAllHeatNo_CCM, ref iCCM03_2, ref dCCM03_2, false, ref dTS_2, ref dFG_2, ref dST_2);
                proc_UnitCalc(ref _CCM03_3, ref htAllHeatNo_CCM, ref iCCM03_3, ref dCCM03_3, false, ref dTS_3, ref dFG_3, ref dST_3);
                proc_UnitCalc(ref _CCM03_4, ref htAllHeatNo_CCM, ref iCCM03_4, ref dCCM03_4, false, ref dTS_4, ref dFG_4, ref dST_4);
                #endregion
                #region 数据合计
                //转炉冶炼炉数（按班次）
                int iBOFSum1_1 = proc_Addition(new int[3] { iBOF01_1[1], iBOF02_1[1], iBOF03_1[1] });
                // Per-shift converter heat counts across stations 01–03. A _1 suffix holds the
                // current-period count from slot [1] and _0 the month count from slot [0]. This
                // naming holds for every sum below.
                int iBOFSum1_0 = proc_Addition(new int[3] { iBOF01_1[0], iBOF02_1[0], iBOF03_1[0] });
                int iBOFSum2_1 = proc_Addition(new int[3] { iBOF01_2[1], iBOF02_2[1], iBOF03_2[1] });
                int iBOFSum2_0 = proc_Addition(new int[3] { iBOF01_2[0], iBOF02_2[0], iBOF03_2[0] });
                int iBOFSum3_1 = proc_Addition(new int[3] { iBOF01_3[1], iBOF02_3[1], iBOF03_3[1] });
                int iBOFSum3_0 = proc_Addition(new int[3] { iBOF01_3[0], iBOF02_3[0], iBOF03_3[0] });
                int iBOFSum4_1 = proc_Addition(new int[3] { iBOF01_4[1], iBOF02_4[1], iBOF03_4[1] });
                int iBOFSum4_0 = proc_Addition(new int[3] { iBOF01_4[0], iBOF02_4[0], iBOF03_4[0] });
                // Plant totals over all twelve station/shift arrays. They equal the four shift
                // sums above added together, since both read the same slots.
                int iBOFTotal_1 = proc_Addition(new int[12] { iBOF01_1[1], iBOF02_1[1], iBOF03_1[1], iBOF01_2[1], iBOF02_2[1], iBOF03_2[1], iBOF01_3[1], iBOF02_3[1], iBOF03_3[1], iBOF01_4[1], iBOF02_4[1], iBOF03_4[1] });
                int iBOFTotal_0 = proc_Addition(new int[12] { iBOF01_1[0], iBOF02_1[0], iBOF03_1[0], iBOF01_2[0], iBOF02_2[0], iBOF03_2[0], iBOF01_3[0], iBOF02_3[0], iBOF03_3[0], iBOF01_4[0], iBOF02_4[0], iBOF03_4[0] });
                //钢产总计（铸坯，按班次）
                decimal dGCSum1_1 = proc_Addition(new decimal[4] { dCCM01_1[1], dCCM02_1[1], dCCM03_1[1], dCCM04_1[1] });
                // Steel output per shift is summed from the caster arrays, not from converter
                // weight. These sums feed the 钢产总计 row, the per-heat 单炉产量 row and the consumption
                // row.
                decimal dGCSum1_0 = proc_Addition(new decimal[4] { dCCM01_1[0], dCCM02_1[0], dCCM03_1[0], dCCM04_1[0] });
                decimal dGCSum2_1 = proc_Addition(new decimal[4] { dCCM01_2[1], dCCM02_2[1], dCCM03_2[1], dCCM04_2[1] });
                decimal dGCSum2_0 = proc_Addition(new decimal[4] { dCCM01_2[0], dCCM02_2[0], dCCM03_2[0], dCCM04_2[0] });
                decimal dGCSum3_1 = proc_Addition(new decimal[4] { dCCM01_3[1], dCCM02_3[1], dCCM03_3[1], dCCM04_3[1] });
                decimal dGCSum3_0 = proc_Addition(new decimal[4] { dCCM01_3[0], dCCM02_3[0], dCCM03_3[0], dCCM04_3[0] });
                decimal dGCSum4_1 = proc_Addition(new decimal[4] { dCCM01_4[1], dCCM02_4[1], dCCM03_4[1], dCCM04_4[1] });
                decimal dGCSum4_0 = proc_Addition(new decimal[4] { dCCM01_4[0], dCCM02_4[0], dCCM03_4[0], dCCM04_4[0] });
                decimal dGCTotal_1 = proc_Addition(new decimal[16] { dCCM01_1[1], dCCM02_1[1], dCCM03_1[1], dCCM04_1[1], dCCM01_2[1], dCCM02_2[1], dCCM03_2[1], dCCM04_2[1], dCCM01_3[1], dCCM02_3[1], dCCM03_3[1], dCCM04_3[1], dCCM01_4[1], dCCM02_4[1], dCCM03_4[1], dCCM04_4[1] });
                decimal dGCTotal_0 = proc_Addition(new decimal[16] { dCCM01_1[0], dCCM02_1[0], dCCM03_1[0], dCCM04_1[0], dCCM01_2[0], dCCM02_2[0], dCCM03_2[0], dCCM04_2[0], dCCM01_3[0], dCCM02_3[0], dCCM03_3[0], dCCM04_3[0], dCCM01_4[0], dCCM02_4[0], dCCM03_4[0], dCCM04_4[0] });
                //入炉合计
                decimal dTSTotal_1 = proc_Addition(new decimal[4] { dTS_1[1], dTS_2[1], dTS_3[1], dTS_4[1] });
                // Charge totals over the four shifts. Each is rounded to two places by
                // proc_Addition, while the per-shift 入炉 cells show the unrounded sums formatted by
                // proc_ToString.
                decimal dTSTotal_0 = proc_Addition(new decimal[4] { dTS_1[0], dTS_2[0], dTS_3[0], dTS_4[0] });
                decimal dFGTotal_1 = proc_Addition(new decimal[4] { dFG_1[1], dFG_2[1], dFG_3[1], dFG_4[1] });
                decimal dFGTotal_0 = proc_Addition(new decimal[4] { dFG_1[0], dFG_2[0], dFG_3[0], dFG_4[0] });
                decimal dSTTotal_1 = proc_Addition(new decimal[4] { dST_1[1], dST_2[1], dST_3[1], dST_4[1] });
                decimal dSTTotal_0 = proc_Addition(new decimal[4] { dST_1[0], dST_2[0], dST_3[0], dST_4[0] });
                //1#炉
                int iBOF1_1 = proc_Addition(new int[4] { iBOF01_1[1], iBOF01_2[1], iBOF01_3[1], iBOF01_4[1] });
                // Converter 1 across all four shifts, for the total columns of its heat-count,
                // weight and average rows. Converter 2 and the LF stations below follow the same
                // pattern.
                int iBOF1_0 = proc_Addition(new int[4] { iBOF01_1[0], iBOF01_2[0], iBOF01_3[0], iBOF01_4[0] });
                decimal dBOF1_1 = proc_Addition(new decimal[4] { dBOF01_1[1], dBOF01_2[1], dBOF01_3[1], dBOF01_4[1] });
                decimal dBOF1_0 = proc_Addition(new decimal[4] { dBOF01_1[0], dBOF01_2[0], dBOF01_3[0], dBOF01_4[0] });
                //2#炉
                int iBOF2_1 = proc_Addition(new int[4] { iBOF02_1[1], iBOF02_2[1], iBOF02_3[1], iBOF02_4[1] });
                int iBOF2_0 = proc_Addition(new int[4] { iBOF02_1[0], iBOF02_2[0], iBOF02_3[0], iBOF02_4[0] });
                decimal dBOF2_1 = proc_Addition(new decimal[4] { dBOF02_1[1], dBOF02_2[1], dBOF02_3[1], dBOF02_4[1] });
                decimal dBOF2_0 = proc_Addition(new decimal[4] { dBOF02_1[0], dBOF02_2[0], dBOF02_3[0], dBOF02_4[0] });
                //1#LF炉
                int iLF1_1 = proc_Addition(new int[4] { iLFS01_1[1], iLFS01_2[1], iLFS01_3[1], iLFS01_4[1] });
                int iLF1_0 = proc_Addition(new int[4] { iLFS01_1[0], iLFS01_2[0], iLFS01_3[0], iLFS01_4[0] });
                decimal dLF1_1 = proc_Addition(new decimal[4] { dLFS01_1[1], dLFS01_2[1], dLFS01_3[1], dLFS01_4[1] });
                decimal dLF1_0 = proc_Addition(new decimal[4] { dLFS01_1[0], dLFS01_2[0], dLFS01_3[0], dLFS01_4[0] });
                //2#LF炉
                int iLF2_1 = proc_Addition(new int[4] { iLFS02_1[1], iLFS02_2[1], iLFS02_3[1], iLFS02_4[1] });
                int iLF2_0 = proc_Addition(new int[4] { iLFS02_1[0], iLFS02_2[0], iLFS02_3[0], iLFS02_4[0] });
                decimal dLF2_1 = proc_Addition(new decimal[4] { dLFS02_1[1], dLFS02_2[1], dLFS02_3[1], dLFS02_4[1] });
                decimal dLF2_0 = proc_Addition(new decimal[4] { dLFS02_1[0], dLFS02_2[0], dLFS02_3[0], dLFS02_4[0] });
                //精炼炉合计
                int iLFSum1_1 = proc_Addition(new int[3] { iLFS01_1[1], iLFS02_1[1], iLFS03_1[1] });
                // LF heat counts and weights per shift summed over stations 01–03, plus the plant
                // totals, for the 精炼炉合计 block.
                int iLFSum1_0 = proc_Addition(new int[3] { iLFS01_1[0], iLFS02_1[0], iLFS03_1[0] });
                int iLFSum2_1 = proc_Addition(new int[3] { iLFS01_2[1], iLFS02_2[1], iLFS03_2[1] });
                int iLFSum2_0 = proc_Addition(new int[3] { iLFS01_2[0], iLFS02_2[0], iLFS03_2[0] });
                int iLFSum3_1 = proc_Addition(new int[3] { iLFS01_3[1], iLFS02_3[1], iLFS03_3[1] });
                int iLFSum3_0 = proc_Addition(new int[3] { iLFS01_3[0], iLFS02_3[0], iLFS03_3[0] });
                int iLFSum4_1 = proc_Addition(new int[3] { iLFS01_4[1], iLFS02_4[1], iLFS03_4[1] });
                int iLFSum4_0 = proc_Addition(new int[3] { iLFS01_4[0], iLFS02_4[0], iLFS03_4[0] });
                int iLFTotal_1 = proc_Addition(new int[12] { iLFS01_1[1], iLFS02_1[1], iLFS03_1[1], iLFS01_2[1], iLFS02_2[1], iLFS03_2[1], iLFS01_3[1], iLFS02_3[1], iLFS03_3[1], iLFS01_4[1], iLFS02_4[1], iLFS03_4[1] });
                int iLFTotal_0 = proc_Addition(new int[12] { iLFS01_1[0], iLFS02_1[0], iLFS03_1[0], iLFS01_2[0], iLFS02_2[0], iLFS03_2[0], iLFS01_3[0], iLFS02_3[0], iLFS03_3[0], iLFS01_4[0], iLFS02_4[0], iLFS03_4[0] });
                decimal dLFSum1_1 = proc_Addition(new decimal[3] { dLFS01_1[1], dLFS02_1[1], dLFS03_1[1] });
                decimal dLFSum1_0 = proc_Addition(new decimal[3] { dLFS01_1[0], dLFS02_1[0], dLFS03_1[0] });
                decimal dLFSum2_1 = proc_Addition(new decimal[3] { dLFS01_2[1], dLFS02_2[1], dLFS03_2[1] });
                decimal dLFSum2_0 = proc_Addition(new decimal[3] { dLFS01_2[0], dLFS02_2[0], dLFS03_2[0] });
                decimal dLFSum3_1 = proc_Addition(new decimal[3] { dLFS01_3[1], dLFS02_3[1], dLFS03_3[1] });
                decimal dLFSum3_0 = proc_Addition(new decimal[3] { dLFS01_3[0], dLFS02_3[0], dLFS03_3[0] });
                decimal dLFSum4_1 = proc_Addition(new decimal[3] { dLFS01_4[1], dLFS02_4[1], dLFS03_4[1] });
                decimal dLFSum4_0 = proc_Addition(new decimal[3] { dLFS01_4[0], dLFS02_4[0], dLFS03_4[0] });
                decimal dLFTotal_1 = proc_Addition(new decimal[12] { dLFS01_1[1], dLFS02_1[1], dLFS03_1[1], dLFS01_2[1], dLFS02_2[1], dLFS03_2[1], dLFS01_3[1], dLFS02_3[1], dLFS03_3[1], dLFS01_4[1], dLFS02_4[1], dLFS03_4[1] });
                decimal dLFTotal_0 = proc_Addition(new decimal[12] { dLFS01_1[0], dLFS02_1[0], dLFS03_1[0], dLFS01_2[0], dLFS02_2[0], dLFS03_2[0], dLFS01_3[0], dLFS02_3[0], dLFS03_3[0], dLFS01_4[0], dLFS02_4[0], dLFS03_4[0] });
                //1#RH炉
                int iRH1_1 = proc_Addition(new int[4] { iRHS01_1[1], iRHS01_2[1], iRHS01_3[1], iRHS01_4[1] });
                // RH station 01 across the four shifts, for the total columns of its three rows.
                int iRH1_0 = proc_Addition(new int[4] { iRHS01_1[0], iRHS01_2[0], iRHS01_3[0], iRHS01_4[0] });
                decimal dRH1_1 = proc_Addition(new decimal[4] { dRHS01_1[1], dRHS01_2[1], dRHS01_3[1], dRHS01_4[1] });
                decimal dRH1_0 = proc_Addition(new decimal[4] { dRHS01_1[0], dRHS01_2[0], dRHS01_3[0], dRHS01_4[0] });
                //铸机
                int iCCM1_1 = proc_Addition(new int[4] { iCCM01_1[1], iCCM01_2[1], iCCM01_3[1], iCCM01_4[1] });
                // Per-caster totals across the four shifts. Machines 1–3 each feed the total
                // columns of their own three-row block.
                int iCCM1_0 = proc_Addition(new int[4] { iCCM01_1[0], iCCM01_2[0], iCCM01_3[0], iCCM01_4[0] });
                decimal dCCM1_1 = proc_Addition(new decimal[4] { dCCM01_1[1], dCCM01_2[1], dCCM01_3[1], dCCM01_4[1] });
                decimal dCCM1_0 = proc_Addition(new decimal[4] { dCCM01_1[0], dCCM01_2[0], dCCM01_3[0], dCCM01_4[0] });
                int iCCM2_1 = proc_Addition(new int[4] { iCCM02_1[1], iCCM02_2[1], iCCM02_3[1], iCCM02_4[1] });
                int iCCM2_0 = proc_Addition(new int[4] { iCCM02_1[0], iCCM02_2[0], iCCM02_3[0], iCCM02_4[0] });
                decimal dCCM2_1 = proc_Addition(new decimal[4] { dCCM02_1[1], dCCM02_2[1], dCCM02_3[1], dCCM02_4[1] });
                decimal dCCM2_0 = proc_Addition(new decimal[4] { dCCM02_1[0], dCCM02_2[0], dCCM02_3[0], dCCM02_4[0] });
                int iCCM3_1 = proc_Addition(new int[4] { iCCM03_1[1], iCCM03_2[1], iCCM03_3[1], iCCM03_4[1] });
                int iCCM3_0 = proc_Addition(new int[4] { iCCM03_1[0], iCCM03_2[0], iCCM03_3[0], iCCM03_4[0] });
                decimal dCCM3_1 = proc_Addition(new decimal[4] { dCCM03_1[1], dCCM03_2[1], dCCM03_3[1], dCCM03_4[1] });
                decimal dCCM3_0 = proc_Addition(new decimal[4] { dCCM03_1[0], dCCM03_2[0], dCCM03_3[0], dCCM03_4[0] });
                //连铸浇铸炉数（按班次）
                int iCCMSum1_1 = proc_Addition(new int[3] { iCCM01_1[1], iCCM02_1[1], iCCM03_1[1] });
                // Caster heat counts per shift over machines 1–3 and for the plant, shown in the
                // 连铸浇铸炉数 row.
                int iCCMSum1_0 = proc_Addition(new int[3] { iCCM01_1[0], iCCM02_1[0], iCCM03_1[0] });
                int iCCMSum2_1 = proc_Addition(new int[3] { iCCM01_2[1], iCCM02_2[1], iCCM03_2[1] });
                int iCCMSum2_0 = proc_Addition(new int[3] { iCCM01_2[0], iCCM02_2[0], iCCM03_2[0] });
                int iCCMSum3_1 = proc_Addition(new int[3] { iCCM01_3[1], iCCM02_3[1], iCCM03_3[1] });
                int iCCMSum3_0 = proc_Addition(new int[3] { iCCM01_3[0], iCCM02_3[0], iCCM03_3[0] });
                int iCCMSum4_1 = proc_Addition(new int[3] { iCCM01_4[1], iCCM02_4[1], iCCM03_4[1] });
                int iCCMSum4_0 = proc_Addition(new int[3] { iCCM01_4[0], iCCM02_4[0], iCCM03_4[0] });
                int iCCMTotal_1 = proc_Addition(new int[12] { iCCM01_1[1], iCCM02_1[1], iCCM03_1[1], iCCM01_2[1], iCCM02_2[1], iCCM03_2[1], iCCM01_3[1], iCCM02_3[1], iCCM03_3[1], iCCM01_4[1], iCCM02_4[1], iCCM03_4[1] });
                int iCCMTotal_0 = proc_Addition(new int[12] { iCCM01_1[0], iCCM02_1[0], iCCM03_1[0], iCCM01_2[0], iCCM02_2[0], iCCM03_2[0], iCCM01_3[0], iCCM02_3[0], iCCM03_3[0], iCCM01_4[0], iCCM02_4[0], iCCM03_4[0] });
                #endregion

                #region 报表数据
                // strError takes the server's error, which the failure check further down shows.
                string strError = "";
                // Each entry is one SELECT text from proc_SqlRow. The order of adding does not
                // matter for display, because the final query sorts by ID.
                List<string> lstRows = new List<string>();
                // Rows without a block label leave the first text empty and put the line name in
                // the second, which fills 项目_2. ID "1" is the first sort key.
                lstRows.Add(proc_SqlRow("", "转炉冶炼炉数", "炉", "1", new string[] {
                    proc_ToString(iBOFSum1_1), proc_ToString(iBOFSum1_0), proc_ToString(iBOFSum2_1), proc_ToString(iBOFSum2_0), proc_ToString(iBOFSum3_1), proc_ToString(iBOFSum3_0), proc_ToString(iBOFSum4_1), proc_ToString(iBOFSum4_0), proc_ToString(iBOFTotal_1), proc_ToString(iBOFTotal_0) }));
                lstRows.Add(proc_SqlRow("", "连铸浇铸炉数", "炉", "1.5", new string[] {
                    proc_ToString(iCCMSum1_1), proc_ToString(iCCMSum1_0), proc_ToString(iCCMSum2_1), proc_ToString(iCCMSum2_0), proc_ToString(iCCMSum3_1), proc_ToString(iCCMSum3_0), proc_ToString(iCCMSum4_1), proc_ToString(iCCMSum4_0), proc_ToString(iCCMTotal_1), proc_ToString(iCCMTotal_0) }));
                lstRows.Add(proc_SqlRow("", "钢产总计", "t", "2", new string[] {
                    proc_ToString(dGCSum1_1), proc_ToString(dGCSum1_0), proc_ToString(dGCSum2_1), proc_ToString(dGCSum2_0), proc_ToString(dGCSum3_1), proc_ToString(dGCSum3_0), proc_ToString(dGCSum4_1), proc_ToString(dGCSum4_0), proc_ToString(dGCTotal_1), proc_ToString(dGCTotal_0) }));
                // Steel per converter heat, for each column: 1500.00 t over 12 heats gives 1500 /
                // 12 = 125.00. A column with no converter heats stays empty.
                lstRows.Add(proc_SqlRow("", "单炉产量", "t", "3", new string[] {
                    proc_Division(iBOFSum1_1, dGCSum1_1), proc_Division(iBOFSum1_0, dGCSum1_0), proc_Division(iBOFSum2_1, dGCSum2_1), proc_Division(iBOFSum2_0, dGCSum2_0), proc_Division(iBOFSum3_1, dGCSum3_1), proc_Division(iBOFSum3_0, dGCSum3_0), proc_Division(iBOFSum4_1, dGCSum4_1), proc_Division(iBOFSum4_0, dGCSum4_0), proc_Division(iBOFTotal_1, dGCTotal_1), proc_Division(iBOFTotal_0, dGCTotal_0) }));
                // The first row of a block names the block in 项目_1, and the rows that follow leave
                // it empty. Here 入炉 heads the hot metal, scrap and pig iron rows.
                lstRows.Add(proc_SqlRow("入炉", "铁水", "t", "4", new string[] {
                    proc_ToString(dTS_1[1]), proc_ToString(dTS_1[0]), proc_ToString(dTS_2[1]), proc_ToString(dTS_2[0]), proc_ToString(dTS_3[1]), proc_ToString(dTS_3[0]), proc_ToString(dTS_4[1]), proc_ToString(dTS_4[0]), proc_ToString(dTSTotal_1), proc_ToString(dTSTotal_0) }));
                lstRows.Add(proc_SqlRow("", "废钢", "t", "5", new string[] {
                    proc_ToString(dFG_1[1]), proc_ToString(dFG_1[0]), proc_ToString(dFG_2[1]), proc_ToString(dFG_2[0]), proc_ToString(dFG_3[1]), proc_ToString(dFG_3[0]), proc_ToString(dFG_4[1]), proc_ToString(dFG_4[0]), proc_ToString(dFGTotal_1), proc_ToString(dFGTotal_0) }));
                lstRows.Add(proc_SqlRow("", "生铁", "t", "6", new string[] {
                    proc_ToString(dST_1[1]), proc_ToString(dST_1[0]), proc_ToString(dST_2[1]), proc_ToString(dST_2[0]), proc_ToString(dST_3[1]), proc_ToString(dST_3[0]), proc_ToString(dST_4[1]), proc_ToString(dST_4[0]), proc_ToString(dSTTotal_1), proc_ToString(dSTTotal_0) }));
                // Consumption divides the charged hot metal, scrap and pig iron, in tonnes times
                // 1000 to give kilograms, by the cast output in tonnes. Example: 95 + 15 + 5 = 115
                // t charged and 100 t cast give 115000 / 100 = 1150.00 kg/t. A zero output leaves
                // the cell empty.
                lstRows.Add(proc_SqlRow("", "钢铁料消耗", "kg/t", "7", new string[] {
                    proc_Division(dGCSum1_1, (dTS_1[1] + dFG_1[1] + dST_1[1]) * 1000m), proc_Division(dGCSum1_0, (dTS_1[0] + dFG_1[0] + dST_1[0]) * 1000m),
                    proc_Division(dGCSum2_1, (dTS_2[1] + dFG_2[1] + dST_2[1]) * 1000m), proc_Division(dGCSum2_0, (dTS_2[0] + dFG_2[0] + dST_2[0]) * 1000m),
                    proc_Division(dGCSum3_1, (dTS_3[1] + dFG_3[1] + dST_3[1]) * 1000m), proc_Division(dGCSum3_0, (dTS_3[0] + dFG_3[0] + dST_3[0]) * 1000m),
                    proc_Division(dGCSum4_1, (dTS_4[1] + dFG_4[1] + dST_4[1]) * 1000m), proc_Division(dGCSum4_0, (dTS_4[0] + dFG_4[0] + dST_4[0]) * 1000m),
                    proc_Division(dGCTotal_1, (dTSTotal_1 + dFGTotal_1 + dSTTotal_1) * 1000m), proc_Division(dGCTotal_0, (dTSTotal_0 + dFGTotal_0 + dSTTotal_0) * 1000m) }));
                //1#炉
                lstRows.Add(proc_SqlRow("1#炉", "冶炼炉数", "炉", "10", new string[] {
                    proc_ToString(iBOF01_1[1]), proc_ToString(iBOF01_1[0]), proc_ToString(iBOF01_2[1]), proc_ToString(iBOF01_2[0]), proc_ToString(iBOF01_3[1]), proc_ToString(iBOF01_3[0]), proc_ToString(iBOF01_4[1]), proc_ToString(iBOF01_4[0]), proc_ToString(iBOF1_1), proc_ToString(iBOF1_0) }));
                // Converter 1 weight per column: current-period sums from slot [1] and month sums
                // from slot [0], each rounded only by the two-decimal format.
                lstRows.Add(proc_SqlRow("", "钢水重量", "t", "11", new string[] {
                    proc_ToString(dBOF01_1[1]), proc_ToString(dBOF01_1[0]), proc_ToString(dBOF01_2[1]), proc_ToString(dBOF01_2[0]), proc_ToString(dBOF01_3[1]), proc_ToString(dBOF01_3[0]), proc_ToString(dBOF01_4[1]), proc_ToString(dBOF01_4[0]), proc_ToString(dBOF1_1), proc_ToString(dBOF1_0) }));
                // Average tap weight is weight over heat count for the same column and slot.
                // Example: 3 heats totalling 451.00 t give 150.33.
                lstRows.Add(proc_SqlRow("", "平均出钢量", "t", "12", new string[] {
                    proc_Division(iBOF01_1[1], dBOF01_1[1]), proc_Division(iBOF01_1[0], dBOF01_1[0]), proc_Division(iBOF01_2[1], dBOF01_2[1]), proc_Division(iBOF01_2[0], dBOF01_2[0]), proc_Division(iBOF01_3[1], dBOF01_3[1]), proc_Division(iBOF01_3[0], dBOF01_3[0]), proc_Division(iBOF01_4[1], dBOF01_4[1]), proc_Division(iBOF01_4[0], dBOF01_4[0]), proc_Division(iBOF1_1, dBOF1_1), proc_Division(iBOF1_0, dBOF1_0) }));
                //2#炉
                lstRows.Add(proc_SqlRow("2#炉", "冶炼炉数", "炉", "13", new string[] {
                    proc_ToString(iBOF02_1[1]), proc_ToString(iBOF02_1[0]), proc_ToString(iBOF02_2[1]), proc_ToString(iBOF02_2[0]), proc_ToString(iBOF02_3[1]), proc_ToString(iBOF02_3[0]), proc_ToString(iBOF02_4[1]), proc_ToString(iBOF02_4[0]), proc_ToString(iBOF2_1), proc_ToString(iBOF2_0) }));
                lstRows.Add(proc_SqlRow("", "钢水重量", "t", "14", new string[] {
                    proc_ToString(dBOF02_1[1]), proc_ToString(dBOF02_1[0]), proc_ToString(dBOF02_2[1]), proc_ToString(dBOF02_2[0]), proc_ToString(dBOF02_3[1]), proc_ToString(dBOF02_3[0]), proc_ToString(dBOF02_4[1]), proc_ToString(dBOF02_4[0]), proc_ToString(dBOF2_1), proc_ToString(dBOF2_0) }));
                lstRows.Add(proc_SqlRow("", "平均出钢量", "t", "15", new string[] {
                    proc_Division(iBOF02_1[1], dBOF02_1[1]), proc_Division(iBOF02_1[0], dBOF02_1[0]), proc_Division(iBOF02_2[1], dBOF02_2[1]), proc_Division(iBOF02_2[0], dBOF02_2[0]), proc_Division(iBOF02_3[1], dBOF02_3[1]), proc_Division(iBOF02_3[0], dBOF02_3[0]), proc_Division(iBOF02_4[1], dBOF02_4[1]), proc_Division(iBOF02_4[0], dBOF02_4[0]), proc_Division(iBOF2_1, dBOF2_1), proc_Division(iBOF2_0, dBOF2_0) }));
                //1#LF炉
                lstRows.Add(proc_SqlRow("1#LF炉", "冶炼炉数", "炉", "19", new string[] {
                    proc_ToString(iLFS01_1[1]), proc_ToString(iLFS01_1[0]), proc_ToString(iLFS01_2[1]), proc_ToString(iLFS01_2[0]), proc_ToString(iLFS01_3[1]), proc_ToString(iLFS01_3[0]), proc_ToString(iLFS01_4[1]), proc_ToString(iLFS01_4[0]), proc_ToString(iLF1_1), proc_ToString(iLF1_0) }));
                lstRows.Add(proc_SqlRow("", "钢水重量", "t", "20", new string[] {
                    proc_ToString(dLFS01_1[1]), proc_ToString(dLFS01_1[0]), proc_ToString(dLFS01_2[1]), proc_ToString(dLFS01_2[0]), proc_ToString(dLFS01_3[1]), proc_ToString(dLFS01_3[0]), proc_ToString(dLFS01_4[1]), proc_ToString(dLFS01_4[0]), proc_ToString(dLF1_1), proc_ToString(dLF1_0) }));
                lstRows.Add(proc_SqlRow("", "平均出钢量", "t", "21", new string[] {
                    proc_Division(iLFS01_1[1], dLFS01_1[1]), proc_Division(iLFS01_1[0], dLFS01_1[0]), proc_Division(iLFS01_2[1], dLFS01_2[1]), proc_Division(iLFS01_2[0], dLFS01_2[0]), proc_Division(iLFS01_3[1], dLFS01_3[1]), proc_Division(iLFS01_3[0], dLFS01_3[0]), proc_Division(iLFS01_4[1], dLFS01_4[1]), proc_Division(iLFS01_4[0], dLFS01_4[0]), proc_Division(iLF1_1, dLF1_1), proc_Division(iLF1_0, dLF1_0) }));
                //2#LF炉
                lstRows.Add(proc_SqlRow("2#LF炉", "冶炼炉数", "炉", "22", new string[] {
                    proc_ToString(iLFS02_1[1]), proc_ToString(iLFS02_1[0]), proc_ToString(iLFS02_2[1]), proc_ToString(iLFS02_2[0]), proc_ToString(iLFS02_3[1]), proc_ToString(iLFS02_3[0]), proc_ToString(iLFS02_4[1]), proc_ToString(iLFS02_4[0]), proc_ToString(iLF2_1), proc_ToString(iLF2_0) }));
                lstRows.Add(proc_SqlRow("", "钢水重量", "t", "23", new string[] {
                    proc_ToString(dLFS02_1[1]), proc_ToString(dLFS02_1[0]), proc_ToString(dLFS02_2[1]), proc_ToString(dLFS02_2[0]), proc_ToString(dLFS02_3[1]), proc_ToString(dLFS02_3[0]), proc_ToString(dLFS02_4[1]), proc_ToString(dLFS02_4[0]), proc_ToString(dLF2_1), proc_ToString(dLF2_0) }));
                lstRows.Add(proc_SqlRow("", "平均出钢量", "t", "24", new string[] {
                    proc_Division(iLFS02_1[1], dLFS02_1[1]), proc_Division(iLFS02_1[0], dLFS02_1[0]), proc_Division(iLFS02_2[1], dLFS02_2[1]), proc_Division(iLFS02_2[0], dLFS02_2[0]), proc_Division(iLFS02_3[1], dLFS02_3[1]), proc_Division(iLFS02_3[0], dLFS02_3[0]), proc_Division(iLFS02_4[1], dLFS02_4[1]), proc_Division(iLFS02_4[0], dLFS02_4[0]), proc_Division(iLF2_1, dLF2_1), proc_Division(iLF2_0, dLF2_0) }));
                //精炼炉合计
                lstRows.Add(proc_SqlRow("精炼炉合计", "冶炼炉数", "炉", "28", new string[] {
                    proc_ToString(iLFSum1_1), proc_ToString(iLFSum1_0), proc_ToString(iLFSum2_1), proc_ToString(iLFSum2_0), proc_ToString(iLFSum3_1), proc_ToString(iLFSum3_0), proc_ToString(iLFSum4_1), proc_ToString(iLFSum4_0), proc_ToString(iLFTotal_1), proc_ToString(iLFTotal_0) }));
                lstRows.Add(proc_SqlRow("", "钢水重量", "t", "29", new string[] {
                    proc_ToString(dLFSum1_1), proc_ToString(dLFSum1_0), proc_ToString(dLFSum2_1), proc_ToString(dLFSum2_0), proc_ToString(dLFSum3_1), proc_ToString(dLFSum3_0), proc_ToString(dLFSum4_1), proc_ToString(dLFSum4_0), proc_ToString(dLFTotal_1), proc_ToString(dLFTotal_0) }));
                // Refining average uses the combined LF heat count and weight per shift, so it is
                // weighted by heats rather than being an average of the station averages.
                lstRows.Add(proc_SqlRow("", "平均出钢量", "t", "30", new string[] {
                    proc_Division(iLFSum1_1, dLFSum1_1), proc_Division(iLFSum1_0, dLFSum1_0), proc_Division(iLFSum2_1, dLFSum2_1), proc_Division(iLFSum2_0, dLFSum2_0), proc_Division(iLFSum3_1, dLFSum3_1), proc_Division(iLFSum3_0, dLFSum3_0), proc_Division(iLFSum4_1, dLFSum4_1), proc_Division(iLFSum4_0, dLFSum4_0), proc_Division(iLFTotal_1, dLFTotal_1), proc_Division(iLFTotal_0, dLFTotal_0) }));
                //1#RH炉
                lstRows.Add(proc_SqlRow("1#RH炉", "冶炼炉数", "炉", "31", new string[] {
                    proc_ToString(iRHS01_1[1]), proc_ToString(iRHS01_1[0]), proc_ToString(iRHS01_2[1]), proc_ToString(iRHS01_2[0]), proc_ToString(iRHS01_3[1]), proc_ToString(iRHS01_3[0]), proc_ToString(iRHS01_4[1]), proc_ToString(iRHS01_4[0]), proc_ToString(iRH1_1), proc_ToString(iRH1_0) }));
                lstRows.Add(proc_SqlRow("", "钢水重量", "t", "32", new string[] {
                    proc_ToString(dRHS01_1[1]), proc_ToString(dRHS01_1[0]), proc_ToString(dRHS01_2[1]), proc_ToString(dRHS01_2[0]), proc_ToString(dRHS01_3[1]), proc_ToString(dRHS01_3[0]), proc_ToString(dRHS01_4[1]), proc_ToString(dRHS01_4[0]), proc_ToString(dRH1_1), proc_ToString(dRH1_0) }));
                lstRows.Add(proc_SqlRow("", "平均出钢量", "t", "33", new string[] {
                    proc_Division(iRHS01_1[1], dRHS01_1[1]), proc_Division(iRHS01_1[0], dRHS01_1[0]), proc_Division(iRHS01_2[1], dRHS01_2[1]), proc_Division(iRHS01_2[0], dRHS01_2[0]), proc_Division(iRHS01_3[1], dRHS01_3[1]), proc_Division(iRHS01_3[0], dRHS01_3[0]), proc_Division(iRHS01_4[1], dRHS01_4[1]), proc_Division(iRHS01_4[0], dRHS01_4[0]), proc_Division(iRH1_1, dRH1_1), proc_Division(iRH1_0, dRH1_0) }));
                //1#铸机
                lstRows.Add(proc_SqlRow("1#铸机", "浇铸炉数", "炉", "37", new string[] {
                    proc_ToString(iCCM01_1[1]), proc_ToString(iCCM01_1[0]), proc_ToString(iCCM01_2[1]), proc_ToString(iCCM01_2[0]), proc_ToString(iCCM01_3[1]), proc_ToString(iCCM01_3[0]), proc_ToString(iCCM01_4[1]), proc_ToString(iCCM01_4[0]), proc_ToString(iCCM1_1), proc_ToString(iCCM1_0) }));
                lstRows.Add(proc_SqlRow("", "铸坯产量", "t", "38", new string[] {
                    proc_ToString(dCCM01_1[1]), proc_ToString(dCCM01_1[0]), proc_ToString(dCCM01_2[1]), proc_ToString(dCCM01_2[0]), proc_ToString(dCCM01_3[1]), proc_ToString(dCCM01_3[0]), proc_ToString(dCCM01_4[1]), proc_ToString(dCCM01_4[0]), proc_ToString(dCCM1_1), proc_ToString(dCCM1_0) }));
                // Average cast weight per heat for caster 1. Example: 4 heats with 602.00 t give
                // 150.50, and no heats gives an empty cell.
                lstRows.Add(proc_SqlRow("", "平均出坯量", "t", "39", new string[] {
                    proc_Division(iCCM01_1[1], dCCM01_1[1]), proc_Division(iCCM01_1[0], dCCM01_1[0]), proc_Division(iCCM01_2[1], dCCM01_2[1]), proc_Division(iCCM01_2[0], dCCM01_2[0]), proc_Division(iCCM01_3[1], dCCM01_3[1]), proc_Division(iCCM01_3[0], dCCM01_3[0]), proc_Division(iCCM01_4[1], dCCM01_4[1]), proc_Division(iCCM01_4[0], dCCM01_4[0]), proc_Division(iCCM1_1, dCCM1_1), proc_Division(iCCM1_0, dCCM1_0) }));
                //2#铸机
                lstRows.Add(proc_SqlRow("2#铸机", "浇铸炉数", "炉", "40", new string[] {
                    proc_ToString(iCCM02_1[1]), proc_ToString(iCCM02_1[0]), proc_ToString(iCCM02_2[1]), proc_ToString(iCCM02_2[0]), proc_ToString(iCCM02_3[1]), proc_ToString(iCCM02_3[0]), proc_ToString(iCCM02_4[1]), proc_ToString(iCCM02_4[0]), proc_ToString(iCCM2_1), proc_ToString(iCCM2_0) }));
                lstRows.Add(proc_SqlRow("", "铸坯产量", "t", "41", new string[] {
                    proc_ToString(dCCM02_1[1]), proc_ToString(dCCM02_1[0]), proc_ToString(dCCM02_2[1]), proc_ToString(dCCM02_2[0]), proc_ToString(dCCM02_3[1]), proc_ToString(dCCM02_3[0]), proc_ToString(dCCM02_4[1]), proc_ToString(dCCM02_4[0]), proc_ToString(dCCM2_1), proc_ToString(dCCM2_0) }));
                lstRows.Add(proc_SqlRow("", "平均出坯量", "t", "42", new string[] {
                    proc_Division(iCCM02_1[1], dCCM02_1[1]), proc_Division(iCCM02_1[0], dCCM02_1[0]), proc_Division(iCCM02_2[1], dCCM02_2[1]), proc_Division(iCCM02_2[0], dCCM02_2[0]), proc_Division(iCCM02_3[1], dCCM02_3[1]), proc_Division(iCCM02_3[0], dCCM02_3[0]), proc_Division(iCCM02_4[1], dCCM02_4[1]), proc_Division(iCCM02_4[0], dCCM02_4[0]), proc_Division(iCCM2_1, dCCM2_1), proc_Division(iCCM2_0, dCCM2_0) }));
                //3#铸机
                lstRows.Add(proc_SqlRow("3#铸机", "浇铸炉数", "炉", "43", new string[] {
                    proc_ToString(iCCM03_1[1]), proc_ToString(iCCM03_1[0]), proc_ToString(iCCM03_2[1]), proc_ToString(iCCM03_2[0]), proc_ToString(iCCM03_3[1]), proc_ToString(iCCM03_3[0]), proc_ToString(iCCM03_4[1]), proc_ToString(iCCM03_4[0]), proc_ToString(iCCM3_1), proc_ToString(iCCM3_0) }));
                lstRows.Add(proc_SqlRow("", "铸坯产量", "t", "44", new string[] {
                    proc_ToString(dCCM03_1[1]), proc_ToString(dCCM03_1[0]), proc_ToString(dCCM03_2[1]), proc_ToString(dCCM03_2[0]), proc_ToString(dCCM03_3[1]), proc_ToString(dCCM03_3[0]), proc_ToString(dCCM03_4[1]), proc_ToString(dCCM03_4[0]), proc_ToString(dCCM3_1), proc_ToString(dCCM3_0) }));
                lstRows.Add(proc_SqlRow("", "平均出坯量", "t", "45", new string[] {
                    proc_Division(iCCM03_1[1], dCCM03_1[1]), proc_Division(iCCM03_1[0], dCCM03_1[0]), proc_Division(iCCM03_2[1], dCCM03_2[1]), proc_Division(iCCM03_2[0], dCCM03_2[0]), proc_Division(iCCM03_3[1], dCCM03_3[1]), proc_Division(iCCM03_3[0], dCCM03_3[0]), proc_Division(iCCM03_4[1], dCCM03_4[1]), proc_Division(iCCM03_4[0], dCCM03_4[0]), proc_Division(iCCM3_1, dCCM3_1), proc_Division(iCCM3_0, dCCM3_0) }));

                // UNION would drop identical rows, but every row has its own ID, so all lines
                // survive. ORDER BY ID then sets the display order: 1.5 places the caster heat
                // count between rows 1 and 2, and the gaps in later IDs do not matter.
                string str = string.Join(" union ", lstRows.ToArray()) + " order by ID ";

                // The combined SELECT is the single server parameter for
                // DEVPublicMethods.QueryMethods. Results land in dt, which is passed in as
                // SourceDataTable before the call.
                CoreClientParam parmQuery = new CoreClientParam();
                parmQuery.ServerName = "Core.IxvoZa.Server.DEV.Methods.DEVPublicMethods";
                parmQuery.MethodName = "QueryMethods";
                parmQuery.ServerParams = new object[] { str };
                DataTable dt = new DataTable();
                parmQuery.SourceDataTable = dt;
                ExecuteQueryToDataTable(parmQuery, CoreInvokeType.Localhost);
                // Any non-empty ReturnInfo is treated as failure by the check below.
                strError = parmQuery.ReturnInfo;
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);

                // ds is always created with the one table added, so this branch catches a failed
                // result through strError only. An empty dt simply clears the grid.
                if (strError != "" || ds == null || ds.Tables.Count <= 0)
                {
                    // Returns before dataTable1 is touched, so the previous report stays on screen
                    // after a failed query.
                    MessageBox.Show("数据查询失败！\r\n" + strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Cleared only after a successful query. Rows are copied rather than rebinding dt,
                // so the grid keeps its designed columns and layout.
                dataTable1.Rows.Clear();
                for (int i = 0; i < ds.Tables[0].Rows.Count; ++i)
                {
                    DataRow drSource = ds.Tables[0].Rows[i];
                    DataRow drNew = dataTable1.NewRow();
                    try
                    {
                        foreach (DataColumn dc in ds.Tables[0].Columns)
                        {
                            try
                            {
                                // Copies by column name. A failing cell assignment is written to
                                // debug output and leaves that cell empty without dropping the
                                // row.
                                if (dataTable1.Columns.Contains(dc.ColumnName)) drNew[dc.ColumnName] = drSource[dc.ColumnName];
                            }
                            catch (Exception ex)
                            {
                                Debug.WriteLine(ex.Message);
                            }
                        }
                        // A row whose Add throws is logged and left out, and the remaining rows
                        // are still copied.
                        dataTable1.Rows.Add(drNew);
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.Message);
                    }
                }
                ultraGrid1.UpdateData();
                #endregion
            }
            catch (Exception e)
            {
                // Any other failure during calculation or the server call only reaches debug
                // output; no message is shown to the user.
                Debug.WriteLine(e.Message);
            }
        }
        #endregion
        #region ★数据查询
        #region 生产日报表
        /// <summary>
        /// 筛选所有有效炉号
        /// </summary>
        /// <param name="strFrom"></param>
        /// <param name="strTo"></param>
        /// <param name="strMonthBegin"></param>
        /// <param name="strMonthEnd"></param>
        /// <param name="strBegin"></param>
        /// <param name="strEnd"></param>
        private DataTable proc_GetHeatNo_All(string strFrom, string strTo, string strMonthBegin, string strMonthEnd, string strBegin, string strEnd)
        {
            // Sends the query key, the range, then the third and fourth arguments twice, then the
            // fifth and sixth, to ComDBQuery.doSimpleQuery. The stored query therefore receives
            // eight values in that order. It returns the first result table, or null on an error
            // text, no table, or an exception; proc_Collect ignores a null table.
            string strError = "";
            try
            {
                ArrayList arrList = new ArrayList();
                arrList.Add("proc_GetHeatNo_All.Query");
                arrList.Add(strFrom);
                arrList.Add(strTo);
                arrList.Add(strMonthBegin);
                arrList.Add(strMonthEnd);
                arrList.Add(strMonthBegin);
                arrList.Add(strMonthEnd);
                arrList.Add(strBegin);
                arrList.Add(strEnd);

                Core.Mes.Client.Common.CommonClientToServer client = new Core.Mes.Client.Common.CommonClientToServer();
                client.ob = ob;
                DataSet ds = client.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBQuery", "doSimpleQuery", arrList, ref strError);
                if (strError == "" && ds != null && ds.Tables.Count > 0) return ds.Tables[0];
            }
            catch (Exception e) { Debug.WriteLine(e.Message); }
            return null;
        }
        /// <summary>
        /// 转炉查询
        /// </summary>
        /// <param name="strTableName"></param>
        /// <param name="strFrom"></param>
        /// <param name="strTo"></param>
        /// <param name="strBegin"></param>
        /// <param name="strEnd"></param>
        /// <returns></returns>
        private DataTable proc_GetBOFInfo_CEF(string strTableName, string strFrom, string strTo, string strBegin, string strEnd)
        {
            string strError = "";
            try
            {
                // Same call pattern: the query key, the minute range, then the day window twice,
                // six values after the key. It returns the first table or null.
                ArrayList arrList = new ArrayList();
                arrList.Add("proc_GetBOFInfo_CEF.Query");
                arrList.Add(strFrom);
                arrList.Add(strTo);
                arrList.Add(strBegin);
                arrList.Add(strEnd);
                arrList.Add(strBegin);
                arrList.Add(strEnd);
                Core.Mes.Client.Common.CommonClientToServer client = new Core.Mes.Client.Common.CommonClientToServer();
                client.ob = ob;
                DataSet ds = client.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBQuery", "doSimpleQuery", arrList, ref strError);
                if (strError == "" && ds != null && ds.Tables.Count > 0) return ds.Tables[0];
            }
            catch (Exception e) { Debug.WriteLine(e.Message); }
            return null;
        }
        /// <summary>
        /// LF查询
        /// </summary>
        /// <param name="strTableName"></param>
        /// <param name="strFrom"></param>
        /// <param name="strTo"></param>
        /// <param name="strBegin"></param>
        /// <param name="strEnd"></param>
        /// <returns></returns>
        private DataTable proc_GetLFSInfo_CEF(string strTableName, string strFrom, string strTo, string strBegin, string strEnd)
        {
            string strError = "";
            try
            {
                // LF rows use the same six values under their own query key, with the same null
                // return on any failure.
                ArrayList arrList = new ArrayList();
                arrList.Add("proc_GetLFSInfo_CEF.Query");
                arrList.Add(strFrom);
                arrList.Add(strTo);
                arrList.Add(strBegin);
                arrList.Add(strEnd);
                arrList.Add(strBegin);
                arrList.Add(strEnd);
                Core.Mes.Client.Common.CommonClientToServer client = new Core.Mes.Client.Common.CommonClientToServer();
                client.ob = ob;
                DataSet ds = client.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBQuery", "doSimpleQuery", arrList, ref strError);
                if (strError == "" && ds != null && ds.Tables.Count > 0) return ds.Tables[0];
            }
            catch (Exception e) { Debug.WriteLine(e.Message); }
            return null;
        }
        /// <summary>
        /// RH查询
        /// </summary>
        /// <param name="strTableName"></param>
        /// <param name="strFrom"></param>
        /// <param name="strTo"></param>
        /// <param name="strBegin"></param>
        /// <param name="strEnd"></param>
        /// <returns></returns>
        private DataTable proc_GetRHSInfo_CEF(string strTableName, string strFrom, string strTo, string strBegin, string strEnd)
        {
            string str = "", strError = "";
            try
            {
                // Charge columns are selected only for the converter table name, with nvl turning
                // NULL weights into 0. For RH the string is empty, and the select goes straight on
                // to BECURR.
                string strBOFColumns = strTableName.Equals("STL_BOF_OPTINFO") ? "nvl(IRONPOTWGT, 0) TSL, nvl(PIGIRONWGT, 0) STL, nvl(WSTEELWGT, 0) FGL," : "";
                // to_char with yyyy-MM-dd HH24:mi makes text of the same fixed width as strFrom
                // and strTo, so BETWEEN compares times in order and includes both ends to the
                // minute. Rows come from the table and its J# counterpart, filtered by day.
                // row_number by HEATNO ordered by OPTDATE keeps only each heat's earliest record
                // (XH = 1). substr keeps the second character of SHIFTCODE.
                str = "select HEATNO, STATIONCODE, substr(SHIFTCODE, 2, 1) SHIFTCODE, " + strBOFColumns + @" case when to_char(OPTDATE, 'yyyy-MM-dd HH24:mi') between '" + strFrom + @"' and '" + strTo + @"' then '1' else '0' end BECURR
                    from
                    (select * from (select t.*, row_number() over (partition by t.HEATNO order by t.OPTDATE) XH from 
                    (select * from " + strTableName + @" where to_char(OPTDATE, 'yyyy-MM-dd') between '" + strBegin + "' and '" + strEnd + @"'
                    union all
                    select * from J#" + strTableName + @" where to_char(OPTDATE, 'yyyy-MM-dd') between '" + strBegin + "' and '" + strEnd + @"'
                    ) t) where XH = 1 
                    )";

                // Runs the text through DEVPublicMethods.QueryMethods in the same way proc_Calc
                // does, filling dt.
                CoreClientParam parmQuery = new CoreClientParam();
                parmQuery.ServerName = "Core.IxvoZa.Server.DEV.Methods.DEVPublicMethods";
                parmQuery.MethodName = "QueryMethods";
                parmQuery.ServerParams = new object[] { str };
                DataTable dt = new DataTable();
                parmQuery.SourceDataTable = dt;
                ExecuteQueryToDataTable(parmQuery, CoreInvokeType.Localhost);
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);

                // strError is not assigned in this method, so the table is returned whenever the
                // call finishes without throwing, even when it holds no rows.
                if (strError == "" && ds != null && ds.Tables.Count > 0) return ds.Tables[0];
            }
            catch (Exception e) { Debug.WriteLine(e.Message); }
            return null;
        }
        /// <summary>
        /// CCM查询
        /// </summary>
        /// <param name="strTableName"></param>
        /// <param name="strFrom"></param>
        /// <param name="strTo"></param>
        /// <param name="strBegin"></param>
        /// <param name="strEnd"></param>
        /// <returns></returns>
        private DataTable proc_GetCCMInfo_CEF(string strTableName, string strFrom, string strTo, string strBegin, string strEnd)
        {
            string strError = "";
            try
            {
                // Caster rows use the same six values under their own query key. The HEATNO values
                // returned are looked up in htAllHeatNo_CCM.
                ArrayList arrList = new ArrayList();
                arrList.Add("proc_GetCCMInfo_CEF.Query");
                arrList.Add(strFrom);
                arrList.Add(strTo);
                arrList.Add(strBegin);
                arrList.Add(strEnd);
                arrList.Add(strBegin);
                arrList.Add(strEnd);
                Core.Mes.Client.Common.CommonClientToServer client = new Core.Mes.Client.Common.CommonClientToServer();
                client.ob = ob;
                DataSet ds = client.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBQuery", "doSimpleQuery", arrList, ref strError);
                if (strError == "" && ds != null && ds.Tables.Count > 0) return ds.Tables[0];
            }
            catch (Exception e) { Debug.WriteLine(e.Message); }
            return null;
        }

        
        #endregion
        #region 行列变换

        /// <summary>
        /// 汇总
        /// 【CEF】Colligate_Element_File
        /// </summary>
        /// <param name="table"></param>
        private void proc_Collect(ref DataTable table)
        {
            DataRow dr = null;
            try
            {
                // Reads the heat list row by row into the four maps keyed by HEATNO text. A null
                // table returns at once. Missing maps are created here, but only proc_Reset
                // empties them between queries.
                if (table == null) return;
                if (htAllHeatNo == null) htAllHeatNo = new Hashtable();
                if (htAllHeatNo_BeCurr == null) htAllHeatNo_BeCurr = new Hashtable();
                if (htAllHeatNo_CCM == null) htAllHeatNo_CCM = new Hashtable();
                if (htAllHeatNo_Shift == null) htAllHeatNo_Shift = new Hashtable();
                //
                for (int i = 0; i < table.Rows.Count; ++i)
                {
                    try
                    {
                        dr = table.Rows[i];
                        // Only the first row for a heat number is stored in each map, so when the
                        // list repeats a heat, the earliest row decides its weight, flag and
                        // shift.
                        if (!htAllHeatNo.Contains(Convert.ToString(dr["HEATNO"])))
                        {
                            // The four adds run in order GSL, CPL, BECURR, SHIFTCODE inside one
                            // try. A DBNull GSL throws on conversion and leaves the heat out of
                            // all four maps. A DBNull CPL keeps the GSL entry but leaves the
                            // caster, flag and shift maps without it. Rounding to three places
                            // turns 150.12345 into 150.123.
                            htAllHeatNo.Add(Convert.ToString(dr["HEATNO"]), Math.Round(Convert.ToDecimal(dr["GSL"]), 3));
                        }
                        if (!htAllHeatNo_CCM.Contains(Convert.ToString(dr["HEATNO"])))
                        {
                            htAllHeatNo_CCM.Add(Convert.ToString(dr["HEATNO"]), Math.Round(Convert.ToDecimal(dr["CPL"]), 3));
                        }
                        if (!htAllHeatNo_BeCurr.Contains(Convert.ToString(dr["HEATNO"])))
                        {
                            htAllHeatNo_BeCurr.Add(Convert.ToString(dr["HEATNO"]), Convert.ToString(dr["BECURR"]));
                        }
                        if (!htAllHeatNo_Shift.Contains(Convert.ToString(dr["HEATNO"])))
                        {
                            htAllHeatNo_Shift.Add(Convert.ToString(dr["HEATNO"]), Convert.ToString(dr["SHIFTCODE"]));
                        }
                    }
                    catch (Exception e)
                    {
                        Debug.WriteLine(e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void proc_Reset()
        {
            try
            {
                // Clearing matters because proc_Collect adds only heats not yet present. Without
                // it, a heat from an earlier query would keep its old weight, flag and shift.
                if (htAllHeatNo == null) htAllHeatNo = new Hashtable(); else htAllHeatNo.Clear();
                if (htAllHeatNo_BeCurr == null) htAllHeatNo_BeCurr = new Hashtable(); else htAllHeatNo_BeCurr.Clear();
                if (htAllHeatNo_CCM == null) htAllHeatNo_CCM = new Hashtable(); else htAllHeatNo_CCM.Clear();
                if (htAllHeatNo_Shift == null) htAllHeatNo_Shift = new Hashtable(); else htAllHeatNo_Shift.Clear();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
        }
        #endregion
        #endregion

        private void reportDaily_Load(object sender, EventArgs e)
        {
            try
            {
                // This column is header-only and spans all 13 layout columns in the top row, so
                // its caption acts as the report title. A missing column is ignored by the empty
                // catch.
                ultraGrid1.DisplayLayout.Bands[0].Columns["报表名称"].Header.Caption = this.Text;
            }
            catch { }
            reportCommon.SetGridFontData(ref ultraGrid1, DefaultableBoolean.False);
            // Today is midnight, so the first report runs from yesterday 00:00 to today 00:00.
            ultraDateTimeEditor1.DateTime = System.DateTime.Today.AddDays(-1);
            ultraDateTimeEditor2.DateTime = System.DateTime.Today;
            this.proc_Query();
        }
        private void proc_Query()
        {
            // DoEvents lets pending window messages, such as painting, run before the server calls
            // block the UI thread.
            if (!bFirst)
            {
                Application.DoEvents();
            }
            try
            {
                string strFrom = "";
                string strTo = "";
                string strMonthBegin = "";
                string strMonthEnd = "";
                string strBegin = "";
                string strEnd = "";
                // Compares whole days only, ignoring the times. A start 61 days before the end is
                // refused, while 60 is allowed. A reversed range gives a negative difference,
                // passes here, and is caught by the next check.
                if (ultraDateTimeEditor2.DateTime.Date.Subtract(ultraDateTimeEditor1.DateTime.Date).Days > 60)
                {
                    MessageBox.Show("查询时间不可超过2个月。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (ultraDateTimeEditor1.DateTime.Date > ultraDateTimeEditor2.DateTime.Date)
                {
                    MessageBox.Show("查询开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // These keep the minute and use the same pattern as the SQL to_char text, so the
                // database can compare them as text.
                strFrom = ultraDateTimeEditor1.DateTime.ToString("yyyy-MM-dd HH:mm");
                strTo = ultraDateTimeEditor2.DateTime.ToString("yyyy-MM-dd HH:mm");
                // AddDays(1 - Day) moves to the 1st of the same month and keeps the time of day.
                // Example: a start on the 17th at 08:30 moves back 16 days to the 1st at 08:30.
                // This compact form carries seconds and no separators.
                strMonthBegin = ultraDateTimeEditor1.DateTime.AddDays(1 - ultraDateTimeEditor1.DateTime.Day).ToString("yyyyMMddHHmmss");
                // From the 1st of the end date's month, one month forward and one day back lands
                // on that month's last day. Example: for an end on the 17th of a 30-day month, the
                // 1st goes to the next 1st and then to the 30th, keeping the time of day.
                strMonthEnd = ultraDateTimeEditor2.DateTime.AddDays(1 - ultraDateTimeEditor2.DateTime.Day).AddMonths(1).AddDays(-1).ToString("yyyyMMddHHmmss");
                // strBegin is the 1st of the start date's month and strEnd the last day of the end
                // date's month, so a range that crosses into the next month reaches its heats in
                // the unit queries.
                strBegin = ultraDateTimeEditor1.DateTime.AddDays(1 - ultraDateTimeEditor1.DateTime.Day).ToString("yyyy-MM-dd");
                strEnd = ultraDateTimeEditor2.DateTime.AddDays(1 - ultraDateTimeEditor2.DateTime.Day).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
                // The 1st of the start month, the base from which the RH window's opening day is
                // counted back.
                DateTime dt = ultraDateTimeEditor1.DateTime.AddDays(1 - ultraDateTimeEditor1.DateTime.Day);
                // The RH window opens 7 days before that month's 1st and closes on the 1st of the
                // month after the end date's. A heat treated at RH shortly before the month began
                // can therefore still be found.
                string strBegin7 = dt.AddDays(-7).ToString("yyyy-MM-dd");
                string strEnd7 = ultraDateTimeEditor2.DateTime.AddDays(1 - ultraDateTimeEditor2.DateTime.Day).AddMonths(1).ToString("yyyy-MM-dd");

                // Must run before proc_Collect so this query's heat list alone fills the maps read
                // by every step that follows.
                proc_Reset();
                // Arguments go by position: the yyyy-MM-dd month bounds fill the third and fourth
                // parameters and the compact bounds the fifth and sixth. proc_GetHeatNo_All sends
                // them in that order.
                DataTable dt1 = proc_GetHeatNo_All(strFrom, strTo, strBegin, strEnd, strMonthBegin, strMonthEnd);
                proc_Collect(ref dt1);
                //CCM数据准备
                dt1 = proc_GetCCMInfo_CEF("STL_CCM_OPTINFO", strFrom, strTo, strBegin, strEnd);
                reportAcceptabilityofElement.proc_SetDataTableColumnValue(ref dt1, "HEATNO", "SHIFTCODE", htAllHeatNo_Shift);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "01", "1", ref _CCM01_1);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "01", "2", ref _CCM01_2);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "01", "3", ref _CCM01_3);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "01", "4", ref _CCM01_4);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "02", "1", ref _CCM02_1);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "02", "2", ref _CCM02_2);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "02", "3", ref _CCM02_3);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "02", "4", ref _CCM02_4);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "03", "1", ref _CCM03_1);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "03", "2", ref _CCM03_2);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "03", "3", ref _CCM03_3);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "03", "4", ref _CCM03_4);
                //BOF数据准备
                dt1 = proc_GetBOFInfo_CEF("STL_BOF_OPTINFO", strFrom, strTo, strBegin, strEnd);
                reportAcceptabilityofElement.proc_SetDataTableColumnValue(ref dt1, "HEATNO", "SHIFTCODE", htAllHeatNo_Shift);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "01", "1", ref _BOF01_1);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "01", "2", ref _BOF01_2);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "01", "3", ref _BOF01_3);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "01", "4", ref _BOF01_4);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "02", "1", ref _BOF02_1);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "02", "2", ref _BOF02_2);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "02", "3", ref _BOF02_3);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "02", "4", ref _BOF02_4);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "03", "1", ref _BOF03_1);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "03", "2", ref _BOF03_2);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "03", "3", ref _BOF03_3);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "03", "4", ref _BOF03_4);
                //LF数据准备
                dt1 = proc_GetLFSInfo_CEF("STL_LFS_OPTINFO", strFrom, strTo, strBegin, strEnd);
                reportAcceptabilityofElement.proc_SetDataTableColumnValue(ref dt1, "HEATNO", "SHIFTCODE", htAllHeatNo_Shift);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "01", "1", ref _LFS01_1);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "01", "2", ref _LFS01_2);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "01", "3", ref _LFS01_3);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "01", "4", ref _LFS01_4);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "02", "1", ref _LFS02_1);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "02", "2", ref _LFS02_2);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "02", "3", ref _LFS02_3);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "02", "4", ref _LFS02_4);
                //RH数据准备
                dt1 = proc_GetRHSInfo_CEF("STL_RHS_OPTINFO", strFrom, strTo, strBegin7, strEnd7);
                reportAcceptabilityofElement.proc_SetDataTableColumnValue(ref dt1, "HEATNO", "SHIFTCODE", htAllHeatNo_Shift);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "01", "1", ref _RHS01_1);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "01", "2", ref _RHS01_2);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "01", "3", ref _RHS01_3);
                reportAcceptabilityofElement.proc_Distribute(ref dt1, "01", "4", ref _RHS01_4);
                //
                proc_Calc();
            }
            catch (System.Exception ex)
            {
                // Failures in any fetch or split step end the query here, leave the grid as it
                // was, and only write to debug output.
                Debug.WriteLine(ex.Message);
            }
        }

        #region ★界面控件响应
        public override void ToolBar_Click(object sender, string ToolbarKey)
        {
            switch (ToolbarKey)
            {
                case "Query":
                    {
                        // Re-reads both date editors, so an edited range takes effect only when
                        // this key is pressed.
                        proc_Query();
                    }
                    break;
                case "Export":
                    {
                        try
                        {
                            // Exports the grid as displayed, with the form title passed as the
                            // name. Errors appear in a message box rather than going to debug
                            // output.
                            Globals.ulGridToExcel(ultraGrid1, this.Text);
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(e.Message);
                        }
                    }
                    break;
                case "Print":
                    {

                    }
                    break;
                case "Properties":
                    {

                    }
                    break;
                case "Close":
                    {
                        // Closing the form ends with Dispose, which releases the grid, editors and
                        // other controls.
                        this.Close();
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion
        #endregion
    }
}
