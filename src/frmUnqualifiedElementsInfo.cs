/*
 * Shows one row per heat that failed its chemical-element checks, with each failing element value
 * drawn in red bold and a per-element failure count in the grid footer. The caller sets alist
 * (source DataRows), strFlag and Tag (a reportAcceptabilityofElement holding grade lookups and
 * element standards) before the form loads. On Load the shift value list is built first, then the
 * table's columns, then the rows are copied in, coloured and summarised, in that order. Export
 * hands the grid to a save dialog, and a double-click opens a detail dialog for the chosen heat.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Core.IxvoZa.Client.Report {
    /// <summary>
    /// Every grid cell is read-only, so the caller's alist and Tag settings decide everything the
    /// form shows.
    /// </summary>
    public class frmUnqualifiedElementsInfo : Mes.Client.Common.frmStyleBase {
        #region //// 变量

        // 获取的元素数据
        public ArrayList alist = null;
        // 添加班组列
        private ValueList vListShift = new ValueList();

        /// <summary>
        /// Chooses the window title on Load: "N" and "P" each get their own title, and any other
        /// value gets the general one.
        /// </summary>
        public string strFlag = "N";

        /// <summary>
        /// Shared by column building, row filling and colouring; colouring checks its column names
        /// to decide which standards rows apply.
        /// </summary>
        private DataTable table = new DataTable();

        /// <summary>
        /// Each name becomes a 60-wide grid column and is matched against the ELENAME of a
        /// standards row, so an element missing here is neither shown nor checked.
        /// </summary>
        public static string[] strColumns = new string[] {
            "C", "Mn", "Si", "S", "P", "Als", "Nb", "V", "Ti", "Alt",
            "B", "Cu", "Ni", "Cr", "Mo", "Ca", "N", "Asn", "Sn", "Co",
            "Sb", "Pb", "Zn", "W", "La", "Ce", "Bi", "Zr", "Mg"
        };

        private UltraGrid ultraGrid1;
        private Button btn_Export;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region //// 构造

        /// <summary>
        /// The operation object goes into the inherited ob field, which the double-click handler
        /// passes on to the detail dialog.
        /// </summary>
        public frmUnqualifiedElementsInfo(CoreFS.CA06.OpeBase oba) {
            InitializeComponent();

            ob = oba;
        }
        #endregion

        #region //// 方法

        /// <summary>
        ///　载入方法
        /// </summary>
        private void frmUnqualifiedElementsInfo_Load(object sender, EventArgs e) {
            // Font setup comes before any column exists.
            reportCommon.SetGridFontData(ref ultraGrid1, DefaultableBoolean.False);
            try {
                // For example, strFlag "P" gives the 判定 title; the designer default stays if this
                // throws.
                this.Text = (strFlag.Equals("N") ? "内控成分不合格详细信息" : (strFlag.Equals("P") ? "判定成分不合格详细信息" : "成分不合格详细信息"));
            }
            catch { }
            // The value list must exist before the frame assigns it to the 班组 column, and the
            // frame must exist before filling, because filling copies values by column name.
            proc_GeneralValueList();
            proc_GeneralTableFrame();
            proc_FillData();
        }

        /// <summary>
        /// 组织ValueList数据（班组信息）
        /// </summary>
        private void proc_GeneralValueList() {
            try {
                vListShift.ValueListItems.Clear();
                // Keys are two-digit shift codes; 11, 21 and 31 all show 甲, so a SHIFTCODE of "23"
                // is displayed as 丙 while the cell keeps the code.
                vListShift.ValueListItems.Add("11", "甲");
                vListShift.ValueListItems.Add("12", "乙");
                vListShift.ValueListItems.Add("13", "丙");
                vListShift.ValueListItems.Add("14", "丁");
                vListShift.ValueListItems.Add("21", "甲");
                vListShift.ValueListItems.Add("22", "乙");
                vListShift.ValueListItems.Add("23", "丙");
                vListShift.ValueListItems.Add("24", "丁");
                vListShift.ValueListItems.Add("31", "甲");
                vListShift.ValueListItems.Add("32", "乙");
                vListShift.ValueListItems.Add("33", "丙");
                vListShift.ValueListItems.Add("34", "丁");
            }
            catch { }
        }

        private void proc_GeneralTableFrame() {

            try {
                ultraGrid1.BeginUpdate();
                int intColumns = strColumns.Length;
                // The column adds below assume a live table; a second call on the same table would
                // add duplicate names and throw into the empty catch.
                if (table == null) { table = new DataTable(); }

                table.Columns.Add(new DataColumn("炉号"));
                table.Columns.Add(new DataColumn("牌号"));
                table.Columns.Add(new DataColumn("作业路径"));
                table.Columns.Add(new DataColumn("化验时间"));

                // The order is four fixed columns, the 29 elements, then 班组, which gives 34
                // columns in all.
                for (int i = 0; i < intColumns; i++) {
                    table.Columns.Add(new DataColumn(strColumns[i]));
                }
                table.Columns.Add(new DataColumn("班组"));

                ultraGrid1.DataSource = table;
                ultraGrid1.DataBind();

                // A fixed header keeps the heat number visible while the element columns scroll
                // sideways.
                ultraGrid1.DisplayLayout.Bands[0].Columns["炉号"].Header.Fixed = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["班组"].ValueList = vListShift;

                // Placing column i at OriginX i with a 1×1 span lays every column out on one line
                // in table order; ActivateOnly lets cells be selected but not edited.
                for (int i = 0; i < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; i++) {
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].CellActivation = Activation.ActivateOnly;
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanX = 1;
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanY = 1;
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginX = i;
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginY = 0;
                }

                for (int i = 0; i < intColumns; i++) {
                    ultraGrid1.DisplayLayout.Bands[0].Columns[strColumns[i]].Width = 60;
                }

                ultraGrid1.DisplayLayout.Bands[0].Columns["炉号"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["牌号"].Width = 128;
                ultraGrid1.DisplayLayout.Bands[0].Columns["作业路径"].Width = 200;
                ultraGrid1.DisplayLayout.Bands[0].Columns["化验时间"].Width = 150;
                ultraGrid1.DisplayLayout.Bands[0].Columns["班组"].Width = 60;
            }
            catch { } finally { ultraGrid1.EndUpdate(); }
        }

        private void proc_FillData() {
            try {
                ultraGrid1.BeginUpdate();

                // Returning here still runs the finally block, so EndUpdate always pairs with the
                // BeginUpdate above.
                if (alist == null || alist.Count == 0 || table == null) { return; }
                // A Tag of any other type makes the cast throw, the outer catch swallows it, and
                // the grid stays empty.
                reportAcceptabilityofElement oTestAssay = (reportAcceptabilityofElement)this.Tag;
                if ((oTestAssay == null)) {
                    return;
                }
                // 清空表格数据
                table.Rows.Clear();

                // These are declared outside the loop, so a value set for one row is still there
                // when a later row is processed.
                string strHeatCode = "";
                string strNO = "";
                string strSteelGrade = "";
                string strSteel = "";
                DataRow row = null;
                for (int i = 0; i < alist.Count; i++) {
                    try {
                        row = (DataRow)alist[i];
                        if (row == null) { continue; }

                        DataRow nRow = table.NewRow();

                        try {
                            // Copies every source column whose name matches a grid column, e.g.
                            // source "Mn" into grid "Mn"; the catch around each column keeps one
                            // bad value from losing the rest of the row.
                            for (int j = 0; j < table.Columns.Count; j++) {
                                try {
                                    if (row.Table.Columns.Contains(table.Columns[j].ColumnName)) {
                                        nRow[j] = row[table.Columns[j].ColumnName];
                                    }
                                }
                                catch { }
                            }

                            // 炉号
                            if (row.Table.Columns.Contains("CHECKNO")) {
                                strHeatCode = Convert.ToString(row["CHECKNO"]);
                                // A trailing "-2" on CHECKNO is stripped before truncation, so
                                // "X-2" and "X" show as the same heat number.
                                if (!string.IsNullOrEmpty(strHeatCode) && strHeatCode.EndsWith("-2")) {
                                    strHeatCode = strHeatCode.Substring(0, strHeatCode.Length - 2);
                                }
                                // The heat number column keeps at most the first 10 characters; a
                                // shorter value is shown whole.
                                nRow["炉号"] = strHeatCode.Length > 10 ? strHeatCode.Substring(0, 10) : strHeatCode;
                            }
                            // The grade comes from htAllHeatNo_Steel keyed by HEATNO; for example,
                            // a heat found there mapped to a grade shows that grade, and one not
                            // found shows STEELNAME.
                            try {
                                //厚度段数修改若是牌号为空，则取STEELNAME
                                if (row.Table.Columns.Contains("HEATNO")) {
                                    strNO = Convert.ToString(row["HEATNO"]);
                                    // A heat missing from htAllHeatNo_Steel has no grade of its
                                    // own and shows STEELNAME.
                                    strSteelGrade = "";
                                    if (oTestAssay.htAllHeatNo_Steel.Contains(strNO)) {
                                        strSteelGrade = Convert.ToString(oTestAssay.htAllHeatNo_Steel[strNO]);
                                    }
                                    if (row.Table.Columns.Contains("STEELNAME")) strSteel = Convert.ToString(row["STEELNAME"]);

                                    if (string.IsNullOrEmpty(strSteelGrade)) nRow["牌号"] = strSteel; else nRow["牌号"] = strSteelGrade;
                                }
                                else {
                                    //牌号
                                    if (row.Table.Columns.Contains("STEELNAME")) nRow["牌号"] = row["STEELNAME"];
                                }
                            }
                            catch { }
                            // 班组
                            if (row.Table.Columns.Contains("SHIFTCODE")) nRow["班组"] = row["SHIFTCODE"];
                            // 作业路径
                            if (row.Table.Columns.Contains("FACT_ROUTE")) nRow["作业路径"] = row["FACT_ROUTE"];
                            // 化验时间
                            if (row.Table.Columns.Contains("ASSAYDATE")) nRow["化验时间"] = Convert.ToDateTime(row["ASSAYDATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        catch { }

                        // A row that fails anywhere before this point is not added at all.
                        table.Rows.Add(nRow);
                    }
                    catch { }
                }
                // Making the first row active gives the double-click handler an ActiveRow to read.
                ultraGrid1.ActiveRow = ultraGrid1.Rows.Count == 0 ? null : ultraGrid1.Rows[0];

                // Colouring reads the grid rows just added, and its per-element counts then feed
                // the footer summaries.
                Hashtable htbl = proc_SetGridForeColor();
                proc_Statics(htbl);
            }
            catch { } finally { ultraGrid1.EndUpdate(); }
        }

        /// <summary>
        /// 不合格元素统计
        /// </summary>
        private void proc_Statics(Hashtable htbl) {
            // Summaries are rebuilt from scratch each time, so refilling the grid does not stack
            // extra footers.
            try {
                // 初始化footer
                UltraGridBand band = ultraGrid1.DisplayLayout.Bands[0];
                band.Summaries.Clear();

                // The count on the heat-number column acts as a labelled anchor whose text comes
                // from DisplayFormat.
                SummarySettings summary = band.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Count, band.Columns["炉号"]);
                summary.SummaryDisplayArea = SummaryDisplayAreas.Bottom;
                summary.SummaryPosition = SummaryPosition.Right;
                summary.DisplayFormat = "不合格元素计数：";
                summary.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                summary.Appearance.TextVAlign = Infragistics.Win.VAlign.Bottom;
                summary.Appearance.FontData.Bold = DefaultableBoolean.True;
                // With no count table, only the anchor summary above is shown.
                if (htbl == null) {
                    return;
                }
                ArrayList keys = new ArrayList(htbl.Keys);
                string strCol = "";
                for (int i = 0; i < keys.Count; i++) {
                    strCol = Convert.ToString(keys[i]);
                    try {
                        // Keys come from element names already checked against the table, so every
                        // key normally has a column here.
                        if (table.Columns.Contains(strCol)) {
                            summary = band.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Count, band.Columns[strCol]);

                            // 定义对应列统计字符串
                            summary.SummaryDisplayArea = SummaryDisplayAreas.Bottom;
                            summary.SummaryPosition = SummaryPosition.Right;
                            // The footer text is the failure count placed into the format string
                            // itself; if Mn failed in 3 rows, the Mn footer shows "3".
                            summary.DisplayFormat = Convert.ToString(htbl[strCol]);
                            summary.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            summary.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                            summary.Appearance.FontData.Bold = DefaultableBoolean.True;
                        }
                    }
                    catch { }
                }
                // 隐藏 "Visible Rows" 字符串
                band.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
        }

        /// <summary>
        /// 解析元素标准上限下限的标准值，0不限
        /// </summary>
        /// <param name="stdMin"></param>
        /// <param name="stdMax"></param>
        /// <returns></returns>
        public static string SetStandardElemData(string stdMin, string stdMax) {
            // Picks the comparison sign from which bounds are non-empty strings: both give "~",
            // only a maximum gives "<= ", only a minimum gives ">=", and neither gives an empty
            // string. For example, min "0.10" with max "" returns ">=".
            try {
                if (stdMax != "" && stdMin != "") {
                    return "~";
                }
                else if (stdMax != "" && stdMin == "") {
                    return "<= ";
                }
                else if (stdMax == "" && stdMin != "") {
                    return ">=";
                }
                else {
                    return "";
                }
            }
            catch { }
            return "";
        }

        /// <summary>
        /// 对不在范围内的值设置显示为红色
        /// </summary>
        private Hashtable proc_SetGridForeColor() {
            // Maps element name to the number of grid rows whose value failed; an empty map is
            // returned whenever there is no Tag or no standards.
            Hashtable htblStat = new Hashtable();
            try {
                reportAcceptabilityofElement oTestAssay = (reportAcceptabilityofElement)this.Tag;
                if ((oTestAssay == null)) {
                    return htblStat;
                }

                if (oTestAssay._ElementStandard == null || oTestAssay._ElementStandard.Rows.Count == 0) {
                    return htblStat;
                }

                UltraGridRow row;
                DataRow[] rows;
                string strElementName = "", strStdMin = "", strStdMax = "", strStdSign_T = "", strValue = "";
                // 直接读取 Grid 值显示数据
                string strSteelGrade = "";
                // The loop reads displayed cell values, so the heat number and grade are those the
                // fill step already transformed.
                for (int i = 0; i < ultraGrid1.Rows.Count; i++) {
                    row = ultraGrid1.Rows[i];

                    // A row with no grade has no standards to check and stays uncoloured.
                    strSteelGrade = Convert.ToString(row.Cells["牌号"].Value);
                    if (string.IsNullOrEmpty(strSteelGrade)) {
                        continue;
                    }

                    // 获取牌号元素标准
                    rows = oTestAssay._ElementStandard.Select("STEELNAME = '" + strSteelGrade.Replace("'", "''") + "'");

                    // Standards rows are those whose STEELNAME equals the row's grade, with single
                    // quotes doubled so the filter expression stays valid.
                    try {
                        for (int j = 0; j < rows.Length; j++) {
                            try {
                                strElementName = Convert.ToString(rows[j]["ELENAME"]);
                                if (table.Columns.Contains(strElementName)) {
                                    strStdMin = Convert.ToString(rows[j]["STDMIN"]);
                                    strStdSign_T = Convert.ToString(rows[j]["STDSIGN"]);
                                    strStdMax = Convert.ToString(rows[j]["STDMAX"]);

                                    strValue = Convert.ToString(row.Cells[strElementName].Value);
                                    // The sign passed on to the range check comes from which
                                    // bounds exist, not from STDSIGN.
                                    strStdSign_T = SetStandardElemData(strStdMin, strStdMax);
                                    // A result whose text is "-1" counts as a failure for this
                                    // element in this row.
                                    if (reportAcceptabilityofElement.proc_ElementValid(strStdMin, strStdSign_T, strStdMax, strValue).ToString().Equals("-1")) {
                                        if (!htblStat.Contains(strElementName)) {
                                            htblStat.Add(strElementName, 1);
                                        }
                                        else {
                                            try {
                                                // The stored count is an int boxed in the Hashtable;
                                                // the first failure stores 1, and each later one
                                                // adds 1.
                                                int count = Convert.ToInt16(htblStat[strElementName]);
                                                htblStat[strElementName] = count + 1;
                                            }
                                            catch { }
                                        }
                                        // Only the failing cell is highlighted, and the rest of
                                        // the row keeps its normal look.
                                        row.Cells[strElementName].Appearance.ForeColor = Color.Red;
                                        row.Cells[strElementName].Appearance.FontData.Bold = DefaultableBoolean.True;
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                    catch { }
                }
            }
            catch { }

            return htblStat;
        }
        #endregion
        private void btn_Export_Click(object sender, EventArgs e) {
            // Nothing happens unless Excel is detected; the form title becomes the export's name.
            if (!reportCommon.ExcelInstalled()) return;
            reportCommon.ExportDataWithSaveDialog(ref ultraGrid1, this.Text);
        }

        /// <summary>
        /// Opens a modal detail dialog for the active row's heat number, then disposes the dialog
        /// and the helper form once it closes.
        /// </summary>
        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e) {
            CoreFS.CA06.FrmBase frmTestAssary = new CoreFS.CA06.FrmBase();
            frmTestAssary.ob = this.ob;
            string strHeatCode = ultraGrid1.ActiveRow.Cells["炉号"].Value.ToString();
            LgIntegrationQuery.frmLgEleDetail frm = new LgIntegrationQuery.frmLgEleDetail(strHeatCode, LgIntegrationQuery.frmLgEleDetail.strSteelCode, "ZYJH", ob);
            frm.ultrgridRow = ultraGrid1.ActiveRow;
            frm.ShowDialog(this);
            frm.Dispose();
            frmTestAssary.Dispose();
        }

        /// <summary>
        /// Releases designer components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The band's ColumnLayout row layout style is what makes the RowLayoutColumnInfo origins
        /// set in proc_GeneralTableFrame take effect.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table1", -1);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btn_Export = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            //
            // ultraGrid1
            //
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance1;
            this.ultraGrid1.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ultraGrid1.DisplayLayout.Override.MaxSelectedRows = 1;
            this.ultraGrid1.DisplayLayout.Override.MinRowHeight = 22;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.VisibleIndex;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.UseFixedHeaders = true;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1010, 538);
            this.ultraGrid1.TabIndex = 1;
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            //
            // btn_Export
            //
            this.btn_Export.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Export.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_Export.Location = new System.Drawing.Point(0, 0);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(49, 23);
            this.btn_Export.TabIndex = 11;
            this.btn_Export.Text = "导出";
            this.btn_Export.UseVisualStyleBackColor = false;
            this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
            //
            // frmUnqualifiedElementsInfo
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1010, 538);
            this.Controls.Add(this.btn_Export);
            this.Controls.Add(this.ultraGrid1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmUnqualifiedElementsInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "内控成分不合格详细信息";
            this.Load += new System.EventHandler(this.frmUnqualifiedElementsInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
