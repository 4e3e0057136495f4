/*
 * Builds a per-unit, per-group report of heat counts and rates over a chosen date range and shows
 * it in a grid. Querying runs in a fixed order. The three heat hashtables are reset, then each
 * process table (BOF, CAS, LF, RH, VD, CCM) is fetched. Every heat is registered in the shared
 * hashtables, and proc_Distribute splits each table into per-unit, per-group DataTable fields.
 * Flags from one further query then overwrite the registered heats. Finally proc_Calc counts each
 * unit table against those flags, sends a 16-row union-of-dual SQL with the numbers baked in as
 * text, and copies the result into the bound dataTable1.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using CoreFS.CA06;
using Core.Mes.Client.Common;

namespace Core.IxvoZa.Client.Report {
	/// <summary>
	/// 自开率统计报表
	/// </summary>
	public class reportAutoConduct : frmStyleBase {
		/// <summary>
		/// Grid bound to dataSet1. Its band "Table1" uses a column layout in which label-only
		/// columns act as group headers above the numeric columns.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		/// <summary>
		/// End of the query range. proc_Query builds both the single-day condition and the end of
		/// the full-range condition from this editor.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
		/// <summary>
		/// Start of the query range. It is used only in the full-range condition and in the two
		/// range checks.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
		private System.Windows.Forms.Label label2;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Holds only dataTable1, which is the grid's data source; proc_Calc refills that table in
		/// place, so the grid layout keeps its columns.
		/// </summary>
		private System.Data.DataSet dataSet1;
		/// <summary>
		/// Its 25 columns match the grid band's columns by name. Rows copied in by proc_Calc fill
		/// only the columns the SQL returns, and the rest stay null.
		/// </summary>
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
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
		private System.Data.DataColumn dataColumn16;
		private System.Data.DataColumn dataColumn17;
		private System.Data.DataColumn dataColumn18;
		private System.Data.DataColumn dataColumn19;
		private System.Data.DataColumn dataColumn20;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataColumn dataColumn21;
		private System.Data.DataColumn dataColumn22;
		private System.Data.DataColumn dataColumn23;
		private System.Data.DataColumn dataColumn24;
		private System.Data.DataColumn dataColumn25;
		private System.Data.DataColumn dataColumn1;
		private System.ComponentModel.IContainer components = null;
		#region 窗体变量定义
		/// <summary>
		/// Gates the Application.DoEvents call in proc_Query. No code in this class assigns it, so
		/// it stays false here.
		/// </summary>
		private bool bFirst					= false;

		/// <summary>
		/// CCM heat flag rows from the last successful proc_GetCastInfoOfCCM. proc_Reset does not
		/// clear this field, and it is replaced only when that query returns rows without an error.
		/// </summary>
		private DataTable _CastInfoCCM;
		/// <summary>
		/// Key set of every heat number collected for the current query. Values start as null and
		/// are set to the matching cast-info DataRow by proc_SetValueToHeatNo; proc_GeneralItemList
		/// reads it to build the heat lists.
		/// </summary>
		private Hashtable htAllHeatNo_Value;
		/// <summary>
		/// Same keys as htAllHeatNo_Value, with a string flag per heat. It starts as "" and is
		/// replaced by the FLOWFLAG value. proc_UnitCalc counts only heats present here and treats
		/// "0" as the flagged case.
		/// </summary>
		private Hashtable htAllHeatNo_Valid;
		/// <summary>
		/// First non-empty DEALTIME text seen for each heat number across all tables fetched in one
		/// query. Nothing else in this class reads it.
		/// </summary>
		private Hashtable htAllHeatNo_Time;

		/// <summary>
		/// Per-unit, per-group slices filled by proc_Distribute. The first code ("01"/"02") picks
		/// the row of the report, and the second code ("1" to "4") picks the column group _1 to _4
		/// that proc_Calc writes these counts into.
		/// </summary>
		private DataTable _BOF01_1;
		private DataTable _BOF02_1;
		private DataTable _BOF01_2;
		private DataTable _BOF02_2;
		private DataTable _BOF01_3;
		private DataTable _BOF02_3;
		private DataTable _BOF01_4;
		private DataTable _BOF02_4;

		/// <summary>
		/// CAS slices, laid out the same way as the BOF ones and feeding report rows with ID 4 and
		/// 5.
		/// </summary>
		private DataTable _CAS01_1;
		private DataTable _CAS02_1;
		private DataTable _CAS01_2;
		private DataTable _CAS02_2;
		private DataTable _CAS01_3;
		private DataTable _CAS02_3;
		private DataTable _CAS01_4;
		private DataTable _CAS02_4;

		/// <summary>
		/// LF slices, feeding report rows with ID 7 and 8.
		/// </summary>
		private DataTable _LFS01_1;
		private DataTable _LFS02_1;
		private DataTable _LFS01_2;
		private DataTable _LFS02_2;
		private DataTable _LFS01_3;
		private DataTable _LFS02_3;
		private DataTable _LFS01_4;
		private DataTable _LFS02_4;

		/// <summary>
		/// RH has only unit "01". Its counts are added to VD's to make the combined total row with
		/// ID 12.
		/// </summary>
		private DataTable _RHS01_1;
		private DataTable _RHS01_2;
		private DataTable _RHS01_3;
		private DataTable _RHS01_4;

		/// <summary>
		/// VD slices for unit "01", shown as the row with ID 11.
		/// </summary>
		private DataTable _VDS01_1;
		private DataTable _VDS01_2;
		private DataTable _VDS01_3;
		private DataTable _VDS01_4;

		/// <summary>
		/// Three CCM units, each with four groups, feeding report rows with ID 13 to 15; their sums
		/// make the row with ID 16.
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

		/// <summary>
		/// All controls and the grid layout come from InitializeComponent. The date defaults are
		/// set later, in the Load handler.
		/// </summary>
		public reportAutoConduct() {
			InitializeComponent();
		}

		//Clean up any resources being used.
		protected override void Dispose( bool disposing ) {
			// Disposes the designer container only when called from Dispose() rather than from a
			// finalizer, then lets the base form release the rest.
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the controls and a two-tier header in the grid's column layout. Label-only
		/// columns (甲班, 乙班, 丙班, 丁班, 合计, 项目) sit in rows 0 to 1 and span the data columns below
		/// them. For example, group k's three columns 总炉数_k, 引流炉数_k and 自开率_k start at OriginX
		/// 4+3(k-1), so group 2 occupies 7 to 9 under 乙班. ID and 项目444 are hidden.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table1", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项目_1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项目_2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("甲班");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("乙班");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("丙班");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("丁班");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总炉数_1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("引流炉数_1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自开率_1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总炉数_2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("引流炉数_2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自开率_2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总炉数_3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("引流炉数_3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自开率_3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总炉数_4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("引流炉数_4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自开率_4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("合计");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("总炉数_5");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("引流炉数_5");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("自开率_5");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项目444");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("项目");
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.label2 = new System.Windows.Forms.Label();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.dataSet1 = new System.Data.DataSet();
			this.dataTable1 = new System.Data.DataTable();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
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
			this.dataColumn16 = new System.Data.DataColumn();
			this.dataColumn17 = new System.Data.DataColumn();
			this.dataColumn18 = new System.Data.DataColumn();
			this.dataColumn19 = new System.Data.DataColumn();
			this.dataColumn20 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.dataColumn21 = new System.Data.DataColumn();
			this.dataColumn22 = new System.Data.DataColumn();
			this.dataColumn23 = new System.Data.DataColumn();
			this.dataColumn24 = new System.Data.DataColumn();
			this.dataColumn25 = new System.Data.DataColumn();
			this.dataColumn1 = new System.Data.DataColumn();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGrid1
			// 
			this.ultraGrid1.DataSource = this.dataSet1;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
			ultraGridColumn1.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn1.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 18);
			ultraGridColumn1.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.None;
			ultraGridColumn2.RowLayoutColumnInfo.OriginX = 3;
			ultraGridColumn2.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 18);
			ultraGridColumn2.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
			ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn3.RowLayoutColumnInfo.OriginY = 1;
			ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(171, 0);
			ultraGridColumn3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn3.RowLayoutColumnInfo.SpanX = 3;
			ultraGridColumn3.RowLayoutColumnInfo.SpanY = 1;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
			ultraGridColumn4.RowLayoutColumnInfo.OriginX = 7;
			ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(171, 0);
			ultraGridColumn4.RowLayoutColumnInfo.SpanX = 3;
			ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
			ultraGridColumn5.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(171, 0);
			ultraGridColumn5.RowLayoutColumnInfo.SpanX = 3;
			ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
			ultraGridColumn6.RowLayoutColumnInfo.OriginX = 13;
			ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(171, 0);
			ultraGridColumn6.RowLayoutColumnInfo.SpanX = 3;
			ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn7.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 18);
			ultraGridColumn7.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn7.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn8.RowLayoutColumnInfo.OriginX = 5;
			ultraGridColumn8.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 18);
			ultraGridColumn8.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn8.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridColumn9.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn9.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 18);
			ultraGridColumn9.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn9.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn9.RowLayoutColumnInfo.SpanY = 1;
			ultraGridColumn10.Header.VisiblePosition = 9;
			ultraGridColumn10.RowLayoutColumnInfo.OriginX = 7;
			ultraGridColumn10.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 18);
			ultraGridColumn10.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn10.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn11.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn11.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 18);
			ultraGridColumn11.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn11.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn12.RowLayoutColumnInfo.OriginX = 9;
			ultraGridColumn12.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 18);
			ultraGridColumn12.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn12.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn13.Header.VisiblePosition = 12;
			ultraGridColumn13.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn13.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 18);
			ultraGridColumn13.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn13.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn14.RowLayoutColumnInfo.OriginX = 11;
			ultraGridColumn14.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 18);
			ultraGridColumn14.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn14.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn15.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn15.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 18);
			ultraGridColumn15.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn15.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn16.Header.VisiblePosition = 15;
			ultraGridColumn16.RowLayoutColumnInfo.OriginX = 13;
			ultraGridColumn16.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 18);
			ultraGridColumn16.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn16.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn17.Header.VisiblePosition = 16;
			ultraGridColumn17.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn17.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 18);
			ultraGridColumn17.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn17.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn18.Header.VisiblePosition = 17;
			ultraGridColumn18.RowLayoutColumnInfo.OriginX = 15;
			ultraGridColumn18.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 18);
			ultraGridColumn18.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn18.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn19.Header.VisiblePosition = 18;
			ultraGridColumn19.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
			ultraGridColumn19.RowLayoutColumnInfo.OriginX = 16;
			ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(171, 0);
			ultraGridColumn19.RowLayoutColumnInfo.SpanX = 4;
			ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn20.Header.VisiblePosition = 19;
			ultraGridColumn20.RowLayoutColumnInfo.OriginX = 16;
			ultraGridColumn20.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 18);
			ultraGridColumn20.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn20.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn21.Header.VisiblePosition = 20;
			ultraGridColumn21.RowLayoutColumnInfo.OriginX = 17;
			ultraGridColumn21.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 18);
			ultraGridColumn21.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn21.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn22.Header.VisiblePosition = 21;
			ultraGridColumn22.RowLayoutColumnInfo.OriginX = 19;
			ultraGridColumn22.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(57, 18);
			ultraGridColumn22.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn22.RowLayoutColumnInfo.SpanX = 1;
			ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn23.Header.VisiblePosition = 22;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn23.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn24.Header.VisiblePosition = 23;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn24.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 18);
			ultraGridColumn24.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 22);
			ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn24.RowLayoutColumnInfo.SpanY = 1;
			ultraGridColumn25.Header.VisiblePosition = 24;
			ultraGridColumn25.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
			ultraGridColumn25.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn25.RowLayoutColumnInfo.OriginY = 1;
			ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(315, 18);
			ultraGridColumn25.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 42);
			ultraGridColumn25.RowLayoutColumnInfo.SpanX = 4;
			ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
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
			this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGrid1.Location = new System.Drawing.Point(0, 52);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new System.Drawing.Size(932, 472);
			this.ultraGrid1.TabIndex = 8;
			// 
			// ultraDateTimeEditor2
			// 
			this.ultraDateTimeEditor2.FormatProvider = new System.Globalization.CultureInfo("en-US");
			this.ultraDateTimeEditor2.FormatString = "yyyy-MM-dd";
			this.ultraDateTimeEditor2.Location = new System.Drawing.Point(228, 16);
			this.ultraDateTimeEditor2.MaskInput = "yyyy-mm-dd";
			this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
			this.ultraDateTimeEditor2.Nullable = false;
			this.ultraDateTimeEditor2.Size = new System.Drawing.Size(95, 19);
			this.ultraDateTimeEditor2.TabIndex = 38;
			this.ultraDateTimeEditor2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// ultraDateTimeEditor1
			// 
			this.ultraDateTimeEditor1.FormatProvider = new System.Globalization.CultureInfo("en-US");
			this.ultraDateTimeEditor1.FormatString = "yyyy-MM-dd";
			this.ultraDateTimeEditor1.Location = new System.Drawing.Point(106, 16);
			this.ultraDateTimeEditor1.MaskInput = "yyyy-mm-dd";
			this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
			this.ultraDateTimeEditor1.Nullable = false;
			this.ultraDateTimeEditor1.Size = new System.Drawing.Size(95, 19);
			this.ultraDateTimeEditor1.TabIndex = 37;
			this.ultraDateTimeEditor1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(206, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(17, 12);
			this.label2.TabIndex = 35;
			this.label2.Text = "到";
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
			this.ultraGroupBox1.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(23, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(77, 12);
			this.label1.TabIndex = 36;
			this.label1.Text = "查询时间\u3000从";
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
				this.dataColumn3,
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
				this.dataColumn16,
				this.dataColumn17,
				this.dataColumn18,
				this.dataColumn19,
				this.dataColumn20,
				this.dataColumn4,
				this.dataColumn21,
				this.dataColumn22,
				this.dataColumn23,
				this.dataColumn24,
				this.dataColumn25,
				this.dataColumn1});
			this.dataTable1.TableName = "Table1";
			// 
			// dataColumns
			// 
			this.dataColumn2.Caption = "";
			this.dataColumn2.ColumnName = "项目_1";
			this.dataColumn3.Caption = "";
			this.dataColumn3.ColumnName = "项目_2";
			this.dataColumn5.Caption = "甲班";
			this.dataColumn5.ColumnName = "甲班";
			this.dataColumn6.ColumnName = "乙班";
			this.dataColumn7.ColumnName = "丙班";
			this.dataColumn8.ColumnName = "丁班";
			this.dataColumn9.Caption = "总炉数";
			this.dataColumn9.ColumnName = "总炉数_1";
			this.dataColumn10.Caption = "引流炉数";
			this.dataColumn10.ColumnName = "引流炉数_1";
			this.dataColumn11.Caption = "自开率";
			this.dataColumn11.ColumnName = "自开率_1";
			this.dataColumn12.Caption = "总炉数";
			this.dataColumn12.ColumnName = "总炉数_2";
			this.dataColumn13.Caption = "引流炉数";
			this.dataColumn13.ColumnName = "引流炉数_2";
			this.dataColumn14.Caption = "自开率";
			this.dataColumn14.ColumnName = "自开率_2";
			this.dataColumn15.Caption = "总炉数";
			this.dataColumn15.ColumnName = "总炉数_3";
			this.dataColumn16.Caption = "引流炉数";
			this.dataColumn16.ColumnName = "引流炉数_3";
			this.dataColumn17.Caption = "自开率";
			this.dataColumn17.ColumnName = "自开率_3";
			this.dataColumn18.Caption = "总炉数";
			this.dataColumn18.ColumnName = "总炉数_4";
			this.dataColumn19.Caption = "引流炉数";
			this.dataColumn19.ColumnName = "引流炉数_4";
			this.dataColumn20.Caption = "自开率";
			this.dataColumn20.ColumnName = "自开率_4";
			this.dataColumn4.ColumnName = "合计";
			this.dataColumn21.Caption = "总炉数";
			this.dataColumn21.ColumnName = "总炉数_5";
			this.dataColumn22.Caption = "引流炉数";
			this.dataColumn22.ColumnName = "引流炉数_5";
			this.dataColumn23.Caption = "自开率";
			this.dataColumn23.ColumnName = "自开率_5";
			this.dataColumn24.ColumnName = "ID";
			this.dataColumn25.ColumnName = "项目444";
			this.dataColumn1.ColumnName = "项目";
			// 
			// reportAutoConduct
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(932, 524);
			this.Controls.Add(this.ultraGrid1);
			this.Controls.Add(this.ultraGroupBox1);
			this.Name = "reportAutoConduct";
			this.Text = "自开率统计报表";
			this.Load += new System.EventHandler(this.reportAutoConduct_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region 窗体事件
		/// <summary>
		/// Runs once when the form loads. It styles the grid through the shared reportCommon helper
		/// and presets the range without running a query.
		/// </summary>
		private void reportAutoConduct_Load(object sender, System.EventArgs e) {
			reportCommon.SetGridFontData(ref ultraGrid1, Infragistics.Win.DefaultableBoolean.False);
			
			DateTime dt		= DateTime.Now;
			// The start defaults to the first day of the current month at midnight.
			DateTime dtBegin= new DateTime(dt.Year, dt.Month, 1);
			ultraDateTimeEditor1.DateTime	= dtBegin;
			// The end defaults to 23:59:59 today. Because the range check uses .Date, this still
			// counts as today.
			ultraDateTimeEditor2.DateTime	= DateTime.Today.AddDays(1).AddSeconds(-1);
		}
		#endregion

		#region 工具栏定义
		/// <summary>
		/// Entry point for the shared toolbar. Unknown keys are ignored.
		/// </summary>
		public override void ToolBar_Click(object sender, string ToolbarKey) {
			switch (ToolbarKey) {
				case "Query":
					proc_Query();
					break;
				// Exports whatever the grid currently shows, using the form title as the name. Any
				// exception is shown as a message instead of propagating to the toolbar.
				case "Export":
					try {
						//导出数据
						Globals.ulGridToExcel(ultraGrid1, this.Text);
					} catch (Exception ex) {
						MessageBox.Show(ex.Message);
					}
					break;
				case "Close":
					Close();
					break;
				default:
					break;
			}
		}
		#endregion

		#region 查询
		/// <summary>
		/// Orchestrates a full refresh. Each step reads the hashtables or slice fields written by
		/// the step before it, so the call order below must be kept. Any exception is only written
		/// to debug output, which can leave the grid showing the previous result.
		/// </summary>
		private void proc_Query() {
			try{
				// Lets pending UI messages be processed before the series of blocking server
				// calls, while bFirst is false.
				if (!bFirst) {
					Application.DoEvents();
				}

				// Compares calendar days only. A gap of 60 days passes and 61 is rejected; a
				// reversed range gives a negative gap, passes here and is caught by the next
				// check.
				if (ultraDateTimeEditor2.DateTime.Date.Subtract(ultraDateTimeEditor1.DateTime.Date).Days > 60) {
					MessageBox.Show("查询时间不可超过2个月。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				
				// Start must not be after end. Equal days are allowed, giving a one-day range.
				if( ultraDateTimeEditor1.DateTime.Date > ultraDateTimeEditor2.DateTime.Date ) {
					MessageBox.Show("查询开始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}				
				
				// strD is the end minus one day and strDEnd is the end, both as text with hours
				// and minutes. The database side compares to_char(OPTDATE) day text against them
				// as strings, so with the default end of 23:59 only a day text equal to the end
				// day falls between them. The earlier day text sorts before its own "day HH:mm"
				// bound.
				string strD			= ultraDateTimeEditor2.DateTime.AddDays(-1).ToString("yyyy-MM-dd HH:mm");
				string strDEnd		= ultraDateTimeEditor2.DateTime.ToString("yyyy-MM-dd HH:mm");
				string strCondi		= "to_char(OPTDATE, 'yyyy-MM-dd') between'" + strD + "' and '" + strDEnd + "'";

				// The full-range condition compares day text only, so both end days are included,
				// for example start day through end day inclusive.
				string strMonthCondi	= "to_char(OPTDATE, 'yyyy-MM-dd') between '" + ultraDateTimeEditor1.DateTime.ToString("yyyy-MM-dd") + "' and '" + 
					ultraDateTimeEditor2.DateTime.ToString("yyyy-MM-dd") + "'";

				// Empties the three heat hashtables so that heats from a previous query are not
				// counted again.
				proc_Reset();

				//BOF
				DataTable dtAll				= proc_GetHeatNo("STL_BOF_OPTINFO", strCondi, strMonthCondi);
				// Must run before proc_Distribute and before the next table's fetch, because the
				// hashtables accumulate heats across all six tables.
				proc_Collect(ref dtAll);
				// Slices dtAll by unit code and group code into the ref field. These eight calls
				// fill every BOF field.
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "1", ref _BOF01_1);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "2", ref _BOF01_2);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "3", ref _BOF01_3);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "4", ref _BOF01_4);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "02", "1", ref _BOF02_1);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "02", "2", ref _BOF02_2);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "02", "3", ref _BOF02_3);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "02", "4", ref _BOF02_4);

				//CAS
				dtAll						= proc_GetHeatNo("STL_CAS_OPTINFO", strCondi, strMonthCondi);
				proc_Collect(ref dtAll);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "1", ref _CAS01_1);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "2", ref _CAS01_2);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "3", ref _CAS01_3);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "4", ref _CAS01_4);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "02", "1", ref _CAS02_1);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "02", "2", ref _CAS02_2);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "02", "3", ref _CAS02_3);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "02", "4", ref _CAS02_4);

				//LF
				dtAll						= proc_GetHeatNo("STL_LFS_OPTINFO", strCondi, strMonthCondi);
				proc_Collect(ref dtAll);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "1", ref _LFS01_1);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "2", ref _LFS01_2);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "3", ref _LFS01_3);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "4", ref _LFS01_4);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "02", "1", ref _LFS02_1);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "02", "2", ref _LFS02_2);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "02", "3", ref _LFS02_3);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "02", "4", ref _LFS02_4);

				//RH
				dtAll						= proc_GetHeatNo("STL_RHS_OPTINFO", strCondi, strMonthCondi);
				proc_Collect(ref dtAll);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "1", ref _RHS01_1);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "2", ref _RHS01_2);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "3", ref _RHS01_3);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "4", ref _RHS01_4);

				//VD
				dtAll						= proc_GetHeatNo("STL_VDS_OPTINFO", strCondi, strMonthCondi);
				proc_Collect(ref dtAll);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "1", ref _VDS01_1);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "2", ref _VDS01_2);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "3", ref _VDS01_3);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "4", ref _VDS01_4);

				//CCM
				dtAll						= proc_GetHeatNo("STL_CCM_OPTINFO", strCondi, strMonthCondi);
				proc_Collect(ref dtAll);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "1", ref _CCM01_1);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "2", ref _CCM01_2);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "3", ref _CCM01_3);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "01", "4", ref _CCM01_4);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "02", "1", ref _CCM02_1);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "02", "2", ref _CCM02_2);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "02", "3", ref _CCM02_3);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "02", "4", ref _CCM02_4);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "03", "1", ref _CCM03_1);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "03", "2", ref _CCM03_2);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "03", "3", ref _CCM03_3);
				reportAcceptabilityofElement.proc_Distribute(ref dtAll, "03", "4", ref _CCM03_4);

				//获取不重复的字段
				string[] strHeatNo			= reportAcceptabilityofElement.proc_GeneralItemList(ref htAllHeatNo_Value);
				// Must run after every proc_Collect call, so that heats from all six tables are in
				// htAllHeatNo_Value.
				proc_GetCastInfoOfCCM(strHeatNo);

				// Copies the CCM flags into the hashtables; proc_Calc then counts against them, so
				// this call must come first.
				proc_SetValueToHeatNo();
				proc_Calc();

			} catch(Exception ex ) {
				// Any failure anywhere in the chain ends the query here with only a debug message
				// and no dialog for the user.
				System.Diagnostics.Debug.WriteLine(ex.Message);
			}
		}
		#endregion

		#region 自开率计算
		/// <summary>
		/// Adds one slice's counts into iCalc, which must have at least two slots. Slot [0] counts
		/// rows whose HEATNO is a key of htAllHeatNo_Valid, and slot [1] counts those whose flag is
		/// "0". For example, rows for heats with flags "0", "1" and "" give [0]=3 and [1]=1. A heat
		/// with several rows in the slice is counted once per row.
		/// </summary>
		private void proc_UnitCalc(ref DataTable table, ref int[] iCalc) {
			DataRow drRow;
			string strHeatNo;
			string strFlowFlag;
			string strCurr;
			try {
				// A null or empty slice leaves both counts at 0, which the report then shows for
				// that cell.
				if (table == null || table.Rows.Count == 0) {
					return;
				}
				strHeatNo					= "";
				strFlowFlag					= "";
				strCurr						= "";
				// strCurr reads BECURR on every row but nothing uses it, so a missing BECURR
				// column would throw here and end the loop early.
				for( int i = 0; i < table.Rows.Count; i++ ) {
					drRow					= table.Rows[i];
					strHeatNo				= Convert.ToString(drRow["HEATNO"]);
					strCurr					= Convert.ToString(drRow["BECURR"]);
					try {
						// Heats never registered by proc_Collect are skipped entirely and are not
						// added to either count.
						if (htAllHeatNo_Valid.Contains(strHeatNo)) {
							strFlowFlag		= Convert.ToString(htAllHeatNo_Valid[strHeatNo]);
							iCalc[0]++;
							// The flag is compared as exact text, so values such as " 0" or "00"
							// count only toward the total.
							if (strFlowFlag.Equals("0")) {
								iCalc[1]++;
							}
						}
					} catch (Exception ex) {
						// An error on one row skips only that row; the counts gathered so far are
						// kept.
						System.Diagnostics.Debug.WriteLine(ex.Message);
						continue;
					}
				}
			} catch (Exception ex) {
				System.Diagnostics.Debug.WriteLine(ex.Message);
			}
		}

		/// <summary>
		/// Turns the slice tables into report rows. It counts every slice, sums them into group and
		/// section totals, and builds one SQL statement whose literals carry all the numbers. It
		/// then runs that statement on the server and copies the returned rows into dataTable1.
		/// </summary>
		private void proc_Calc() {
			int[] iBOF01_1				= new int[2];
			int[] iBOF01_2				= new int[2];
			int[] iBOF01_3				= new int[2];
			int[] iBOF01_4				= new int[2];

			int[] iBOF02_1				= new int[2];
			int[] iBOF02_2				= new int[2];
			int[] iBOF02_3				= new int[2];
			int[] iBOF02_4				= new int[2];

			int[] iCAS01_1				= new int[2];
			int[] iCAS01_2				= new int[2];
			int[] iCAS01_3				= new int[2];
			int[] iCAS01_4				= new int[2];

			int[] iCAS02_1				= new int[2];
			int[] iCAS02_2				= new int[2];
			int[] iCAS02_3				= new int[2];
			int[] iCAS02_4				= new int[2];

			int[] iLFS01_1				= new int[2];
			int[] iLFS01_2				= new int[2];
			int[] iLFS01_3				= new int[2];
			int[] iLFS01_4				= new int[2];

			int[] iLFS02_1				= new int[2];
			int[] iLFS02_2				= new int[2];
			int[] iLFS02_3				= new int[2];
			int[] iLFS02_4				= new int[2];

			int[] iRHS01_1				= new int[2];
			int[] iRHS01_2				= new int[2];
			int[] iRHS01_3				= new int[2];
			int[] iRHS01_4				= new int[2];

			int[] iVDS01_1				= new int[2];
			int[] iVDS01_2				= new int[2];
			int[] iVDS01_3				= new int[2];
			int[] iVDS01_4				= new int[2];

			int[] iCCM01_1				= new int[2];
			int[] iCCM01_2				= new int[2];
			int[] iCCM01_3				= new int[2];
			int[] iCCM01_4				= new int[2];

			int[] iCCM02_1				= new int[2];
			int[] iCCM02_2				= new int[2];
			int[] iCCM02_3				= new int[2];
			int[] iCCM02_4				= new int[2];

			int[] iCCM03_1				= new int[2];
			int[] iCCM03_2				= new int[2];
			int[] iCCM03_3				= new int[2];
			int[] iCCM03_4				= new int[2];

			int iAll01_1;
			int iAll01_2;
			int iAll01_3;
			int iAll01_4;

			int iAll02_1;
			int iAll02_2;
			int iAll02_3;
			int iAll02_4;

			int iAll03_1;
			int iAll03_2;
			int iAll03_3;
			int iAll03_4;

			int iAll04_1;
			int iAll04_2;
			int iAll04_3;
			int iAll04_4;

			int iAll05_1;
			int iAll05_2;
			int iAll05_3;
			int iAll05_4;

			int iAll06_1;
			int iAll06_2;
			int iAll06_3;
			int iAll06_4;

			int iAll07_1;
			int iAll07_2;
			int iAll07_3;
			int iAll07_4;

			int iAll08_1;
			int iAll08_2;
			int iAll08_3;
			int iAll08_4;

			int iAll09_1;
			int iAll09_2;
			int iAll09_3;
			int iAll09_4;

			int iAll10_1;
			int iAll10_2;
			int iAll10_3;
			int iAll10_4;

			int iAll11_1;
			int iAll11_2;
			int iAll11_3;
			int iAll11_4;
			int iAll11_5;

			int iAll12_1;
			int iAll12_2;
			int iAll12_3;
			int iAll12_4;
			int iAll12_5;

			string strMsg;
			string strSQL;
			CoreClientParam pam;
			DataTable dt;
			DataSet ds;
			DataRow drAll;
			DataRow drNew;

			// Each int[2] starts at {0, 0}, so a slice that proc_UnitCalc skips contributes
			// nothing to the sums below.
			try {
				proc_UnitCalc(ref _BOF01_1, ref iBOF01_1);
				proc_UnitCalc(ref _BOF01_2, ref iBOF01_2);
				proc_UnitCalc(ref _BOF01_3, ref iBOF01_3);
				proc_UnitCalc(ref _BOF01_4, ref iBOF01_4);
				proc_UnitCalc(ref _BOF02_1, ref iBOF02_1);
				proc_UnitCalc(ref _BOF02_2, ref iBOF02_2);
				proc_UnitCalc(ref _BOF02_3, ref iBOF02_3);
				proc_UnitCalc(ref _BOF02_4, ref iBOF02_4);
				proc_UnitCalc(ref _CAS01_1, ref iCAS01_1);
				proc_UnitCalc(ref _CAS01_2, ref iCAS01_2);
				proc_UnitCalc(ref _CAS01_3, ref iCAS01_3);
				proc_UnitCalc(ref _CAS01_4, ref iCAS01_4);
				proc_UnitCalc(ref _CAS02_1, ref iCAS02_1);
				proc_UnitCalc(ref _CAS02_2, ref iCAS02_2);
				proc_UnitCalc(ref _CAS02_3, ref iCAS02_3);
				proc_UnitCalc(ref _CAS02_4, ref iCAS02_4);
				proc_UnitCalc(ref _LFS01_1, ref iLFS01_1);
				proc_UnitCalc(ref _LFS01_2, ref iLFS01_2);
				proc_UnitCalc(ref _LFS01_3, ref iLFS01_3);
				proc_UnitCalc(ref _LFS01_4, ref iLFS01_4);
				proc_UnitCalc(ref _LFS02_1, ref iLFS02_1);
				proc_UnitCalc(ref _LFS02_2, ref iLFS02_2);
				proc_UnitCalc(ref _LFS02_3, ref iLFS02_3);
				proc_UnitCalc(ref _LFS02_4, ref iLFS02_4);
				proc_UnitCalc(ref _RHS01_1, ref iRHS01_1);
				proc_UnitCalc(ref _RHS01_2, ref iRHS01_2);
				proc_UnitCalc(ref _RHS01_3, ref iRHS01_3);
				proc_UnitCalc(ref _RHS01_4, ref iRHS01_4);
				proc_UnitCalc(ref _VDS01_1, ref iVDS01_1);
				proc_UnitCalc(ref _VDS01_2, ref iVDS01_2);
				proc_UnitCalc(ref _VDS01_3, ref iVDS01_3);
				proc_UnitCalc(ref _VDS01_4, ref iVDS01_4);
				proc_UnitCalc(ref _CCM01_1, ref iCCM01_1);
				proc_UnitCalc(ref _CCM01_2, ref iCCM01_2);
				proc_UnitCalc(ref _CCM01_3, ref iCCM01_3);
				proc_UnitCalc(ref _CCM01_4, ref iCCM01_4);
				proc_UnitCalc(ref _CCM02_1, ref iCCM02_1);
				proc_UnitCalc(ref _CCM02_2, ref iCCM02_2);
				proc_UnitCalc(ref _CCM02_3, ref iCCM02_3);
				proc_UnitCalc(ref _CCM02_4, ref iCCM02_4);
				proc_UnitCalc(ref _CCM03_1, ref iCCM03_1);
				proc_UnitCalc(ref _CCM03_2, ref iCCM03_2);
				proc_UnitCalc(ref _CCM03_3, ref iCCM03_3);
				proc_UnitCalc(ref _CCM03_4, ref iCCM03_4);

				//转炉所有炉次
				iAll01_1					= iBOF01_1[0] + iBOF02_1[0];
				iAll01_2					= iBOF01_2[0] + iBOF02_2[0];
				iAll01_3					= iBOF01_3[0] + iBOF02_3[0];
				iAll01_4					= iBOF01_4[0] + iBOF02_4[0];

				// iAll02_k adds the [1] counts of both BOF units for group k, pairing with
				// iAll01_k's [0] totals for the BOF total row.
				iAll02_1					= iBOF01_1[1] + iBOF02_1[1];
				iAll02_2					= iBOF01_2[1] + iBOF02_2[1];
				iAll02_3					= iBOF01_3[1] + iBOF02_3[1];
				iAll02_4					= iBOF01_4[1] + iBOF02_4[1];

				//CAS-CC所有炉次
				iAll03_1					= iCAS01_1[0] + iCAS02_1[0];
				iAll03_2					= iCAS01_2[0] + iCAS02_2[0];
				iAll03_3					= iCAS01_3[0] + iCAS02_3[0];
				iAll03_4					= iCAS01_4[0] + iCAS02_4[0];

				iAll04_1					= iCAS01_1[1] + iCAS02_1[1];
				iAll04_2					= iCAS01_2[1] + iCAS02_2[1];
				iAll04_3					= iCAS01_3[1] + iCAS02_3[1];
				iAll04_4					= iCAS01_4[1] + iCAS02_4[1];

				//LF所有炉次
				iAll05_1					= iLFS01_1[0] + iLFS02_1[0];
				iAll05_2					= iLFS01_2[0] + iLFS02_2[0];
				iAll05_3					= iLFS01_3[0] + iLFS02_3[0];
				iAll05_4					= iLFS01_4[0] + iLFS02_4[0];

				iAll06_1					= iLFS01_1[1] + iLFS02_1[1];
				iAll06_2					= iLFS01_2[1] + iLFS02_2[1];
				iAll06_3					= iLFS01_3[1] + iLFS02_3[1];
				iAll06_4					= iLFS01_4[1] + iLFS02_4[1];

				//RH/VD所有炉次
				iAll07_1					= iRHS01_1[0] + iVDS01_1[0];
				iAll07_2					= iRHS01_2[0] + iVDS01_2[0];
				iAll07_3					= iRHS01_3[0] + iVDS01_3[0];
				iAll07_4					= iRHS01_4[0] + iVDS01_4[0];

				iAll08_1					= iRHS01_1[1] + iVDS01_1[1];
				iAll08_2					= iRHS01_2[1] + iVDS01_2[1];
				iAll08_3					= iRHS01_3[1] + iVDS01_3[1];
				iAll08_4					= iRHS01_4[1] + iVDS01_4[1];

				//连铸所有
				iAll09_1					= iCCM01_1[0] + iCCM02_1[0] + iCCM03_1[0];
				iAll09_2					= iCCM01_2[0] + iCCM02_2[0] + iCCM03_2[0];
				iAll09_3					= iCCM01_3[0] + iCCM02_3[0] + iCCM03_3[0];
				iAll09_4					= iCCM01_4[0] + iCCM02_4[0] + iCCM03_4[0];

				iAll10_1					= iCCM01_1[1] + iCCM02_1[1] + iCCM03_1[1];
				iAll10_2					= iCCM01_2[1] + iCCM02_2[1] + iCCM03_2[1];
				iAll10_3					= iCCM01_3[1] + iCCM02_3[1] + iCCM03_3[1];
				iAll10_4					= iCCM01_4[1] + iCCM02_4[1] + iCCM03_4[1];
				///////////////合计
				iAll11_1					= iAll01_1 + iAll01_2 + iAll01_3 + iAll01_4;
				// iAll11_s totals all four groups of section s's [0] counts, for the 总炉数_5 cell of
				// that section's total row. The iAll12_s values below do the same for the [1]
				// counts in 引流炉数_5.
				iAll11_2					= iAll03_1 + iAll03_2 + iAll03_3 + iAll03_4;
				iAll11_3					= iAll05_1 + iAll05_2 + iAll05_3 + iAll05_4;
				iAll11_4					= iAll07_1 + iAll07_2 + iAll07_3 + iAll07_4;
				iAll11_5					= iAll09_1 + iAll09_2 + iAll09_3 + iAll09_4;

				// For example, if iAll02_1..4 are 1, 0, 2 and 1, then iAll12_1 is 4.
				iAll12_1					= iAll02_1 + iAll02_2 + iAll02_3 + iAll02_4;
				iAll12_2					= iAll04_1 + iAll04_2 + iAll04_3 + iAll04_4;
				iAll12_3					= iAll06_1 + iAll06_2 + iAll06_3 + iAll06_4;
				iAll12_4					= iAll08_1 + iAll08_2 + iAll08_3 + iAll08_4;
				iAll12_5					= iAll10_1 + iAll10_2 + iAll10_3 + iAll10_4;

				// strMsg is set to "" here and takes the server's error after the query.
				strMsg = "";
				// Each of the 16 selects from dual yields one report row. Numbers are embedded as
				// quoted text, so every data column comes back as a string. The rate is
				// proc_PercentCalc(total, total minus [1] count): a total of 20 with a [1] count
				// of 3 calls proc_PercentCalc(20, 17). The _5 columns sum groups 1 to 4 for the
				// row. UNION would merge identical rows, but each select carries a distinct ID, so
				// all 16 survive, and "order by ID" restores the section order.
				strSQL = "select '转炉' 项目_1, '1#炉' 项目_2, 1 ID, '" + iBOF01_1[0].ToString() + "' 总炉数_1, '" + iBOF01_1[1].ToString() + "' 引流炉数_1, '" + reportAcceptabilityofElement.proc_PercentCalc(iBOF01_1[0], iBOF01_1[0] - iBOF01_1[1]) + "'自开率_1," +
					"'" + iBOF01_2[0].ToString() + "' 总炉数_2, '" + iBOF01_2[1].ToString() + "' 引流炉数_2, '" + reportAcceptabilityofElement.proc_PercentCalc(iBOF01_2[0], iBOF01_2[0] - iBOF01_2[1]) + "'自开率_2," +
					"'" + iBOF01_3[0].ToString() + "' 总炉数_3, '" + iBOF01_3[1].ToString() + "' 引流炉数_3, '" + reportAcceptabilityofElement.proc_PercentCalc(iBOF01_3[0], iBOF01_3[0] - iBOF01_3[1]) + "'自开率_3," +
					"'" + iBOF01_4[0].ToString() + "' 总炉数_4, '" + iBOF01_4[1].ToString() + "' 引流炉数_4, '" + reportAcceptabilityofElement.proc_PercentCalc(iBOF01_4[0], iBOF01_4[0] - iBOF01_4[1]) + "'自开率_4," +
					"'" + Convert.ToString(iBOF01_1[0] + iBOF01_2[0] + iBOF01_3[0] + iBOF01_4[0]) + "' 总炉数_5, '" + Convert.ToString(iBOF01_1[1] + iBOF01_2[1] + iBOF01_3[1] + iBOF01_4[1]) + "' 引流炉数_5, '" + 
					reportAcceptabilityofElement.proc_PercentCalc(iBOF01_1[0] + iBOF01_2[0] + iBOF01_3[0] + iBOF01_4[0], iBOF01_1[0] + iBOF01_2[0] + iBOF01_3[0] + iBOF01_4[0] - (iBOF01_1[1] + iBOF01_2[1] + iBOF01_3[1] + iBOF01_4[1])) + 
					"'自开率_5 " +
					"from dual union " +
					"select '' 项目_1, '2#炉' 项目_2, 2 ID, '" + iBOF02_1[0].ToString() + "' 总炉数_1, '" + iBOF02_1[1].ToString() + "' 引流炉数_1, '" + reportAcceptabilityofElement.proc_PercentCalc(iBOF02_1[0], iBOF02_1[0] - iBOF02_1[1]) + "'自开率_1," +
					"'" + iBOF02_2[0].ToString() + "' 总炉数_2, '" + iBOF02_2[1].ToString() + "' 引流炉数_2, '" + reportAcceptabilityofElement.proc_PercentCalc(iBOF02_2[0], iBOF02_2[0] - iBOF02_2[1]) + "'自开率_2," +
					"'" + iBOF02_3[0].ToString() + "' 总炉数_3, '" + iBOF02_3[1].ToString() + "' 引流炉数_3, '" + reportAcceptabilityofElement.proc_PercentCalc(iBOF02_3[0], iBOF02_3[0] - iBOF02_3[1]) + "'自开率_3," +
					"'" + iBOF02_4[0].ToString() + "' 总炉数_4, '" + iBOF02_4[1].ToString() + "' 引流炉数_4, '" + reportAcceptabilityofElement.proc_PercentCalc(iBOF02_4[0], iBOF02_4[0] - iBOF02_4[1]) + "'自开率_4," +
					"'" + Convert.ToString(iBOF02_1[0] + iBOF02_2[0] + iBOF02_3[0] + iBOF02_4[0]) + "' 总炉数_5, '" + Convert.ToString(iBOF02_1[1] + iBOF02_2[1] + iBOF02_3[1] + iBOF02_4[1]) + "' 引流炉数_5, '" + 
					reportAcceptabilityofElement.proc_PercentCalc(iBOF02_1[0] + iBOF02_2[0] + iBOF02_3[0] + iBOF02_4[0], iBOF02_1[0] + iBOF02_2[0] + iBOF02_3[0] + iBOF02_4[0] - (iBOF02_1[1] + iBOF02_2[1] + iBOF02_3[1] + iBOF02_4[1])) +
					"'自开率_5 " +
					"from dual union " +
					"select '' 项目_1, '合计' 项目_2, 3 ID, '" + iAll01_1.ToString() + "' 总炉数_1, '" + iAll02_1.ToString() + "' 引流炉数_1, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll01_1, iAll01_1 - iAll02_1) + "'自开率_1," +
					"'" + iAll01_2.ToString() + "' 总炉数_2, '" + iAll02_2.ToString() + "' 引流炉数_2, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll01_2, iAll01_2 - iAll02_2) + "'自开率_2," +
					"'" + iAll01_3.ToString() + "' 总炉数_3, '" + iAll02_3.ToString() + "' 引流炉数_3, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll01_3, iAll01_3 - iAll02_3) + "'自开率_3," +
					"'" + iAll01_4.ToString() + "' 总炉数_4, '" + iAll02_4.ToString() + "' 引流炉数_4, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll01_4, iAll01_4 - iAll02_4) + "'自开率_4," +
					"'" + Convert.ToString(iAll11_1) + "' 总炉数_5, '" + Convert.ToString(iAll12_1) + "' 引流炉数_5, '" + 
					reportAcceptabilityofElement.proc_PercentCalc(iAll11_1, iAll11_1 - iAll12_1) + "'自开率_5 " +
					"from dual union " +
					"select 'CAS-CC' 项目_1, '1#CAS' 项目_2, 4 ID, '" + iCAS01_1[0].ToString() + "' 总炉数_1, '" + iCAS01_1[1].ToString() + "' 引流炉数_1, '" + reportAcceptabilityofElement.proc_PercentCalc(iCAS01_1[0], iCAS01_1[0] - iCAS01_1[1]) + "'自开率_1," +
					"'" + iCAS01_2[0].ToString() + "' 总炉数_2, '" + iCAS01_2[1].ToString() + "' 引流炉数_2, '" + reportAcceptabilityofElement.proc_PercentCalc(iCAS01_2[0], iCAS01_2[0] - iCAS01_2[1]) + "'自开率_2," +
					"'" + iCAS01_3[0].ToString() + "' 总炉数_3, '" + iCAS01_3[1].ToString() + "' 引流炉数_3, '" + reportAcceptabilityofElement.proc_PercentCalc(iCAS01_3[0], iCAS01_3[0] - iCAS01_3[1]) + "'自开率_3," +
					"'" + iCAS01_4[0].ToString() + "' 总炉数_4, '" + iCAS01_4[1].ToString() + "' 引流炉数_4, '" + reportAcceptabilityofElement.proc_PercentCalc(iCAS01_4[0], iCAS01_4[0] - iCAS01_4[1]) + "'自开率_4," +
					"'" + Convert.ToString(iCAS01_1[0] + iCAS01_2[0] + iCAS01_3[0] + iCAS01_4[0]) + "' 总炉数_5, '" + Convert.ToString(iCAS01_1[1] + iCAS01_2[1] + iCAS01_3[1] + iCAS01_4[1]) + "' 引流炉数_5, '" + 
					reportAcceptabilityofElement.proc_PercentCalc(iCAS01_1[0] + iCAS01_2[0] + iCAS01_3[0] + iCAS01_4[0], iCAS01_1[0] + iCAS01_2[0] + iCAS01_3[0] + iCAS01_4[0] - (iCAS01_1[1] + iCAS01_2[1] + iCAS01_3[1] + iCAS01_4[1])) +
					"'自开率_5 " +
					"from dual union " +
					"select '' 项目_1, '2#CAS' 项目_2, 5 ID, '" + iCAS02_1[0].ToString() + "' 总炉数_1, '" + iCAS02_1[1].ToString() + "' 引流炉数_1, '" + reportAcceptabilityofElement.proc_PercentCalc(iCAS02_1[0], iCAS02_1[0] - iCAS02_1[1]) + "'自开率_1," +
					"'" + iCAS02_2[0].ToString() + "' 总炉数_2, '" + iCAS02_2[1].ToString() + "' 引流炉数_2, '" + reportAcceptabilityofElement.proc_PercentCalc(iCAS02_2[0], iCAS02_2[0] - iCAS02_2[1]) + "'自开率_2," +
					"'" + iCAS02_3[0].ToString() + "' 总炉数_3, '" + iCAS02_3[1].ToString() + "' 引流炉数_3, '" + reportAcceptabilityofElement.proc_PercentCalc(iCAS02_3[0], iCAS02_3[0] - iCAS02_3[1]) + "'自开率_3," +
					"'" + iCAS02_4[0].ToString() + "' 总炉数_4, '" + iCAS02_4[1].ToString() + "' 引流炉数_4, '" + reportAcceptabilityofElement.proc_PercentCalc(iCAS02_4[0], iCAS02_4[0] - iCAS02_4[1]) + "'自开率_4," +
					"'" + Convert.ToString(iCAS02_1[0] + iCAS02_2[0] + iCAS02_3[0] + iCAS02_4[0]) + "' 总炉数_5, '" + Convert.ToString(iCAS02_1[1] + iCAS02_2[1] + iCAS02_3[1] + iCAS02_4[1]) + "' 引流炉数_5, '" + 
					reportAcceptabilityofElement.proc_PercentCalc(iCAS02_1[0] + iCAS02_2[0] + iCAS02_3[0] + iCAS02_4[0], iCAS02_1[0] + iCAS02_2[0] + iCAS02_3[0] + iCAS02_4[0] - (iCAS02_1[1] + iCAS02_2[1] + iCAS02_3[1] + iCAS02_4[1])) +
					"'自开率_5 " +
					"from dual union " +
					"select '' 项目_1, '合计' 项目_2, 6 ID, '" + iAll03_1.ToString() + "' 总炉数_1, '" + iAll04_1.ToString() + "' 引流炉数_1, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll03_1, iAll03_1 - iAll04_1) + "'自开率_1," +
					"'" + iAll03_2.ToString() + "' 总炉数_2, '" + iAll04_2.ToString() + "' 引流炉数_2, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll03_2, iAll03_2 - iAll04_2) + "'自开率_2," +
					"'" + iAll03_3.ToString() + "' 总炉数_3, '" + iAll04_3.ToString() + "' 引流炉数_3, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll03_3, iAll03_3 - iAll04_3) + "'自开率_3," +
					"'" + iAll03_4.ToString() + "' 总炉数_4, '" + iAll04_4.ToString() + "' 引流炉数_4, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll03_4, iAll03_4 - iAll04_4) + "'自开率_4," +
					"'" + Convert.ToString(iAll11_2) + "' 总炉数_5, '" + Convert.ToString(iAll12_2) + "' 引流炉数_5, '" + 
					reportAcceptabilityofElement.proc_PercentCalc(iAll11_2, iAll11_2 - iAll12_2) + "'自开率_5 " +
					"from dual union " +
					"select 'LF-CC' 项目_1, '1#LF' 项目_2, 7 ID, '" + iLFS01_1[0].ToString() + "' 总炉数_1, '" + iLFS01_1[1].ToString() + "' 引流炉数_1, '" + reportAcceptabilityofElement.proc_PercentCalc(iLFS01_1[0], iLFS01_1[0] - iLFS01_1[1]) + "'自开率_1," +
					"'" + iLFS01_2[0].ToString() + "' 总炉数_2, '" + iLFS01_2[1].ToString() + "' 引流炉数_2, '" + reportAcceptabilityofElement.proc_PercentCalc(iLFS01_2[0], iLFS01_2[0] - iLFS01_2[1]) + "'自开率_2," +
					"'" + iLFS01_3[0].ToString() + "' 总炉数_3, '" + iLFS01_3[1].ToString() + "' 引流炉数_3, '" + reportAcceptabilityofElement.proc_PercentCalc(iLFS01_3[0], iLFS01_3[0] - iLFS01_3[1]) + "'自开率_3," +
					"'" + iLFS01_4[0].ToString() + "' 总炉数_4, '" + iLFS01_4[1].ToString() + "' 引流炉数_4, '" + reportAcceptabilityofElement.proc_PercentCalc(iLFS01_4[0], iLFS01_4[0] - iLFS01_4[1]) + "'自开率_4," +
					"'" + Convert.ToString(iLFS01_1[0] + iLFS01_2[0] + iLFS01_3[0] + iLFS01_4[0]) + "' 总炉数_5, '" + Convert.ToString(iLFS01_1[1] + iLFS01_2[1] + iLFS01_3[1] + iLFS01_4[1]) + "' 引流炉数_5, '" + 
					reportAcceptabilityofElement.proc_PercentCalc(iLFS01_1[0] + iLFS01_2[0] + iLFS01_3[0] + iLFS01_4[0], iLFS01_1[0] + iLFS01_2[0] + iLFS01_3[0] + iLFS01_4[0] - (iLFS01_1[1] + iLFS01_2[1] + iLFS01_3[1] + iLFS01_4[1])) +
					"'自开率_5 " +
					"from dual union " +
					"select '' 项目_1, '2#LF' 项目_2, 8 ID, '" + iLFS02_1[0].ToString() + "' 总炉数_1, '" + iLFS02_1[1].ToString() + "' 引流炉数_1, '" + reportAcceptabilityofElement.proc_PercentCalc(iLFS02_1[0], iLFS02_1[0] - iLFS02_1[1]) + "'自开率_1," +
					"'" + iLFS02_2[0].ToString() + "' 总炉数_2, '" + iLFS02_2[1].ToString() + "' 引流炉数_2, '" + reportAcceptabilityofElement.proc_PercentCalc(iLFS02_2[0], iLFS02_2[0] - iLFS02_2[1]) + "'自开率_2," +
					"'" + iLFS02_3[0].ToString() + "' 总炉数_3, '" + iLFS02_3[1].ToString() + "' 引流炉数_3, '" + reportAcceptabilityofElement.proc_PercentCalc(iLFS02_3[0], iLFS02_3[0] - iLFS02_3[1]) + "'自开率_3," +
					"'" + iLFS02_4[0].ToString() + "' 总炉数_4, '" + iLFS02_4[1].ToString() + "' 引流炉数_4, '" + reportAcceptabilityofElement.proc_PercentCalc(iLFS02_4[0], iLFS02_4[0] - iLFS02_4[1]) + "'自开率_4," +
					"'" + Convert.ToString(iLFS02_1[0] + iLFS02_2[0] + iLFS02_3[0] + iLFS02_4[0]) + "' 总炉数_5, '" + Convert.ToString(iLFS02_1[1] + iLFS02_2[1] + iLFS02_3[1] + iLFS02_4[1]) + "' 引流炉数_5, '" + 
					reportAcceptabilityofElement.proc_PercentCalc(iLFS02_1[0] + iLFS02_2[0] + iLFS02_3[0] + iLFS02_4[0], iLFS02_1[0] + iLFS02_2[0] + iLFS02_3[0] + iLFS02_4[0] - (iLFS02_1[1] + iLFS02_2[1] + iLFS02_3[1] + iLFS02_4[1])) +
					"'自开率_5 " +
					"from dual union " +
					"select '' 项目_1, '合计' 项目_2, 9 ID, '" + iAll05_1.ToString() + "' 总炉数_1, '" + iAll06_1.ToString() + "' 引流炉数_1, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll05_1, iAll05_1 - iAll06_1) + "'自开率_1," +
					"'" + iAll05_2.ToString() + "' 总炉数_2, '" + iAll06_2.ToString() + "' 引流炉数_2, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll05_2, iAll05_2 - iAll06_2) + "'自开率_2," +
					"'" + iAll05_3.ToString() + "' 总炉数_3, '" + iAll06_3.ToString() + "' 引流炉数_3, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll05_3, iAll05_3 - iAll06_3) + "'自开率_3," +
					"'" + iAll05_4.ToString() + "' 总炉数_4, '" + iAll06_4.ToString() + "' 引流炉数_4, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll05_4, iAll05_4 - iAll06_4) + "'自开率_4," +
					"'" + Convert.ToString(iAll11_3) + "' 总炉数_5, '" + Convert.ToString(iAll12_3) + "' 引流炉数_5, '" + 
					reportAcceptabilityofElement.proc_PercentCalc(iAll11_3, iAll11_3 - iAll12_3) + "'自开率_5 " +
					"from dual union " +
					"select 'RH/VD-CC' 项目_1, 'RH' 项目_2, 10 ID, '" + iRHS01_1[0].ToString() + "' 总炉数_1, '" + iRHS01_1[1].ToString() + "' 引流炉数_1, '" + reportAcceptabilityofElement.proc_PercentCalc(iRHS01_1[0], iRHS01_1[0] - iRHS01_1[1]) + "'自开率_1," +
					"'" + iRHS01_2[0].ToString() + "' 总炉数_2, '" + iRHS01_2[1].ToString() + "' 引流炉数_2, '" + reportAcceptabilityofElement.proc_PercentCalc(iRHS01_2[0], iRHS01_2[0] - iRHS01_2[1]) + "'自开率_2," +
					"'" + iRHS01_3[0].ToString() + "' 总炉数_3, '" + iRHS01_3[1].ToString() + "' 引流炉数_3, '" + reportAcceptabilityofElement.proc_PercentCalc(iRHS01_3[0], iRHS01_3[0] - iRHS01_3[1]) + "'自开率_3," +
					"'" + iRHS01_4[0].ToString() + "' 总炉数_4, '" + iRHS01_4[1].ToString() + "' 引流炉数_4, '" + reportAcceptabilityofElement.proc_PercentCalc(iRHS01_4[0], iRHS01_4[0] - iRHS01_4[1]) + "'自开率_4," +
					"'" + Convert.ToString(iRHS01_1[0] + iRHS01_2[0] + iRHS01_3[0] + iRHS01_4[0]) + "' 总炉数_5, '" + Convert.ToString(iRHS01_1[1] + iRHS01_2[1] + iRHS01_3[1] + iRHS01_4[1]) + "' 引流炉数_5, '" + 
					reportAcceptabilityofElement.proc_PercentCalc(iRHS01_1[0] + iRHS01_2[0] + iRHS01_3[0] + iRHS01_4[0], iRHS01_1[0] + iRHS01_2[0] + iRHS01_3[0] + iRHS01_4[0] - (iRHS01_1[1] + iRHS01_2[1] + iRHS01_3[1] + iRHS01_4[1])) +
					"'自开率_5 " +
					"from dual union " +
					"select '' 项目_1, 'VD' 项目_2, 11 ID, '" + iVDS01_1[0].ToString() + "' 总炉数_1, '" + iVDS01_1[1].ToString() + "' 引流炉数_1, '" + reportAcceptabilityofElement.proc_PercentCalc(iVDS01_1[0], iVDS01_1[0] - iVDS01_1[1]) + "'自开率_1," +
					"'" + iVDS01_2[0].ToString() + "' 总炉数_2, '" + iVDS01_2[1].ToString() + "' 引流炉数_2, '" + reportAcceptabilityofElement.proc_PercentCalc(iVDS01_2[0], iVDS01_2[0] - iVDS01_2[1]) + "'自开率_2," +
					"'" + iVDS01_3[0].ToString() + "' 总炉数_3, '" + iVDS01_3[1].ToString() + "' 引流炉数_3, '" + reportAcceptabilityofElement.proc_PercentCalc(iVDS01_3[0], iVDS01_3[0] - iVDS01_3[1]) + "'自开率_3," +
					"'" + iVDS01_4[0].ToString() + "' 总炉数_4, '" + iVDS01_4[1].ToString() + "' 引流炉数_4, '" + reportAcceptabilityofElement.proc_PercentCalc(iVDS01_4[0], iVDS01_4[0] - iVDS01_4[1]) + "'自开率_4," +
					"'" + Convert.ToString(iVDS01_1[0] + iVDS01_2[0] + iVDS01_3[0] + iVDS01_4[0]) + "' 总炉数_5, '" + Convert.ToString(iVDS01_1[1] + iVDS01_2[1] + iVDS01_3[1] + iVDS01_4[1]) + "' 引流炉数_5, '" + 
					reportAcceptabilityofElement.proc_PercentCalc(iVDS01_1[0] + iVDS01_2[0] + iVDS01_3[0] + iVDS01_4[0], iVDS01_1[0] + iVDS01_2[0] + iVDS01_3[0] + iVDS01_4[0] - (iVDS01_1[1] + iVDS01_2[1] + iVDS01_3[1] + iVDS01_4[1])) +
					"'自开率_5 " +
					"from dual union " +
					"select '' 项目_1, '合计' 项目_2, 12 ID, '" + iAll07_1.ToString() + "' 总炉数_1, '" + iAll08_1.ToString() + "' 引流炉数_1, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll07_1, iAll07_1 - iAll08_1) + "'自开率_1," +
					"'" + iAll07_2.ToString() + "' 总炉数_2, '" + iAll08_2.ToString() + "' 引流炉数_2, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll07_2, iAll07_2 - iAll08_2) + "'自开率_2," +
					"'" + iAll07_3.ToString() + "' 总炉数_3, '" + iAll08_3.ToString() + "' 引流炉数_3, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll07_3, iAll07_3 - iAll08_3) + "'自开率_3," +
					"'" + iAll07_4.ToString() + "' 总炉数_4, '" + iAll08_4.ToString() + "' 引流炉数_4, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll07_4, iAll07_4 - iAll08_4) + "'自开率_4," +
					"'" + Convert.ToString(iAll11_4) + "' 总炉数_5, '" + Convert.ToString(iAll12_4) + "' 引流炉数_5, '" + 
					reportAcceptabilityofElement.proc_PercentCalc(iAll11_4, iAll11_4 - iAll12_4) + "'自开率_5 " +
					"from dual union " +
					"select '连铸' 项目_1, '1#机' 项目_2, 13 ID, '" + iCCM01_1[0].ToString() + "' 总炉数_1, '" + iCCM01_1[1].ToString() + "' 引流炉数_1, '" + reportAcceptabilityofElement.proc_PercentCalc(iCCM01_1[0], iCCM01_1[0] - iCCM01_1[1]) + "'自开率_1," +
					"'" + iCCM01_2[0].ToString() + "' 总炉数_2, '" + iCCM01_2[1].ToString() + "' 引流炉数_2, '" + reportAcceptabilityofElement.proc_PercentCalc(iCCM01_2[0], iCCM01_2[0] - iCCM01_2[1]) + "'自开率_2," +
					"'" + iCCM01_3[0].ToString() + "' 总炉数_3, '" + iCCM01_3[1].ToString() + "' 引流炉数_3, '" + reportAcceptabilityofElement.proc_PercentCalc(iCCM01_3[0], iCCM01_3[0] - iCCM01_3[1]) + "'自开率_3," +
					"'" + iCCM01_4[0].ToString() + "' 总炉数_4, '" + iCCM01_4[1].ToString() + "' 引流炉数_4, '" + reportAcceptabilityofElement.proc_PercentCalc(iCCM01_4[0], iCCM01_4[0] - iCCM01_4[1]) + "'自开率_4," +
					"'" + Convert.ToString(iCCM01_1[0] + iCCM01_2[0] + iCCM01_3[0] + iCCM01_4[0]) + "' 总炉数_5, '" + Convert.ToString(iCCM01_1[1] + iCCM01_2[1] + iCCM01_3[1] + iCCM01_4[1]) + "' 引流炉数_5, '" + 
					reportAcceptabilityofElement.proc_PercentCalc(iCCM01_1[0] + iCCM01_2[0] + iCCM01_3[0] + iCCM01_4[0], iCCM01_1[0] + iCCM01_2[0] + iCCM01_3[0] + iCCM01_4[0] - (iCCM01_1[1] + iCCM01_2[1] + iCCM01_3[1] + iCCM01_4[1])) +
					"'自开率_5 " +
					"from dual union " +
					"select '' 项目_1, '2#机' 项目_2, 14 ID, '" + iCCM02_1[0].ToString() + "' 总炉数_1, '" + iCCM02_1[1].ToString() + "' 引流炉数_1, '" + reportAcceptabilityofElement.proc_PercentCalc(iCCM02_1[0], iCCM02_1[0] - iCCM02_1[1]) + "'自开率_1," +
					"'" + iCCM02_2[0].ToString() + "' 总炉数_2, '" + iCCM02_2[1].ToString() + "' 引流炉数_2, '" + reportAcceptabilityofElement.proc_PercentCalc(iCCM02_2[0], iCCM02_2[0] - iCCM02_2[1]) + "'自开率_2," +
					"'" + iCCM02_3[0].ToString() + "' 总炉数_3, '" + iCCM02_3[1].ToString() + "' 引流炉数_3, '" + reportAcceptabilityofElement.proc_PercentCalc(iCCM02_3[0], iCCM02_3[0] - iCCM02_3[1]) + "'自开率_3," +
					"'" + iCCM02_4[0].ToString() + "' 总炉数_4, '" + iCCM02_4[1].ToString() + "' 引流炉数_4, '" + reportAcceptabilityofElement.proc_PercentCalc(iCCM02_4[0], iCCM02_4[0] - iCCM02_4[1]) + "'自开率_4," +
					"'" + Convert.ToString(iCCM02_1[0] + iCCM02_2[0] + iCCM02_3[0] + iCCM02_4[0]) + "' 总炉数_5, '" + Convert.ToString(iCCM02_1[1] + iCCM02_2[1] + iCCM02_3[1] + iCCM02_4[1]) + "' 引流炉数_5, '" + 
					reportAcceptabilityofElement.proc_PercentCalc(iCCM02_1[0] + iCCM02_2[0] + iCCM02_3[0] + iCCM02_4[0], iCCM02_1[0] + iCCM02_2[0] + iCCM02_3[0] + iCCM02_4[0] - (iCCM02_1[1] + iCCM02_2[1] + iCCM02_3[1] + iCCM02_4[1])) +
					"'自开率_5 " +
					"from dual union " +
					"select '' 项目_1, '3#机' 项目_2, 15 ID, '" + iCCM03_1[0].ToString() + "' 总炉数_1, '" + iCCM03_1[1].ToString() + "' 引流炉数_1, '" + reportAcceptabilityofElement.proc_PercentCalc(iCCM03_1[0], iCCM03_1[0] - iCCM03_1[1]) + "'自开率_1," +
					"'" + iCCM03_2[0].ToString() + "' 总炉数_2, '" + iCCM03_2[1].ToString() + "' 引流炉数_2, '" + reportAcceptabilityofElement.proc_PercentCalc(iCCM03_2[0], iCCM03_2[0] - iCCM03_2[1]) + "'自开率_2," +
					"'" + iCCM03_3[0].ToString() + "' 总炉数_3, '" + iCCM03_3[1].ToString() + "' 引流炉数_3, '" + reportAcceptabilityofElement.proc_PercentCalc(iCCM03_3[0], iCCM03_3[0] - iCCM03_3[1]) + "'自开率_3," +
					"'" + iCCM03_4[0].ToString() + "' 总炉数_4, '" + iCCM03_4[1].ToString() + "' 引流炉数_4, '" + reportAcceptabilityofElement.proc_PercentCalc(iCCM03_4[0], iCCM03_4[0] - iCCM03_4[1]) + "'自开率_4," +
					"'" + Convert.ToString(iCCM03_1[0] + iCCM03_2[0] + iCCM03_3[0] + iCCM03_4[0]) + "' 总炉数_5, '" + Convert.ToString(iCCM03_1[1] + iCCM03_2[1] + iCCM03_3[1] + iCCM03_4[1]) + "' 引流炉数_5, '" + 
					reportAcceptabilityofElement.proc_PercentCalc(iCCM03_1[0] + iCCM03_2[0] + iCCM03_3[0] + iCCM03_4[0], iCCM03_1[0] + iCCM03_2[0] + iCCM03_3[0] + iCCM03_4[0] - (iCCM03_1[1] + iCCM03_2[1] + iCCM03_3[1] + iCCM03_4[1])) +
					"'自开率_5 " +
					"from dual union " +
					"select '' 项目_1, '合计' 项目_2, 16 ID, '" + iAll09_1.ToString() + "' 总炉数_1, '" + iAll10_1.ToString() + "' 引流炉数_1, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll09_1, iAll09_1 - iAll10_1) + "'自开率_1," +
					"'" + iAll09_2.ToString() + "' 总炉数_2, '" + iAll10_2.ToString() + "' 引流炉数_2, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll09_2, iAll09_2 - iAll10_2) + "'自开率_2," +
					"'" + iAll09_3.ToString() + "' 总炉数_3, '" + iAll10_3.ToString() + "' 引流炉数_3, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll09_3, iAll09_3 - iAll10_3) + "'自开率_3," +
					"'" + iAll09_4.ToString() + "' 总炉数_4, '" + iAll10_4.ToString() + "' 引流炉数_4, '" + reportAcceptabilityofElement.proc_PercentCalc(iAll09_4, iAll09_4 - iAll10_4) + "'自开率_4," +
					"'" + Convert.ToString(iAll11_5) + "' 总炉数_5, '" + Convert.ToString(iAll12_5) + "' 引流炉数_5, '" + 
					reportAcceptabilityofElement.proc_PercentCalc(iAll11_5, iAll11_5 - iAll12_5) +
					"'自开率_5 " +
					"from dual " +
					"order by ID ";

				// Sends the finished SQL to the server query method. The result is written into dt
				// through SourceDataTable, and any error text is returned in ReturnInfo.
				pam						= new CoreClientParam();
				pam.ServerName			= "Core.IxvoZa.Server.DEV.Methods.DEVPublicMethods";
				pam.MethodName			= "QueryMethods";
				pam.ServerParams		= new object[]{ strSQL };
				dt						= new DataTable();
				pam.SourceDataTable		= dt;
				this.ExecuteQueryToDataTable(pam, CoreInvokeType.Business);
				// An empty ReturnInfo is treated as success.
				strMsg					= pam.ReturnInfo;
				ds						= new DataSet();
				// Wrapping dt in a DataSet only lets the copy loop address it as Tables[0].
				ds.Tables.Add(dt);
				// ds is always a fresh DataSet with one table at this point, so this branch
				// depends only on strMsg, the server's error.
				if (strMsg != "" || ds == null || ds.Tables.Count <= 0) {
					// On failure the grid keeps its previous rows, because dataTable1 is cleared
					// only after this check.
					MessageBox.Show("数据查询失败！\r\n" + strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				// Clears the existing rows rather than rebinding, so the designer's column layout
				// stays attached to the grid.
				this.dataTable1.Rows.Clear();
				// Copies each returned row by column name. Columns the SQL does not return, such
				// as 甲班, 合计 and 项目, keep their null defaults.
				for (int i		= 0; i < ds.Tables[0].Rows.Count; i++) {
					drAll		= ds.Tables[0].Rows[i];
					drNew		= dataTable1.NewRow();
					try {
						foreach (DataColumn dcCol in ds.Tables[0].Columns) {
							try {
								// Returned columns with no matching name in dataTable1 are
								// skipped, and a value that fails to convert skips only that one
								// cell.
								if (dataTable1.Columns.Contains(dcCol.ColumnName))
									drNew[dcCol.ColumnName]	= drAll[dcCol.ColumnName];
							} catch (Exception ex) {
								System.Diagnostics.Debug.WriteLine(ex.Message);
							}
						}
						// A row is added even if some of its cells failed to copy.
						dataTable1.Rows.Add(drNew);
					} catch (Exception ex) {
						System.Diagnostics.Debug.WriteLine(ex.Message);
					}
				}

				// Pushes any pending grid edits back to the bound table after the refresh.
				ultraGrid1.UpdateData();
			} catch (Exception ex) {
				System.Diagnostics.Debug.WriteLine(ex.Message);
			}
		}
		#endregion

		#region 查询分片
		/// <summary>
		/// 获取全部Heatno
		/// </summary>
		/// <param name="strD"></param>
		/// <param name="strMonth"></param>
		/// <returns></returns>
		private DataTable proc_GetHeatNo(string strTableName, string strD, string strMonth) {
			// Returns the rows of one process table from the named server query
			// "reportAll_Flow.Query", or null on a server error, no rows, or an exception. strD
			// and strMonth are the single-day and full-range conditions built in proc_Query,
			// passed through unchanged.
			string strMsg;
			string strSQL;
			ArrayList alMethodName;
			ArrayList alParams;
			CoreClientParam pam;
			DataTable dt;
			try {
				strMsg					= "";
				strSQL					= "";
				// Only the BOF table supplies a formatted TAPPINGENDTIME as the extra column
				// expression; every other table passes the literal '' in that position.
				string strCol			= strTableName.Equals("STL_BOF_OPTINFO") ? "to_char(TAPPINGENDTIME, 'yyyy-MM-dd HH24:mi:ss')" : "''";
				alMethodName			= new ArrayList();
				alParams				= new ArrayList();

				// The server runs this named query with alParams as its arguments, so the six
				// parameters below must keep this order: column expression, day condition, then
				// table name and range condition twice.
				alMethodName.Add("reportAll_Flow.Query");

				alParams.Add(strCol);
				alParams.Add(strD);

				alParams.Add(strTableName);
				alParams.Add(strMonth);

				alParams.Add(strTableName);
				alParams.Add(strMonth);


				pam						= new CoreClientParam();
				dt						= new DataTable();
				// The generic query service receives the list of named queries and the parameter
				// list as its two arguments.
				pam.ServerName			= "Core.IxvoZa.Server.Common.ComDBQuery";//服务名
				pam.MethodName			= "doQuery";							//方法名
				pam.ServerParams		= new object[] {alMethodName, alParams};
				pam.SourceDataTable		= dt;
				this.ExecuteQueryToDataTable(pam, CoreInvokeType.Business);
				strMsg					= pam.ReturnInfo;

				// An empty result is reported as null, the same as an error, so callers cannot
				// tell the two apart.
				if (strMsg == "" && dt != null && dt.Rows.Count > 0) {
					return					dt;
				} else {
					return					null;
				}
			} catch (Exception ex) {
				System.Diagnostics.Debug.WriteLine(ex.Message);
			}
			// Reached only after an exception, which is logged to debug output.
			return						null;
		}
		/// <summary>
		/// 查询连铸机对应的炉次列表
		/// </summary>
		/// <param name="strHeatNo"></param>
		private void proc_GetCastInfoOfCCM(string[] strHeatNo) {
			try {
				string strMsg						= "";
				string strCondi						= "";
				// Joins each heat-list string into "(HEATNO in (a) or HEATNO in (b) ...)". With no
				// strings the condition becomes "()", and a null array throws and is logged.
				for( int i = 0; i < strHeatNo.Length; i++ ) {
					strCondi						+= i == 0 ? "HEATNO in (" + strHeatNo[i] + ")" : " or HEATNO in (" + strHeatNo[i] + ")";
				}
				// The outer parentheses keep the OR chain grouped when the server query combines
				// this condition with other terms.
				strCondi							= "(" + strCondi + ")";
				ArrayList alMethodName				= new ArrayList();
				ArrayList alParams					= new ArrayList();
				alMethodName.Add("reportCCM_Flag.Query");
				// The same condition is passed twice because "reportCCM_Flag.Query" takes it at
				// two parameter positions.
				alParams.Add(strCondi);
				alParams.Add(strCondi);

				CoreClientParam pam					= new CoreClientParam();
				DataTable dt						= new DataTable();
				pam.ServerName						= "Core.IxvoZa.Server.Common.ComDBQuery";//服务名
				pam.MethodName						= "doQuery";							//方法名
				pam.ServerParams					= new object[] {alMethodName, alParams};
				pam.SourceDataTable					= dt;
				this.ExecuteQueryToDataTable(pam, CoreInvokeType.Business);
				strMsg								= pam.ReturnInfo;

				// On an error or an empty result _CastInfoCCM keeps whatever it held before,
				// including rows from an earlier query.
				if (strMsg == "" && dt != null && dt.Rows.Count > 0) {
					_CastInfoCCM					= dt;
				}
			} catch (Exception ex) {
				System.Diagnostics.Debug.WriteLine(ex.Message);
			}
		}
		#endregion


		#region 设置数据
		/// <summary>
		/// 将连铸机对应的炉次信息，赋值到汇总炉次用的HashTable里面
		/// </summary>
		private void proc_SetValueToHeatNo() {
			DataRow drRow;
			string strHeatNo;
			string strFlowFlag;
			try {
				// Nothing is updated unless both hashtables and the cast-info table have content,
				// so an empty query leaves every flag at "".
				if (htAllHeatNo_Value == null || htAllHeatNo_Value.Count == 0 || 
					htAllHeatNo_Valid == null || htAllHeatNo_Valid.Count == 0 ||
					_CastInfoCCM == null || _CastInfoCCM.Rows.Count == 0) {
					return;
				}
				strHeatNo						= "";
				strFlowFlag						= "";
				// Each cast-info row updates only heats that proc_Collect already registered. If a
				// heat appears in more than one row, the last row's DataRow and FLOWFLAG win.
				for( int i = 0; i < _CastInfoCCM.Rows.Count; i++ ) {
					try {
						drRow					= _CastInfoCCM.Rows[i];
						strHeatNo				= Convert.ToString(drRow["HEATNO"]);
						strFlowFlag				= Convert.ToString(drRow["FLOWFLAG"]);

						// htAllHeatNo_Value keeps the whole DataRow. proc_UnitCalc itself reads
						// only the flag in htAllHeatNo_Valid.
						if (htAllHeatNo_Value.Contains(strHeatNo))
							htAllHeatNo_Value[strHeatNo]	= drRow;

						// FLOWFLAG is stored as text. A DBNull there becomes "", which
						// proc_UnitCalc counts toward the total only.
						if (htAllHeatNo_Valid.Contains(strHeatNo))
							htAllHeatNo_Valid[strHeatNo]	= strFlowFlag;
					} catch (Exception ex) {
						System.Diagnostics.Debug.WriteLine(ex.Message);
					}
				}
			} catch (Exception ex) {
				System.Diagnostics.Debug.WriteLine(ex.Message);
			}
		}

		/// <summary>
		/// Registers every HEATNO of one fetched table in the three shared hashtables. It is called
		/// once per process table, so a heat seen in several tables gets one key in each.
		/// </summary>
		private void proc_Collect(ref DataTable table) {
			DataRow drRow;
			string strDealTime;
			try {
				// A null table, meaning the fetch failed or was empty, adds nothing.
				if (table == null) return;
				// These null checks let the method run even if proc_Reset has not created the
				// tables yet.
				if (htAllHeatNo_Value == null)	htAllHeatNo_Value	= new Hashtable();
				if (htAllHeatNo_Valid == null)	htAllHeatNo_Valid	= new Hashtable();
				if (htAllHeatNo_Time == null)	htAllHeatNo_Time	= new Hashtable();
				strDealTime						= "";
				for( int i = 0; i < table.Rows.Count; i++ ) {
					drRow						= table.Rows[i];

					try {
						// New heats start with a null row and a "" flag until
						// proc_SetValueToHeatNo fills them. Duplicates are skipped, so repeated
						// rows do not throw on Add.
						if (!htAllHeatNo_Value.Contains(Convert.ToString(drRow["HEATNO"]))) {
							htAllHeatNo_Value.Add(Convert.ToString(drRow["HEATNO"]), null);
							htAllHeatNo_Valid.Add(Convert.ToString(drRow["HEATNO"]), "");
						}
					} catch (Exception ex) {
						System.Diagnostics.Debug.WriteLine(ex.Message);
					}

					try {
						// A row without a DEALTIME column throws here. Only this time step is
						// skipped; the heat's registration above still stands.
						strDealTime				= Convert.ToString(drRow["DEALTIME"]);
						// The first time value recorded for a heat wins.
						if( !htAllHeatNo_Time.Contains(Convert.ToString(drRow["HEATNO"]))) {
							htAllHeatNo_Time.Add(Convert.ToString(drRow["HEATNO"]), strDealTime);
						} else {
							// A blank earlier time is replaced by a later non-empty one. For
							// example, heat H first seen with "" and later with a time value ends
							// up storing that time.
							if (Convert.ToString(htAllHeatNo_Time[Convert.ToString(drRow["HEATNO"])]).Equals("") && !string.IsNullOrEmpty(strDealTime))
								htAllHeatNo_Time[Convert.ToString(drRow["HEATNO"])]	= strDealTime;
						}
					} catch (Exception ex) {
						System.Diagnostics.Debug.WriteLine(ex.Message);
					}
				}
			} catch (Exception ex) {
				System.Diagnostics.Debug.WriteLine(ex.Message);
			}
		}

		/// <summary>
		/// Runs at the start of every query, so counts never mix results from different date
		/// ranges. Existing tables are cleared in place rather than replaced.
		/// </summary>
		private void proc_Reset() {
			try {
				if (htAllHeatNo_Value == null) {
					htAllHeatNo_Value			= new Hashtable();
				} else {
					htAllHeatNo_Value.Clear();
				}

				if (htAllHeatNo_Valid == null) {
					htAllHeatNo_Valid			= new Hashtable();
				} else {
					htAllHeatNo_Valid.Clear();
				}

                // The time table is cleared the same way as the other two.
                if (htAllHeatNo_Time == null)
                {
                    htAllHeatNo_Time = new Hashtable();
                }
                else
                {
                    htAllHeatNo_Time.Clear();
                }
			} catch (Exception ex) {
				System.Diagnostics.Debug.WriteLine(ex.Message);
			}
		}
		#endregion
	}
}
