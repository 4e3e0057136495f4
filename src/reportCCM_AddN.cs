/*
 * Builds a report grid counting heats whose F_N value exceeds N by more than 0.0015, split by
 * three station codes and four shift codes over a user-chosen date range. A Query click runs
 * proc_Query, which checks the range and pulls heat rows from the server. proc_Collect seeds five
 * heat-keyed hashtables, and proc_Distribute slices the rows into the _BOF station/shift tables.
 * Element values and steel standards are then fetched, and proc_Compare stores a per-heat verdict.
 * proc_Calc counts each table, turns the counts into a three-row SQL result and copies it into
 * dataTable1, which the grid shows. The hashtables are the shared state; later steps only update
 * keys that proc_Collect added, so the call order in proc_Query matters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;

using Core.Mes.Client.Common;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using CoreFS.CA06;

namespace Core.IxvoZa.Client.Report
{
    public partial class reportCCM_AddN : frmStyleBase
    {
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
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
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Standard rows from proc_GetElementStandard, with STEELNAME, ELENAME, STDMIN and STDMAX
        /// columns, one row per element of a steel. It is assigned only when that query succeeds
        /// with rows, and proc_Reset does not clear it.
        /// </summary>
        public System.Data.DataTable _ElementStandard;
        /// <summary>
        /// Element analysis rows from proc_GetElementValue, keyed by HEATNO and carrying STEELNAME.
        /// Other column names are element names, which proc_TotalCompare looks up using each
        /// standard row's ELENAME.
        /// </summary>
        private System.Data.DataTable _ElementValue;
        /// <summary>
        /// Heat number to its element DataRow. proc_Collect adds each key with a null value, and
        /// proc_SetValueToHeatNo fills it in later; a heat whose value stays null is passed through
        /// proc_Compare without a check.
        /// </summary>
        private Hashtable htAllHeatNo_Value;
        /// <summary>
        /// Heat number to steel name. The value starts as "" in proc_Collect and is set by
        /// proc_CollectSteel only for keys that already exist.
        /// </summary>
        public Hashtable htAllHeatNo_Steel;
        /// <summary>
        /// Heat number to verdict: "1" (the starting value, also used when no check was possible)
        /// or "0" when some element falls outside its standard. proc_UnitCalc tests only for the
        /// key; proc_GetUnqualifiedElements reads the value.
        /// </summary>
        private Hashtable htAllHeatNo_Valid;
        /// <summary>
        /// Heat number to "0" (not yet judged) or "1" (judged or skipped). proc_Compare skips heats
        /// already at "1".
        /// </summary>
        private Hashtable htAllHeatNo_Done;
        /// <summary>
        /// Distinct steel names, each stored as both key and value, so the keys can be turned into
        /// the list for the standard query.
        /// </summary>
        private Hashtable htAllSteelName;


        /// <summary>
        /// Per-station, per-shift slices of the heat query, filled by proc_Distribute: the first
        /// two digits are the STATIONCODE ("01" to "03") and the suffix is the SHIFTCODE ("1" to
        /// "4"). For example, _BOF02_3 holds station "02", shift "3". A slice is null when the
        /// source query returned nothing.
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

        private DataTable _LFS01_1;
        private DataTable _LFS02_1;
        private DataTable _LFS01_2;
        private DataTable _LFS02_2;
        private DataTable _LFS01_3;
        private DataTable _LFS02_3;
        private DataTable _LFS01_4;
        private DataTable _LFS02_4;
        
        private DataTable _RHS01_1;
        private DataTable _RHS01_2;
        private DataTable _RHS01_3;
        private DataTable _RHS01_4;
        
        private DataTable _VDS01_1;
        private DataTable _VDS01_2;
        private DataTable _VDS01_3;
        private DataTable _VDS01_4;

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

        /// <summary>
        /// Disposes the designer's component container, if one exists, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. The grid band "Table1" uses ColumnLayout, so cells are placed by
        /// OriginX/OriginY and spans rather than by column order. Each header such as 甲班 sits at
        /// OriginY 0 with SpanX 2, covering the 当期/月累 pair below it: 甲班 at X 6 spans X 6–7, over
        /// 当期_1 at X 6 and 月累_1 at X 7. 车间 at X 3 with span 3 covers 当期_5/月累_5 at X 4 and 5. The
        /// band's column keys match dataTable1's column names, which proc_Calc relies on when it
        /// copies by name. Both date editors are non-nullable, so proc_Query always reads a date.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项目");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("甲班");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("乙班");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("丙班");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("丁班");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序号");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("当期_1");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("月累_1");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("当期_2");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("月累_2");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("当期_3");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("月累_3");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("当期_4");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("月累_4");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("当期_5");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("月累_5");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("车间");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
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
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.dataSet1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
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
            ultraGridColumn21});
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 1;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 48);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            ultraGridColumn2.CellAppearance = appearance7;
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Middle";
            ultraGridColumn2.Header.Appearance = appearance8;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            ultraGridColumn3.CellAppearance = appearance9;
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            ultraGridColumn3.Header.Appearance = appearance10;
            ultraGridColumn3.Header.VisiblePosition = 10;
            ultraGridColumn3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance11.TextHAlignAsString = "Center";
            appearance11.TextVAlignAsString = "Middle";
            ultraGridColumn4.CellAppearance = appearance11;
            appearance12.TextHAlignAsString = "Center";
            appearance12.TextVAlignAsString = "Middle";
            ultraGridColumn4.Header.Appearance = appearance12;
            ultraGridColumn4.Header.VisiblePosition = 12;
            ultraGridColumn4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            ultraGridColumn5.CellAppearance = appearance13;
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            ultraGridColumn5.Header.Appearance = appearance14;
            ultraGridColumn5.Header.VisiblePosition = 13;
            ultraGridColumn5.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            ultraGridColumn6.CellAppearance = appearance1;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            ultraGridColumn6.Header.Appearance = appearance2;
            ultraGridColumn6.Header.VisiblePosition = 1;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            ultraGridColumn6.MergedCellAppearance = appearance3;
            ultraGridColumn6.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 0);
            ultraGridColumn6.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 48);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            ultraGridColumn8.CellAppearance = appearance4;
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            ultraGridColumn8.Header.Appearance = appearance5;
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            ultraGridColumn9.CellAppearance = appearance15;
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            ultraGridColumn9.Header.Appearance = appearance16;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 7;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            ultraGridColumn10.CellAppearance = appearance17;
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            ultraGridColumn10.Header.Appearance = appearance18;
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            ultraGridColumn11.CellAppearance = appearance19;
            appearance20.TextHAlignAsString = "Center";
            appearance20.TextVAlignAsString = "Middle";
            ultraGridColumn11.Header.Appearance = appearance20;
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 9;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            ultraGridColumn12.CellAppearance = appearance21;
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            ultraGridColumn12.Header.Appearance = appearance22;
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance23.TextHAlignAsString = "Center";
            appearance23.TextVAlignAsString = "Middle";
            ultraGridColumn13.CellAppearance = appearance23;
            appearance24.TextHAlignAsString = "Center";
            appearance24.TextVAlignAsString = "Middle";
            ultraGridColumn13.Header.Appearance = appearance24;
            ultraGridColumn13.Header.VisiblePosition = 8;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance25.TextHAlignAsString = "Center";
            appearance25.TextVAlignAsString = "Middle";
            ultraGridColumn14.CellAppearance = appearance25;
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Middle";
            ultraGridColumn14.Header.Appearance = appearance26;
            ultraGridColumn14.Header.VisiblePosition = 9;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance27.TextHAlignAsString = "Center";
            appearance27.TextVAlignAsString = "Middle";
            ultraGridColumn15.CellAppearance = appearance27;
            appearance28.TextHAlignAsString = "Center";
            appearance28.TextVAlignAsString = "Middle";
            ultraGridColumn15.Header.Appearance = appearance28;
            ultraGridColumn15.Header.VisiblePosition = 11;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 13;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 1;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance29.TextHAlignAsString = "Center";
            appearance29.TextVAlignAsString = "Middle";
            ultraGridColumn18.CellAppearance = appearance29;
            ultraGridColumn18.Header.VisiblePosition = 14;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance30.TextHAlignAsString = "Center";
            appearance30.TextVAlignAsString = "Middle";
            ultraGridColumn19.CellAppearance = appearance30;
            ultraGridColumn19.Header.VisiblePosition = 15;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance31.TextHAlignAsString = "Center";
            appearance31.TextVAlignAsString = "Middle";
            ultraGridColumn20.CellAppearance = appearance31;
            ultraGridColumn20.Header.VisiblePosition = 16;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Header.VisiblePosition = 17;
            ultraGridColumn21.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 3;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(140, 0);
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 3;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            ultraGridBand1.Override.AllowRowLayoutCellSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
            ultraGridBand1.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            ultraGridBand1.Override.AllowRowLayoutLabelSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.None;
            ultraGridBand1.Override.AllowRowLayoutLabelSpanSizing = Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing.None;
            ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance32.TextHAlignAsString = "Center";
            appearance32.TextVAlignAsString = "Middle";
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance32;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ultraGrid1.DisplayLayout.Override.MaxSelectedRows = 1;
            this.ultraGrid1.DisplayLayout.Override.MinRowHeight = 22;
            appearance6.TextVAlignAsString = "Middle";
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.ListIndex;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 52);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(876, 482);
            this.ultraGrid1.TabIndex = 4;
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
            this.dataColumn21});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "项目";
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
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "序号";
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
            this.dataColumn21.ColumnName = "车间";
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
            this.ultraGroupBox1.Size = new System.Drawing.Size(876, 52);
            this.ultraGroupBox1.TabIndex = 5;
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
            // reportCCM_AddN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 534);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "reportCCM_AddN";
            this.StatusCustomInfo = "F1:用户视图 F2:表格拖选统计";
            this.Text = "连铸增N报表";
            this.Load += new System.EventHandler(this.reportCCM_AddN_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Windows Form Code
        /// <summary>
        /// While this is false, proc_Query calls DoEvents first, so pending window messages are
        /// processed before the server calls start.
        /// </summary>
        private bool bFirst = false;
        public reportCCM_AddN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Designer container that Dispose releases; it stays null unless the designer adds
        /// components to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Applies the shared grid font settings, then sets the default range. The start is
        /// midnight on the 1st of the current month; the end is the last second of today.
        /// </summary>
        private void reportCCM_AddN_Load(object sender, EventArgs e)
        {
            reportCommon.SetGridFontData(ref ultraGrid1, DefaultableBoolean.False);

            DateTime dtNow = DateTime.Now;
            DateTime dtDefault = new DateTime(dtNow.Year, dtNow.Month, 1);

            ultraDateTimeEditor1.DateTime = dtDefault;
            // Today plus one day minus one second gives 23:59:59 today. The time part matters
            // because proc_Query formats this editor with hours and minutes when it builds the
            // one-day window.
            ultraDateTimeEditor2.DateTime = System.DateTime.Today.AddDays(1).AddSeconds(-1);
        }
        /// <summary>
        /// Routes toolbar keys. Query rebuilds the report, Export sends the grid to Excel under the
        /// form caption and shows any error in a message box, Close closes the form, and any other
        /// key is ignored.
        /// </summary>
        public override void ToolBar_Click(object sender, string ToolbarKey)
        {
            switch (ToolbarKey)
            {
                case "Query": //查询 
                    this.proc_Query();
                    break;
                case "Export": //打印
                    try
                    {
                        Core.Mes.Client.Common.Globals.ulGridToExcel(this.ultraGrid1, this.Text);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    break;
                case "Close": //关闭
                    this.Close();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Runs the full report pipeline. Each step reads state left by the one before, so the
        /// order below must be kept. Any exception that escapes a step is shown to the user; most
        /// steps catch and log their own errors, however, and then let the pipeline continue with
        /// whatever state they left.
        /// </summary>
        private void proc_Query()
        {
            if (!this.bFirst)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            try
            {

                // The span check works on whole days. A 60-day difference passes and 61 is
                // rejected. A reversed range gives a negative difference, so it passes here and is
                // caught by the next check.
                if (ultraDateTimeEditor2.DateTime.Date.Subtract(ultraDateTimeEditor1.DateTime.Date).Days > 60)
                {
                    MessageBox.Show("查询时间不可超过2个月。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if(ultraDateTimeEditor1.DateTime.Date > ultraDateTimeEditor2.DateTime.Date)
                {
                    MessageBox.Show("查询开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Window ending at the end editor's value and starting one day earlier. Both ends
                // include hours and minutes, e.g. "… 23:59" when the end editor holds 23:59:59.
                string ldDatefrom = this.ultraDateTimeEditor2.DateTime.AddDays(-1).ToString("yyyy-MM-dd HH:mm");
                string ldDateto = this.ultraDateTimeEditor2.DateTime.ToString("yyyy-MM-dd HH:mm");
                string stridIn = "to_char(OPTDATE, 'yyyy-MM-dd') between '" + ldDatefrom + "' and '" + ldDateto + "'";
                // Whole-day condition from the start date to the end date, both given as
                // yyyy-MM-dd.
                string stridD = "to_char(OPTDATE, 'yyyy-MM-dd') between '" + ultraDateTimeEditor1.DateTime.ToString("yyyy-MM-dd") + "' and '" + ultraDateTimeEditor2.DateTime.ToString("yyyy-MM-dd") + "'";
                // Month window around the start month: one month before to one month after.
                // AddMonths rolls over years, so a January start gives the previous December as
                // the lower bound.
                string ldMonth = ultraDateTimeEditor1.DateTime.AddMonths(-1).ToString("yyyy-MM");
                string ldMonto = ultraDateTimeEditor1.DateTime.AddMonths(1).ToString("yyyy-MM");
                string stridM = "to_char(t.PLAN_MAKING_TIME, 'yyyy-MM') between '" + ldMonth + "' and '" + ldMonto + "'";

                // Clears the heat tables before collecting. proc_Collect only adds keys it has not
                // yet seen, so heats left from an earlier query would otherwise stay in the
                // counts.
                this.proc_Reset();

                // Returns null on a server error or an empty result; proc_Collect then does
                // nothing, and every proc_Distribute call sets its slice to null.
                DataTable tableIIOH = this.proc_GetHeatNo("STL_CCM_OPTINFO", stridIn, stridD, stridM);
                this.proc_Collect(ref tableIIOH);
                // Each call reapplies the filter on the same source DefaultView and copies the
                // matching rows into its own table, so the twelve slices are independent
                // snapshots.
                proc_Distribute(ref tableIIOH, "01", "1", ref _BOF01_1);
                proc_Distribute(ref tableIIOH, "01", "2", ref _BOF01_2);
                proc_Distribute(ref tableIIOH, "01", "3", ref _BOF01_3);
                proc_Distribute(ref tableIIOH, "01", "4", ref _BOF01_4);
                proc_Distribute(ref tableIIOH, "02", "1", ref _BOF02_1);
                proc_Distribute(ref tableIIOH, "02", "2", ref _BOF02_2);
                proc_Distribute(ref tableIIOH, "02", "3", ref _BOF02_3);
                proc_Distribute(ref tableIIOH, "02", "4", ref _BOF02_4);
                proc_Distribute(ref tableIIOH, "03", "1", ref _BOF03_1);
                proc_Distribute(ref tableIIOH, "03", "2", ref _BOF03_2);
                proc_Distribute(ref tableIIOH, "03", "3", ref _BOF03_3);
                proc_Distribute(ref tableIIOH, "03", "4", ref _BOF03_4);                
                // The returned entries are spliced as they are into "heatno in (…)" clauses by
                // proc_GetElementValue.
                string[] strHeatNo = this.proc_GeneralItemList(ref htAllHeatNo_Value);
                this.proc_GetElementValue(strHeatNo);
                // Fills the steel name for each collected heat and the distinct steel set. This
                // must happen before the steel list is built on the next line.
                this.proc_CollectSteel(ref _ElementValue);

                string[] strSteelList = this.proc_GeneralItemList(ref htAllSteelName);
                // Standards must be loaded, and value rows attached to heats, before proc_Compare
                // can judge them. proc_Calc comes last because it reads the verdict table.
                this.proc_GetElementStandard(strSteelList);
                this.proc_SetValueToHeatNo();
                this.proc_Compare();
                this.proc_Calc();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Adds to the two counters for one station/shift slice. iCalc[0] counts rows whose F_N − N
        /// exceeds 0.0015, and iCalc[1] counts those rows where BECURR is also "1". Counters are
        /// added to rather than reset, so callers pass fresh arrays. The method counts rows, not
        /// distinct heats. Example: F_N 0.0060 and N 0.0040 give 0.0020, which is counted; 0.0050
        /// and 0.0040 give 0.0010, which is not.
        /// </summary>
        private void proc_UnitCalc(ref DataTable table,ref int[] iCalc)
        {
            DataRow dr;
            string strHeat, strValue;

            strHeat = "";
            strValue = "";
            try
            {
                // A null slice, which proc_Distribute produces for an empty query, leaves both
                // counters at zero.
                if (table == null || table.Rows.Count == 0)
                {
                    return;
                }

                for (int i = 0; i < table.Rows.Count; i++)
                {
                    dr = table.Rows[i];
                    strHeat = Convert.ToString(dr["HEATNO"]);
                    // A row whose values cannot be converted to numbers is logged and skipped, and
                    // the rest of the slice is still counted.
                    try
                    {
                        // The only test is that the heat key exists here; the "0"/"1" verdict
                        // stored under the key is not read in this method.
                        if (htAllHeatNo_Valid.Contains(strHeat))
                        {
                            if (""+dr["F_N"].ToString() != null && ""+dr["N"].ToString() != null)
                            {
                                // An empty cell, including DBNull, which Convert.ToString turns
                                // into "", counts as 0 rather than failing the conversion.
                                double fN = Convert.ToString(dr["F_N"]) == "" ? 0 : Convert.ToDouble(dr["F_N"]);
                                double N = Convert.ToString(dr["N"]) == "" ? 0 : Convert.ToDouble(dr["N"]);
                                if(fN - N > 0.0015)
                                {
                                    iCalc[0]++;
                                    if (Convert.ToString(dr["BECURR"]) == "1") iCalc[1]++;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Formats iSon/iParent as a percentage with two decimals; the % format multiplies by 100.
        /// For example, 3 of 8 gives 0.375 and "37.50%". A zero parent returns "-" instead of
        /// dividing.
        /// </summary>
        public static string proc_PercentCalc(int iParent, int iSon)
        {
            decimal dRet = 0.0M;
            try
            {
                if (iParent == 0) return "-";
                dRet = Convert.ToDecimal(iSon) / Convert.ToDecimal(iParent); ;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            return dRet.ToString("##0.00%");
        }
        /// <summary>
        /// Colours grid rows in three bands and bolds the figure cells of selected rows by index.
        /// Colour and bolding depend only on row position, so they must be reapplied whenever the
        /// row order changes.
        /// </summary>
        private void proc_SetGridStyle()
        {
            UltraGridRow ur;

            try
            {
                for (int i = 0; i < this.ultraGrid1.Rows.Count; i++)
                {
                    ur = this.ultraGrid1.Rows[i];
                    try
                    {
                        // Rows 0–11 and rows from 24 on get the peach colour; rows 12–23 get light
                        // blue.
                        if (i < 12)
                        {
                            ur.CellAppearance.BackColor = Color.FromArgb(255, 202, 149);
                        }
                        else if (i >= 12 && i < 24)
                        {
                            ur.CellAppearance.BackColor = Color.LightBlue;
                        }
                        else
                        {
                            ur.CellAppearance.BackColor = Color.FromArgb(255, 202, 149);
                        }
                        // Listed row indexes get bold text in every figure column. An error on one
                        // row is logged, and the loop moves on to the next row.
                        if (i == 2 || i == 5 || i == 6 || i == 7 || i == 11 || i == 14 || i == 17 || i == 18 || i == 19 || i == 23 || i == 26 || i == 29 || i == 30 || i == 31 || i == 35)
                        {
                            ur.Cells["指标_2"].Appearance.FontData.Bold = DefaultableBoolean.True;
                            ur.Cells["当期_1"].Appearance.FontData.Bold = DefaultableBoolean.True;
                            ur.Cells["月累_1"].Appearance.FontData.Bold = DefaultableBoolean.True;
                            ur.Cells["当期_2"].Appearance.FontData.Bold = DefaultableBoolean.True;
                            ur.Cells["月累_2"].Appearance.FontData.Bold = DefaultableBoolean.True;
                            ur.Cells["当期_3"].Appearance.FontData.Bold = DefaultableBoolean.True;
                            ur.Cells["月累_3"].Appearance.FontData.Bold = DefaultableBoolean.True;
                            ur.Cells["当期_4"].Appearance.FontData.Bold = DefaultableBoolean.True;
                            ur.Cells["月累_4"].Appearance.FontData.Bold = DefaultableBoolean.True;
                            ur.Cells["当期_5"].Appearance.FontData.Bold = DefaultableBoolean.True;
                            ur.Cells["月累_5"].Appearance.FontData.Bold = DefaultableBoolean.True;
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }


        /// <summary>
        /// Counts each station/shift slice and shows the results. Each station gets one row with ID
        /// 1 to 3. 当期_n takes the BECURR count (index 1) and 月累_n the full count (index 0), for
        /// shift n. Columns _5 sum the four shifts. Example: station 1 counts {5,2}, {3,1}, {0,0}
        /// and {4,0} give 当期_5 = 3 and 月累_5 = 12.
        /// </summary>
        private void proc_Calc()
        {
            int[] BOF_1 = new int[2];
            int[] BOF_2 = new int[2];
            int[] BOF_3 = new int[2];
            int[] BOF_4 = new int[2];

            int[] BOF2_1 = new int[2];
            int[] BOF2_2 = new int[2];
            int[] BOF2_3 = new int[2];
            int[] BOF2_4 = new int[2];
            int[] BOF3_1 = new int[2];
            int[] BOF3_2 = new int[2];
            int[] BOF3_3 = new int[2];
            int[] BOF3_4 = new int[2];


            string strMsg = "";
            CoreClientParam cp;
            DataTable table;
            try
            {
                proc_UnitCalc(ref _BOF01_1, ref BOF_1);
                proc_UnitCalc(ref _BOF01_2, ref BOF_2);
                proc_UnitCalc(ref _BOF01_3, ref BOF_3);
                proc_UnitCalc(ref _BOF01_4, ref BOF_4);

                proc_UnitCalc(ref _BOF02_1, ref BOF2_1);
                proc_UnitCalc(ref _BOF02_2, ref BOF2_2);
                proc_UnitCalc(ref _BOF02_3, ref BOF2_3);
                proc_UnitCalc(ref _BOF02_4, ref BOF2_4);

                proc_UnitCalc(ref _BOF03_1, ref BOF3_1);
                proc_UnitCalc(ref _BOF03_2, ref BOF3_2);
                proc_UnitCalc(ref _BOF03_3, ref BOF3_3);
                proc_UnitCalc(ref _BOF03_4, ref BOF3_4);

               // Counts are placed in the SQL as quoted literals selected from dual, so the grid
               // columns receive text. UNION would merge identical rows, but 序号 and ID differ on
               // each branch, so all three rows survive; they are ordered by ID.
               string SQL =   
                    "select 1 序号, '1#机' 项目,1 ID, '" + BOF_1[1] + "' 当期_1, '" + BOF_1[0] + "' 月累_1, '" + BOF_2[1] + "' 当期_2, '" + BOF_2[0] + "' 月累_2, '" + BOF_3[1] + "' 当期_3, '" + BOF_3[0] + "' 月累_3, '" + BOF_4[1] + "' 当期_4, '" + BOF_4[0] + "' 月累_4, '"
                         + Convert.ToString(BOF_1[1] + BOF_2[1] + BOF_3[1] + BOF_4[1]) + "' 当期_5, '"
                        + Convert.ToString(BOF_1[0] + BOF_2[0] + BOF_3[0] + BOF_4[0]) + "' 月累_5 from dual" +
                    " union" +
                    " select 2 序号, '2#机' 项目, 2 ID, '" + BOF2_1[1] + "' 当期_1, '" + BOF2_1[0] + "' 月累_1, '" + BOF2_2[1] + "' 当期_2, '" + BOF2_2[0] + "' 月累_2, '" + BOF2_3[1] + "' 当期_3, '" + BOF2_3[0] + "' 月累_3, '" + BOF2_4[1] + "' 当期_4, '" + BOF2_4[0] + "' 月累_4, '"
                         + Convert.ToString(BOF2_1[1] + BOF2_2[1] + BOF2_3[1] + BOF2_4[1]) + "' 当期_5, '"
                        + Convert.ToString(BOF2_1[0] + BOF2_2[0] + BOF2_3[0] + BOF2_4[0]) + "' 月累_5 from dual" +
                    " union" +
                    " select 3 序号, '3#机' 项目, 3 ID, '" + BOF3_1[1] + "' 当期_1, '" + BOF3_1[0] + "' 月累_1, '" + BOF3_2[1] + "' 当期_2, '" + BOF3_2[0] + "' 月累_2, '" + BOF3_3[1] + "' 当期_3, '" + BOF3_3[0] + "' 月累_3, '" + BOF3_4[1] + "' 当期_4, '" + BOF3_4[0] + "' 月累_4, '"
                         + Convert.ToString(BOF3_1[1] + BOF3_2[1] + BOF3_3[1] + BOF3_4[1]) + "' 当期_5, '"
                        + Convert.ToString(BOF3_1[0] + BOF3_2[0] + BOF3_3[0] + BOF3_4[0]) + "' 月累_5 from dual "
                    + " order by ID ";

                cp = new CoreClientParam();
                cp.ServerName = "Core.IxvoZa.Server.DEV.Methods.DEVPublicMethods";
                cp.MethodName = "QueryMethods";
                cp.ServerParams = new object[] { SQL };
                table = new DataTable();
                cp.SourceDataTable = table;
                // The query result lands in the table set as SourceDataTable, and cp.ReturnInfo
                // carries any server error text.
                ExecuteQueryToDataTable(cp, CoreInvokeType.NormalInvoke);
                strMsg = cp.ReturnInfo;
                DataSet dsResult = new DataSet();
                dsResult.Tables.Add(table);

                // A non-empty ReturnInfo means the call failed. Because this return comes before
                // the Clear below, the grid keeps the rows it already had.
                if (strMsg != "" || dsResult == null || dsResult.Tables.Count <= 0)
                {
                    MessageBox.Show("数据查询失败！\r\n" + strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Clears the old rows first so each query replaces the grid contents instead of
                // adding to them.
                this.dataTable1.Rows.Clear();
                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    DataRow drSrc = dsResult.Tables[0].Rows[i];
                    DataRow drDes = this.dataTable1.NewRow();
                    try
                    {
                        foreach (DataColumn dc in dsResult.Tables[0].Columns)
                        {
                            try
                            {
                                // Copies only columns the bound table also has. 甲班 to 丁班 and 车间
                                // are not in the result, so they stay empty.
                                if (dataTable1.Columns.Contains(dc.ColumnName)) drDes[dc.ColumnName] = drSrc[dc.ColumnName];
                            }
                            catch (Exception ex)
                            {
                                Debug.WriteLine(ex.Message);
                            }
                        }
                        this.dataTable1.Rows.Add(drDes);
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.Message);
                    }
                }
                // Commits any pending grid edits to the bound data source.
                this.ultraGrid1.UpdateData();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }

        }

        /// <summary>
        /// Judges each pending heat against its steel's standard and stores the verdict. Heats that
        /// lack a value row, a steel name or matching standards are marked done and left with
        /// verdict "1". Every heat visited ends up marked done, so running the method again judges
        /// nothing new until proc_Reset clears the tables.
        /// </summary>
        private void proc_Compare()
        {
            string strHeat, strValue, strSteel;
            DataRow[] drStans;
            DataRow drValue;
            string jgz;
            System.Collections.ArrayList arrList;

            try
            {
                if (htAllHeatNo_Done == null || htAllHeatNo_Value == null || htAllHeatNo_Valid == null || htAllHeatNo_Steel == null)
                {
                    return;
                }
                strHeat = "";
                strValue = "";
                strSteel = "";
                drStans = null;
                drValue = null;
                jgz = "";

                // Iterates over a copy of the keys, because assigning hashtable values while
                // enumerating its Keys collection would invalidate the enumerator.
                arrList = new ArrayList(htAllHeatNo_Done.Keys);
                for (int i = 0; i < arrList.Count; i++)
                {
                    strHeat = Convert.ToString(arrList[i]);
                    strValue = Convert.ToString(htAllHeatNo_Done[strHeat]);
                    if (strValue.Equals("1"))
                    {
                        //已判定
                        continue;
                    }

                    try
                    {
                        // Any missing input means the heat cannot be checked: no value row, no
                        // steel name, or no standards loaded at all. It is closed with verdict
                        // "1".
                        if (!htAllHeatNo_Value.Contains(strHeat) || !htAllHeatNo_Steel.Contains(strHeat) || _ElementStandard == null || _ElementStandard.Rows.Count == 0 || htAllHeatNo_Value[strHeat] == null || Convert.ToString(htAllHeatNo_Steel[strHeat]).Equals(""))
                        {
                            if (htAllHeatNo_Done.Contains(strHeat)) htAllHeatNo_Done[strHeat] = "1";
                            if (htAllHeatNo_Valid.Contains(strHeat)) htAllHeatNo_Valid[strHeat] = "1";
                            continue;
                        }

                        strSteel = Convert.ToString(htAllHeatNo_Steel[strHeat]).Trim();
                        // Picks the standard rows for this steel, one per element limit. The
                        // filter compares the trimmed steel name as a string literal.
                        drStans = _ElementStandard.Select("STEELNAME = '" + strSteel + "'");
                        if (drStans == null || drStans.Length == 0)
                        {
                            if (htAllHeatNo_Done.Contains(strHeat)) htAllHeatNo_Done[strHeat] = "1";
                            if (htAllHeatNo_Valid.Contains(strHeat)) htAllHeatNo_Valid[strHeat] = "1";
                            continue;
                        }
                        try
                        {
                            // The as cast yields null when the stored object is not a DataRow, and
                            // that case is handled the same way as a missing value.
                            drValue = htAllHeatNo_Value[strHeat] as DataRow;
                            if (drValue == null)
                            {
                                if (htAllHeatNo_Done.Contains(strHeat)) htAllHeatNo_Done[strHeat] = "1";
                                if (htAllHeatNo_Valid.Contains(strHeat)) htAllHeatNo_Valid[strHeat] = "1";
                                continue;
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.WriteLine(ex.Message);
                        }
                        // true when every checked element is within its limits. The verdict
                        // becomes "1" for a pass and "0" for a failure.
                        if (this.proc_TotalCompare(ref drStans, ref drValue))
                        {
                            jgz = "1";
                        }
                        else
                        {
                            jgz = "0";
                        }
                        if (htAllHeatNo_Done.Contains(strHeat)) htAllHeatNo_Done[strHeat] = "1";
                        if (htAllHeatNo_Valid.Contains(strHeat)) htAllHeatNo_Valid[strHeat] = jgz;
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Picks the comparison sign from which limits a standard row has. Both limits give "～",
        /// only a maximum gives "&lt;= " (the trailing space is trimmed later), only a minimum
        /// gives "&gt;=", and neither gives "". Example: STDMIN 0.10 and STDMAX 0.20 give "～".
        /// Column lookup in a DataRow falls back to a case-insensitive match, so "stdmax" finds
        /// STDMAX. An exception, such as a missing column, returns "", which proc_ElementValid
        /// treats as not judged.
        /// </summary>
        public static string SetStandardElemData(DataRow dr)
        {
            string strRet = "";
            string stElemName = "";    //元素名称
            string strRet1 = "";

            try
            {
                strRet = "";
                stElemName = dr["ELENAME"].ToString();

                if (dr["stdmax"].ToString() != "" && dr["stdmin"].ToString() != "")
                {
                    strRet1 = "～";
                }
                else if (dr["stdmax"].ToString() != "" && dr["stdmin"].ToString() == "")
                {
                    strRet1 = "<= ";
                }
                else if (dr["stdmax"].ToString() == "" && dr["stdmin"].ToString() != "")
                {
                    strRet1 = ">=";
                }
                else
                {
                    strRet1 = "";
                }
            }
            catch { }

            return strRet1;
        }
        /// <summary>
        /// Returns false as soon as any element of the value row is out of range. Elements with no
        /// matching column, and rows that throw, are skipped, so a heat with no comparable elements
        /// passes. Example: standards C 0.10～0.20 and Mn &lt;= 1.50, with C = 0.25, give false at
        /// the C row, and Mn is never checked.
        /// </summary>
        private bool proc_TotalCompare(ref DataRow[] dRows, ref DataRow dRow)
        {
            string strValue, strStMin, strSign, strStMax, strElementName;

            try
            {
                // Nothing to compare counts as a pass.
                if (dRow == null || dRows == null || dRows.Length == 0) return true;
                strValue = "";
                strStMin = "";
                strSign = "";
                strStMax = "";
                strElementName = "";

                for (int j = 0; j < dRows.Length; j++)
                {
                    try
                    {
                        strElementName = Convert.ToString(dRows[j]["ELENAME"]);

                        // A standard element that the analysis table has no column for is ignored
                        // rather than failed.
                        if(!dRow.Table.Columns.Contains(strElementName))
                        {
                            continue;
                        }

                        strValue = Convert.ToString(dRow[strElementName]);
                        strStMin = Convert.ToString(dRows[j]["STDMIN"]);
                        strStMax = Convert.ToString(dRows[j]["STDMAX"]);
                        // The sign is worked out from which limits are filled in, not read from a
                        // column.
                        strSign = SetStandardElemData(dRows[j]);

                        if (proc_ElementValid(strStMin, strSign, strStMax, strValue) == -1)
                        {
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Returns 0 when the value meets the limit or cannot be judged, and -1 when it breaks the
        /// limit or when a value or limit fails to parse. Example: value "0.25", sign "～", limits
        /// "0.10" and "0.20" give -1. Arguments are trimmed first, so "&lt;= " from
        /// SetStandardElemData matches "&lt;=". A null argument throws on Trim and is caught,
        /// returning -1. Parsing follows the current culture's number format.
        /// </summary>
        public static int proc_ElementValid(string strMin, string strSign, string strMax, string strValue)
        {
            try
            {
                strMin = strMin.Trim();
                strMax = strMax.Trim();
                strSign = strSign.Trim();
                strValue = strValue.Trim();

                // No sign means no limits, and an empty value means no analysis; both count as
                // within the standard.
                if (string.IsNullOrEmpty(strSign) || string.IsNullOrEmpty(strValue))
                {
                    return 0;
                }

                // Accepts both the ASCII tilde and the full-width tilde that SetStandardElemData
                // produces.
                if (strSign.Equals("~") || strSign.Equals("～"))
                {
                    if (decimal.Parse(strValue) >= decimal.Parse(strMin) && decimal.Parse(strValue) <= decimal.Parse(strMax))
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else if (strSign.Equals("<="))
                {
                    if (decimal.Parse(strValue) <= decimal.Parse(strMax))
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else if (strSign.Equals("<"))
                {
                    if (decimal.Parse(strValue) < decimal.Parse(strMax))
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else if (strSign.Equals(">="))
                {
                    if (decimal.Parse(strValue) >= decimal.Parse(strMin))
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else if (strSign.Equals(">"))
                {
                    if (decimal.Parse(strValue) > decimal.Parse(strMin))
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
            }
            catch (Exception ex)
            {
                // A value or limit that is not a number cannot be judged within the standard.
                Debug.WriteLine(ex.Message);
                return -1;
            }
            // A sign that matches none of the branches is not judged and counts as within.
            return 0;
        }
        /// <summary>
        /// Creates or empties the five heat and steel hashtables. It does not touch _ElementValue,
        /// _ElementStandard or the slice tables; the slices are replaced on each query by
        /// proc_Distribute.
        /// </summary>
        private void proc_Reset()
        {
            try
            {
                if (htAllHeatNo_Value == null) htAllHeatNo_Value = new Hashtable();
                else htAllHeatNo_Value.Clear();

                if (htAllHeatNo_Steel == null) htAllHeatNo_Steel = new Hashtable();
                else htAllHeatNo_Steel.Clear();

                if (htAllHeatNo_Valid == null) htAllHeatNo_Valid = new Hashtable();
                else htAllHeatNo_Valid.Clear();

                if (htAllHeatNo_Done == null) htAllHeatNo_Done = new Hashtable();
                else htAllHeatNo_Done.Clear();

                if (htAllSteelName == null) htAllSteelName = new Hashtable();
                else htAllSteelName.Clear();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Loads standards for the listed steels through the named server query
        /// "reportScm_Standard_Chem.Select". The list entries are joined into OR'ed IN clauses.
        /// Example: entries "'X','Y'" and "'Z'" give "(t1.STEEL in ('X','Y') or t1.STEEL in
        /// ('Z'))". An empty list yields "()" as the where text.
        /// </summary>
        private void proc_GetElementStandard(string[] strSteelList)
        {
            try
            {
                string strSQL = "";
                string strRet = "";

                for (int i = 0; i < strSteelList.Length; i++)
                {
                    strSQL = strSQL + ((i == 0) ? "t1.STEEL in (" : " or t1.STEEL in (") + strSteelList[i] + ")";
                }
                strSQL = "(" + strSQL + ")";

                ArrayList arrMehtodNames = new ArrayList();
                ArrayList arrWhere = new ArrayList();

                arrMehtodNames.Add("reportScm_Standard_Chem.Select");
                arrWhere.Add(strSQL);

                CoreClientParam cp = new CoreClientParam();
                DataTable table = new DataTable();
                cp.ServerName = "Core.IxvoZa.Server.Common.ComDBQuery";
                cp.MethodName = "doQuery";
                cp.ServerParams = new object[] { arrMehtodNames, arrWhere };
                cp.SourceDataTable = table;

                ExecuteQueryToDataTable(cp, CoreInvokeType.NormalInvoke);

                strRet = cp.ReturnInfo;

                // The field is only replaced on a successful, non-empty result.
                if (strRet == "" && table != null && table.Rows.Count > 0)
                {
                    _ElementStandard = table;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Attaches each element row to its collected heat. Heats that were not collected are
        /// ignored, and when a heat has several rows, the last one wins. It returns early when
        /// there are no heats or no element rows, leaving every value null.
        /// </summary>
        private void proc_SetValueToHeatNo()
        {
            DataRow dr;
            string strHeat;

            try
            {
                if (htAllHeatNo_Value == null || htAllHeatNo_Value.Count == 0 || _ElementValue == null || _ElementValue.Rows.Count == 0)
                {
                    return;
                }
                strHeat = "";

                for (int i = 0; i < _ElementValue.Rows.Count; i++)
                {
                    try
                    {
                        dr = _ElementValue.Rows[i];
                        strHeat = Convert.ToString(dr["HEATNO"]);
                        if (htAllHeatNo_Value.Contains(strHeat)) htAllHeatNo_Value[strHeat] = dr;
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Loads element analysis rows for the listed heats through the named server query
        /// "reportStl_Chemelement.Select". The where text is built the same way as in
        /// proc_GetElementStandard and is passed twice, once for each positional argument of that
        /// query.
        /// </summary>
        private void proc_GetElementValue(string[] strHeatNo)
        {
            try
            {
                string strMsg = "";
                string strSQL = "";

                for (int i = 0; i < strHeatNo.Length; i++)
                {
                    strSQL = strSQL + ((i == 0) ? "heatno in (" : " or heatno in (") + strHeatNo[i] + ")";
                }
                strSQL = "(" + strSQL + ")";


                ArrayList arrMehtodNames = new ArrayList();
                ArrayList arrWhere = new ArrayList();

                arrMehtodNames.Add("reportStl_Chemelement.Select");
                arrWhere.Add(strSQL);
                arrWhere.Add(strSQL);

                CoreClientParam cp = new CoreClientParam();
                DataTable table = new DataTable();
                cp.ServerName = "Core.IxvoZa.Server.Common.ComDBQuery";
                cp.MethodName = "doQuery";
                cp.ServerParams = new object[] { arrMehtodNames, arrWhere };
                cp.SourceDataTable = table;

                ExecuteQueryToDataTable(cp, CoreInvokeType.NormalInvoke);

                strMsg = cp.ReturnInfo;
                // _ElementValue is replaced only when the call succeeds and returns rows.
                if (strMsg == "" && table != null && table.Rows.Count > 0)
                {
                    _ElementValue = table;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Collects the distinct steel names from every analysis row, including rows for heats that
        /// were not collected. It sets a heat's steel only when proc_Collect has already added that
        /// heat; with several rows per heat, the last row's steel wins.
        /// </summary>
        private void proc_CollectSteel(ref DataTable table)
        {
            DataRow dr;

            try
            {
                if (table == null) return;
                if (htAllSteelName == null) htAllSteelName = new Hashtable();
                if (htAllHeatNo_Steel == null) htAllHeatNo_Steel = new Hashtable();

                for (int i = 0; i < table.Rows.Count; i++)
                {
                    try
                    {
                        dr = table.Rows[i];
                        if (!htAllSteelName.Contains(Convert.ToString(dr["STEELNAME"])))
                        {
                            htAllSteelName.Add(Convert.ToString(dr["STEELNAME"]), Convert.ToString(dr["STEELNAME"]));
                        }

                        // Only updates existing keys, so this step depends on proc_Collect having
                        // run first.
                        if (htAllHeatNo_Steel.Contains(Convert.ToString(dr["HEATNO"])))
                        {
                            htAllHeatNo_Steel[Convert.ToString(dr["HEATNO"])] = Convert.ToString(dr["STEELNAME"]);
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Seeds the four heat-keyed tables from the heat query. Each heat number's first row adds
        /// null for the value, "" for the steel, "1" for the verdict and "0" for done; later rows
        /// for the same heat are skipped. This keeps all four tables on the same key set.
        /// </summary>
        private void proc_Collect(ref DataTable table)
        {
            DataRow dr;

            try
            {
                if (table == null) return;
                if (htAllHeatNo_Value == null) htAllHeatNo_Value = new Hashtable();
                if (htAllHeatNo_Steel == null) htAllHeatNo_Steel = new Hashtable();
                if (htAllHeatNo_Valid == null) htAllHeatNo_Valid = new Hashtable();
                if (htAllHeatNo_Done == null) htAllHeatNo_Done = new Hashtable();

                for (int i = 0; i < table.Rows.Count; i++)
                {
                    try
                    {
                        dr = table.Rows[i];
                        if (!htAllHeatNo_Value.Contains(Convert.ToString(dr["HEATNO"])))
                        {
                            htAllHeatNo_Value.Add(Convert.ToString(dr["HEATNO"]), null);
                            htAllHeatNo_Steel.Add(Convert.ToString(dr["HEATNO"]), "");
                            htAllHeatNo_Valid.Add(Convert.ToString(dr["HEATNO"]), "1");
                            htAllHeatNo_Done.Add(Convert.ToString(dr["HEATNO"]), "0");
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Sets a destination column from a lookup table keyed on a source column's text. Rows
        /// whose key is absent are left unchanged. It does nothing if either column is missing or
        /// the table is empty. AcceptChanges then marks every row as unchanged.
        /// </summary>
        public static void proc_SetDataTableColumnValue(ref DataTable table, string strColumnNameSc, string strColumnNameDs, Hashtable htbl)
        {
            string strKey;
            try
            {
                if (htbl == null || table == null || !table.Columns.Contains(strColumnNameSc) || !table.Columns.Contains(strColumnNameDs) || table.Rows.Count == 0)
                {
                    return;
                }
                strKey = "";

                for (int i = 0; i < table.Rows.Count; i++)
                {
                    try
                    {
                        strKey = Convert.ToString(table.Rows[i][strColumnNameSc]);
                        if (!htbl.Contains(strKey)) continue;
                        table.Rows[i][strColumnNameDs] = htbl[strKey];
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.Message);
                    }
                }
                table.AcceptChanges();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }


        /// <summary>
        /// Delegates to the shared helper in reportAcceptabilityofElement. The strings it returns
        /// are placed directly inside SQL IN clauses by the callers.
        /// </summary>
        private string[] proc_GeneralItemList(ref Hashtable htbl)
        {
            return reportAcceptabilityofElement.proc_GeneralItemList(ref htbl);
        }

        /// <summary>
        /// Copies the rows of one station and shift into table_Ds. Codes are compared as strings,
        /// so station "01" does not match a stored "1". The filter is set on the source's shared
        /// DefaultView, so after the calls in proc_Query that view keeps the last filter used. An
        /// empty source sets the target to null, and an exception leaves the target as it was.
        /// </summary>
        public static void proc_Distribute(ref DataTable table_Sc, string strStationCode, string strShift, ref DataTable table_Ds)
        {
            try
            {
                if (table_Sc == null || table_Sc.Rows.Count == 0) { table_Ds = null; return; }

                DataView dv = table_Sc.DefaultView;

                dv.RowFilter = "STATIONCODE = '" + strStationCode + "' and SHIFTCODE = '" + strShift + "'";
                table_Ds = table_Sc.DefaultView.ToTable();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Runs the named query "reportCCM_AddN.Select" with positional where arguments: table, day
        /// range, table, day range, one-day window, then month window. That order must match the
        /// server query's placeholders. It returns null on a server error, an empty result or an
        /// exception.
        /// </summary>
        private DataTable proc_GetHeatNo(string strTableName, string strIn, string strD, string strM)
        {
            try
            {
                string strMsg = "";

                ArrayList arrMehtodNames = new ArrayList();
                ArrayList arrWhere = new ArrayList();

                arrMehtodNames.Add("reportCCM_AddN.Select");
                arrWhere.Add(strTableName);
                arrWhere.Add(strD);
                arrWhere.Add(strTableName);
                arrWhere.Add(strD);
                arrWhere.Add(strIn);
                arrWhere.Add(strM);

                CoreClientParam cp = new CoreClientParam();
                DataTable table = new DataTable();
                cp.ServerName = "Core.IxvoZa.Server.Common.ComDBQuery";
                cp.MethodName = "doQuery";
                cp.ServerParams = new object[] { arrMehtodNames, arrWhere };
                cp.SourceDataTable = table;

                ExecuteQueryToDataTable(cp, CoreInvokeType.NormalInvoke);

                strMsg = cp.ReturnInfo;
                if (strMsg == "" && table != null && table.Rows.Count > 0) return table;
                return null;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Gathers the element rows of heats whose verdict is "0" from the given slices. With
        /// bCurr, only rows where BECURR is '1' are taken; an empty filter selects every row. A
        /// heat that appears in several rows or slices is added once per appearance, and a null
        /// slice throws and is skipped.
        /// </summary>
        private ArrayList proc_GetUnqualifiedElements(DataTable[] tables, bool bCurr)
        {
            ArrayList arrList = new ArrayList();
            string strFilter;
            DataRow[] drAlls;
            string strHeat;

            try
            {
                if (tables == null || tables.Length == 0)
                {
                    return arrList;
                }
                strFilter = "";
                if (bCurr)
                {
                    strFilter = "BECURR = '1'";
                }
                strHeat = "";

                for (int i = 0; i < tables.Length; i++)
                {
                    try
                    {
                        drAlls = tables[i].Select(strFilter);

                        for (int j = 0; j < drAlls.Length; j++)
                        {
                            try
                            {
                                strHeat = Convert.ToString(drAlls[j]["HEATNO"]);
                                if (htAllHeatNo_Valid.Contains(strHeat) && Convert.ToString(htAllHeatNo_Valid[strHeat]).Equals("0"))
                                {
                                    if (htAllHeatNo_Value.Contains(strHeat) && htAllHeatNo_Value[strHeat] != null)
                                    {
                                        arrList.Add((DataRow)htAllHeatNo_Value[strHeat]);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Debug.WriteLine(ex.Message);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            return arrList;
        }

        /// <summary>
        /// Maps a grid row from 12 to 23 and a column pair to the slice tables behind that cell.
        /// bCurr is true for 当期 columns. The _5 columns combine all four shifts. Example: row 14
        /// with 月累_2 returns {_BOF01_2, _BOF02_2} with bCurr false. Any other row returns null.
        /// </summary>
        private DataTable[] proc_GetDataSource(int iRow, string strColumnName, out bool bCurr)
        {
            bCurr = false;
            try
            {
                bCurr = strColumnName.Equals("当期_1") || strColumnName.Equals("当期_2") || strColumnName.Equals("当期_3") || strColumnName.Equals("当期_4") || strColumnName.Equals("当期_5");
                if (strColumnName.Equals("当期_1") || strColumnName.Equals("月累_1"))
                {
                    if (iRow == 12)
                    {
                        return new DataTable[1] { _BOF01_1 };
                    }
                    else if (iRow == 13)
                    {
                        return new DataTable[1] { _BOF02_1 };
                    }
                    else if (iRow == 14)
                    {
                        return new DataTable[2] { _BOF01_1, _BOF02_1 };
                    }
                    else if (iRow == 15)
                    {
                        return new DataTable[1] { _LFS01_1 };
                    }
                    else if (iRow == 16)
                    {
                        return new DataTable[1] { _LFS02_1 };
                    }
                    else if (iRow == 17)
                    {
                        return new DataTable[2] { _LFS01_1, _LFS02_1 };
                    }
                    else if (iRow == 18)
                    {
                        return new DataTable[1] { _RHS01_1 };
                    }
                    else if (iRow == 19)
                    {
                        return new DataTable[1] { _VDS01_1 };
                    }
                    else if (iRow == 20)
                    {
                        return new DataTable[1] { _CCM01_1 };
                    }
                    else if (iRow == 21)
                    {
                        return new DataTable[1] { _CCM02_1 };
                    }
                    else if (iRow == 22)
                    {
                        return new DataTable[1] { _CCM03_1 };
                    }
                    else if (iRow == 23)
                    {
                        return new DataTable[3] { _CCM01_1, _CCM02_1, _CCM03_1 };
                    }
                }
                else if (strColumnName.Equals("当期_2") || strColumnName.Equals("月累_2"))
                {
                    if (iRow == 12)
                    {
                        return new DataTable[1] { _BOF01_2 };
                    }
                    else if (iRow == 13)
                    {
                        return new DataTable[1] { _BOF02_2 };
                    }
                    else if (iRow == 14)
                    {
                        return new DataTable[2] { _BOF01_2, _BOF02_2 };
                    }
                    else if (iRow == 15)
                    {
                        return new DataTable[1] { _LFS01_2 };
                    }
                    else if (iRow == 16)
                    {
                        return new DataTable[1] { _LFS02_2 };
                    }
                    else if (iRow == 17)
                    {
                        return new DataTable[2] { _LFS01_2, _LFS02_2 };
                    }
                    else if (iRow == 18)
                    {
                        return new DataTable[1] { _RHS01_2 };
                    }
                    else if (iRow == 19)
                    {
                        return new DataTable[1] { _VDS01_2 };
                    }
                    else if (iRow == 20)
                    {
                        return new DataTable[1] { _CCM01_2 };
                    }
                    else if (iRow == 21)
                    {
                        return new DataTable[1] { _CCM02_2 };
                    }
                    else if (iRow == 22)
                    {
                        return new DataTable[1] { _CCM03_2 };
                    }
                    else if (iRow == 23)
                    {
                        return new DataTable[3] { _CCM01_2, _CCM02_2, _CCM03_2 };
                    }
                }
                else if (strColumnName.Equals("当期_3") || strColumnName.Equals("月累_3"))
                {
                    if (iRow == 12)
                    {
                        return new DataTable[1] { _BOF01_3 };
                    }
                    else if (iRow == 13)
                    {
                        return new DataTable[1] { _BOF02_3 };
                    }
                    else if (iRow == 14)
                    {
                        return new DataTable[2] { _BOF01_3, _BOF02_3 };
                    }
                    else if (iRow == 15)
                    {
                        return new DataTable[1] { _LFS01_3 };
                    }
                    else if (iRow == 16)
                    {
                        return new DataTable[1] { _LFS02_3 };
                    }
                    else if (iRow == 17)
                    {
                        return new DataTable[2] { _LFS01_3, _LFS02_3 };
                    }
                    else if (iRow == 18)
                    {
                        return new DataTable[1] { _RHS01_3 };
                    }
                    else if (iRow == 19)
                    {
                        return new DataTable[1] { _VDS01_3 };
                    }
                    else if (iRow == 20)
                    {
                        return new DataTable[1] { _CCM01_3 };
                    }
                    else if (iRow == 21)
                    {
                        return new DataTable[1] { _CCM02_3 };
                    }
                    else if (iRow == 22)
                    {
                        return new DataTable[1] { _CCM03_3 };
                    }
                    else if (iRow == 23)
                    {
                        return new DataTable[3] { _CCM01_3, _CCM02_3, _CCM03_3 };
                    }
                }
                else if (strColumnName.Equals("当期_4") || strColumnName.Equals("月累_4"))
                {
                    if (iRow == 12)
                    {
                        return new DataTable[1] { _BOF01_4 };
                    }
                    else if (iRow == 13)
                    {
                        return new DataTable[1] { _BOF02_4 };
                    }
                    else if (iRow == 14)
                    {
                        return new DataTable[2] { _BOF01_4, _BOF02_4 };
                    }
                    else if (iRow == 15)
                    {
                        return new DataTable[1] { _LFS01_4 };
                    }
                    else if (iRow == 16)
                    {
                        return new DataTable[1] { _LFS02_4 };
                    }
                    else if (iRow == 17)
                    {
                        return new DataTable[2] { _LFS01_4, _LFS02_4 };
                    }
                    else if (iRow == 18)
                    {
                        return new DataTable[1] { _RHS01_4 };
                    }
                    else if (iRow == 19)
                    {
                        return new DataTable[1] { _VDS01_4 };
                    }
                    else if (iRow == 20)
                    {
                        return new DataTable[1] { _CCM01_4 };
                    }
                    else if (iRow == 21)
                    {
                        return new DataTable[1] { _CCM02_4 };
                    }
                    else if (iRow == 22)
                    {
                        return new DataTable[1] { _CCM03_4 };
                    }
                    else if (iRow == 23)
                    {
                        return new DataTable[3] { _CCM01_4, _CCM02_4, _CCM03_4 };
                    }
                }
                else if (strColumnName.Equals("当期_5") || strColumnName.Equals("月累_5"))
                {
                    if (iRow == 12)
                    {
                        return new DataTable[4] { _BOF01_1, _BOF01_2, _BOF01_3, _BOF01_4 };
                    }
                    else if (iRow == 13)
                    {
                        return new DataTable[4] { _BOF02_1, _BOF02_2, _BOF02_3, _BOF02_4 };
                    }
                    else if (iRow == 14)
                    {
                        return new DataTable[8] { _BOF01_1, _BOF01_2, _BOF01_3, _BOF01_4, _BOF02_1, _BOF02_2, _BOF02_3, _BOF02_4 };
                    }
                    else if (iRow == 15)
                    {
                        return new DataTable[4] { _LFS01_1, _LFS01_2, _LFS01_3, _LFS01_4 };
                    }
                    else if (iRow == 16)
                    {
                        return new DataTable[4] { _LFS02_1, _LFS02_2, _LFS02_3, _LFS02_4 };
                    }
                    else if (iRow == 17)
                    {
                        return new DataTable[8] { _LFS01_1, _LFS01_2, _LFS01_3, _LFS01_4, _LFS02_1, _LFS02_2, _LFS02_3, _LFS02_4 };
                    }
                    else if (iRow == 18)
                    {
                        return new DataTable[4] { _RHS01_1, _RHS01_2, _RHS01_3, _RHS01_4 };
                    }
                    else if (iRow == 19)
                    {
                        return new DataTable[4] { _VDS01_1, _VDS01_2, _VDS01_3, _VDS01_4 };
                    }
                    else if (iRow == 20)
                    {
                        return new DataTable[4] { _CCM01_1, _CCM01_2, _CCM01_3, _CCM01_4 };
                    }
                    else if (iRow == 21)
                    {
                        return new DataTable[4] { _CCM02_1, _CCM02_2, _CCM02_3, _CCM02_4 };
                    }
                    else if (iRow == 22)
                    {
                        return new DataTable[4] { _CCM03_1, _CCM03_2, _CCM03_3, _CCM03_4 };
                    }
                    else if (iRow == 23)
                    {
                        return new DataTable[12] { _CCM01_1, _CCM01_2, _CCM01_3, _CCM01_4, _CCM02_1, _CCM02_2, _CCM02_3, _CCM02_4, _CCM03_1, _CCM03_2, _CCM03_3, _CCM03_4 };
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Handles a double-click on a figure cell in rows 12–23 by finding its source slices and
        /// the out-of-standard element rows behind it. Cells outside that area, and cells showing
        /// "0", are ignored.
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            int iRow = 0;
            string strColumnName = "";
            DataTable[] tables;
            ArrayList arrList;
            bool bCurr;

            try
            {
                if (e.Cell == null)
                {
                    return;
                }
                iRow = e.Cell.Row.Index;
                strColumnName = e.Cell.Column.Key;
                if (!((iRow >= 12 && iRow <= 23) && (strColumnName.Equals("当期_1") || strColumnName.Equals("月累_1") ||
                    strColumnName.Equals("当期_2") || strColumnName.Equals("月累_2") ||
                    strColumnName.Equals("当期_3") || strColumnName.Equals("月累_3") ||
                    strColumnName.Equals("当期_4") || strColumnName.Equals("月累_4") ||
                    strColumnName.Equals("当期_5") || strColumnName.Equals("月累_5"))))
                {
                    return;
                }
                if (Convert.ToString(e.Cell.Value).Equals("0"))
                {
                    return;
                }
                bCurr = false;
                tables = this.proc_GetDataSource(iRow, strColumnName, out bCurr);
                arrList = this.proc_GetUnqualifiedElements(tables, bCurr);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }
    }
}
