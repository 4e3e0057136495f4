/*
 * Shows assay rows whose element results fall outside their standards, one grid row per record,
 * with each failing element value drawn in bold red and counted per element. The caller sets
 * alist, strFlag and Tag before the form loads. On load the form sets its title from strFlag,
 * reads display digits per element from the server, builds the shift value list and the table
 * columns, copies the rows in, and then highlights failures and adds the count summaries.
 * Double-clicking a row opens a detail form for its 炉号, and the export button saves the grid
 * through reportCommon.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Office.Interop.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Excel;
using Core.Mes.Client.Common;
using CoreFS.CA06;
using Core.IxvoZa.Client.LgIntegrationQuery;


namespace Core.IxvoZa.Client.Report
{
    /// <summary>
    /// frmFXMZLElementsInfo 的摘要说明。
    /// </summary>
    public class frmFXMZLElementsInfo : Core.Mes.Client.Common.frmStyleBase
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        /// <summary>
        /// Element columns sit between 化验时间 and 班组 in this order, and each name is also the key
        /// used to match source row columns, ELENAME values in the standard table and CHEM_CD keys
        /// in eleApproximately.
        /// </summary>
        public static string[] strColumns = new string[]{"C","Mn","Si","S","P","Als","Nb","V","Ti","Alt","B","Cu","Ni","Cr","Mo","Ca","N","Asn","Sn","Co","Sb"
                                                            ,"Pb","Zn","W","La","Ce","Bi","Zr","Mg"};
        /// <summary>
        /// Chooses the form title on load: "N" and "P" each give their own title and any other
        /// value gives the general one.
        /// </summary>
        public string strFlag = "N";
        private System.Windows.Forms.Button btn_Export;
        /// <summary>
        /// Maps SHIFTCODE values to shift labels for the 班组 column, so the grid shows the label
        /// instead of the code.
        /// </summary>
        private Infragistics.Win.ValueList vListShift = new Infragistics.Win.ValueList();
        private System.Data.DataTable table = new System.Data.DataTable();
        /// <summary>
        /// Element name to rounding digits, filled from the server before any row is checked;
        /// values are rounded to these digits before being compared with the standard.
        /// </summary>
        private Dictionary<string, int> eleApproximately = new Dictionary<string, int>();
        /// <summary>
        /// Source DataRows to display; it must be set before the form loads, because with a null or
        /// empty list the grid keeps only its empty columns.
        /// </summary>
        public ArrayList alist;

        private System.ComponentModel.IContainer components = null;

        public frmFXMZLElementsInfo(OpeBase oba)
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
            // ob is handed on to the server query and to the detail form opened on double-click.
            ob = oba;
        }


        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

      

        private void InitializeComponent()
        {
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
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ultraGrid1.DisplayLayout.Override.MaxSelectedRows = 1;
            this.ultraGrid1.DisplayLayout.Override.MinRowHeight = 22;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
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
            // frmFXMZLElementsInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1010, 538);
            this.Controls.Add(this.btn_Export);
            this.Controls.Add(this.ultraGrid1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmFXMZLElementsInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "判定不合格详细信息";
            this.Load += new System.EventHandler(this.frmUnqualifiedElementsInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The order of the four calls matters: the digits must exist before proc_FillData checks
        /// values, and the value list must exist before proc_GeneralTableFrame attaches it to the
        /// 班组 column.
        /// </summary>
        private void frmUnqualifiedElementsInfo_Load(object sender, System.EventArgs e)
        {           
            // 创建并装载表
            reportCommon.SetGridFontData(ref ultraGrid1, Infragistics.Win.DefaultableBoolean.False);
            try
            {
                this.Text = strFlag.Equals("N") ? "内控成分不合格详细信息" : (strFlag.Equals("P") ? "判定成分不合格详细信息" : "成分不合格详细信息");
            }
            catch { }
            // This call has no try block, so a failed query or a duplicate element key raised here
            // stops the rest of the load.
            proc_GetElementApproximately();//获取元素小数位数
            proc_GeneralValueList();
            proc_GeneralTableFrame();
            proc_FillData();
        }

        /// <summary>
        /// 生成选择列下拉列表
        /// </summary>
        private void proc_GeneralValueList()
        {
            try
            {
                // Each tens group (1x, 2x, 3x) maps its last digit 1 to 4 to the same four labels;
                // for example SHIFTCODE "23" shows as 丙.
                vListShift.ValueListItems.Clear();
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

        /// <summary>
        /// 搭建Table框架
        /// </summary>
        private void proc_GeneralTableFrame()
        {
            try
            {
                // Columns are added on every call, so this runs only once per form, from the load
                // handler; a second call would fail on duplicate column names.
                ultraGrid1.BeginUpdate();
                int intColumnQty = strColumns.Length;
                if (table == null) table = new System.Data.DataTable();
                table.Columns.Add(new System.Data.DataColumn("炉号", typeof(string)));
                table.Columns.Add(new System.Data.DataColumn("牌号", typeof(string)));
                table.Columns.Add(new System.Data.DataColumn("作业路径", typeof(string)));
                table.Columns.Add(new System.Data.DataColumn("化验时间", typeof(string)));

                for (int i = 0; i < intColumnQty; i++)
                {
                    table.Columns.Add(new System.Data.DataColumn(strColumns[i], typeof(string)));
                }
                table.Columns.Add(new System.Data.DataColumn("班组", typeof(string)));
                ultraGrid1.DataSource = table;
                ultraGrid1.DataBind();
                ultraGrid1.DisplayLayout.Bands[0].Columns["炉号"].Header.Fixed = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["班组"].ValueList = this.vListShift;
                // Puts every column side by side in one layout row, with OriginX following the
                // column index, and makes cells activatable but not editable.
                for (int i = 0; i < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; i++)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanX = 1;
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.SpanY = 1;
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginX = i;
                    ultraGrid1.DisplayLayout.Bands[0].Columns[i].RowLayoutColumnInfo.OriginY = 0;
                }
                for (int i = 0; i < intColumnQty; i++)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns[strColumns[i]].Width = 60;
                }
                ultraGrid1.DisplayLayout.Bands[0].Columns["炉号"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["牌号"].Width = 128;
                ultraGrid1.DisplayLayout.Bands[0].Columns["作业路径"].Width = 200;
                ultraGrid1.DisplayLayout.Bands[0].Columns["化验时间"].Width = 150;
                ultraGrid1.DisplayLayout.Bands[0].Columns["班组"].Width = 60;
            }
            catch { }
            finally
            {
                ultraGrid1.EndUpdate();
            }
        }
        /// <summary>
        /// Rebuilds the rows from alist, then highlights failing values and adds the count
        /// summaries. The early returns still pass through finally, so EndUpdate always pairs with
        /// BeginUpdate.
        /// </summary>
        private void proc_FillData()
        {
            try
            {
                ultraGrid1.BeginUpdate();
                if (alist == null || alist.Count == 0 || table == null) return;
                // Tag must hold the reportFXMZL that owns the standards and the heat-to-steel map;
                // a Tag of another type throws here and the outer catch leaves the grid empty.
                reportFXMZL rfm = (reportFXMZL)this.Tag;
                if (rfm == null)
                {
                    return;
                }
                table.Rows.Clear();
                string code = "";
                string heatno = "";
                string steelcode = "";
                string steelname = "";
                for (int i = 0; i < alist.Count; i++)
                {
                    try
                    {
                        System.Data.DataRow dr_Old = (System.Data.DataRow)alist[i];
                        if (dr_Old == null) continue;
                        System.Data.DataRow dr_New = table.NewRow();
                        try
                        {
                            // Copies any source column whose name matches a table column, which
                            // fills the element columns directly; the columns set below overwrite
                            // or add the rest.
                            for (int x = 0; x < table.Columns.Count; x++)
                            {
                                try
                                {
                                    if (dr_Old.Table.Columns.Contains(table.Columns[x].ColumnName))
                                    {
                                        dr_New[x] = dr_Old[table.Columns[x].ColumnName];
                                    }
                                }
                                catch { }
                            }
                            if (dr_Old.Table.Columns.Contains("CHECKNO"))
                            {
                                code = Convert.ToString(dr_Old["CHECKNO"]);
                                // Drops a trailing "-2" before the cut to ten characters; for
                                // example "1234567890AB-2" becomes "1234567890AB" and then 炉号
                                // "1234567890".
                                if (!string.IsNullOrEmpty(code) && code.EndsWith("-2"))
                                {
                                    code = code.Substring(0, code.Length - 2);
                                }
                                // The heat number is the first 10 characters of the check number;
                                // a shorter code is shown whole.
                                dr_New["炉号"] = code.Length > 10 ? code.Substring(0, 10) : code;
                            }
                            try
                            {
                                if (dr_Old.Table.Columns.Contains("HEATNO"))
                                {
                                    heatno = Convert.ToString(dr_Old["HEATNO"]);
                                    steelcode = "";
                                    steelname = "";
                                    // The steel code mapped to HEATNO wins, and STEELNAME is used
                                    // only when there is no mapping or the mapped code is empty.
                                    if (rfm.htAllHeatNo_Steel.Contains(heatno))
                                    {
                                        steelcode = Convert.ToString(rfm.htAllHeatNo_Steel[heatno]);
                                    }
                                    if (dr_Old.Table.Columns.Contains("STEELNAME"))
                                        steelname = Convert.ToString(dr_Old["STEELNAME"]);
                                    if (string.IsNullOrEmpty(steelcode))
                                        dr_New["牌号"] = steelname;
                                    else
                                        dr_New["牌号"] = steelcode;
                                }
                                else
                                {
                                    if (dr_Old.Table.Columns.Contains("STEELNAME")) dr_New["牌号"] = dr_Old["STEELNAME"];
                                }
                            }
                            catch { }
                            if (dr_Old.Table.Columns.Contains("SHIFTCODE")) dr_New["班组"] = dr_Old["SHIFTCODE"];
                            if (dr_Old.Table.Columns.Contains("FACT_ROUTE")) dr_New["作业路径"] = dr_Old["FACT_ROUTE"];
                            // A null or unparsable ASSAYDATE throws into the catch below, but the
                            // row is still added at 307, with the fields set up to that point.
                            if (dr_Old.Table.Columns.Contains("ASSAYDATE")) dr_New["化验时间"] = Convert.ToDateTime(dr_Old["ASSAYDATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        catch
                        {
                        }
                        table.Rows.Add(dr_New);
                    }
                    catch 
                    {
                    }
                }
                // Starts with the first row active, or with none when the list gave no rows.
                this.ultraGrid1.ActiveRow = this.ultraGrid1.Rows.Count == 0 ? null : this.ultraGrid1.Rows[0];
                Hashtable htbl = proc_SetGridForeColor();
                proc_Statics(htbl);
            }
            catch { }
            finally
            {
                ultraGrid1.EndUpdate();
            }
        }

        /// <summary>
        /// Adds a count summary under 炉号, then one summary for each element that
        /// proc_SetGridForeColor recorded, using that element's stored failure count as the
        /// summary's display text. With a null table of counts, only the 炉号 summary is added.
        /// </summary>
        private void proc_Statics(Hashtable htbl)
        {
            try
            {
                UltraGridBand band = ultraGrid1.DisplayLayout.Bands[0];
                band.Summaries.Clear();
                Infragistics.Win.UltraWinGrid.SummarySettings sum = band.Summaries.Add(SummaryType.Count, band.Columns["炉号"]);
                sum.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Bottom;
                sum.SummaryPosition = Infragistics.Win.UltraWinGrid.SummaryPosition.Right;
                sum.DisplayFormat = "不合格元素计数：";
                sum.Appearance.TextHAlign = HAlign.Center;
                sum.Appearance.TextVAlign = VAlign.Bottom;
                sum.Appearance.FontData.Bold = DefaultableBoolean.True;
                if (htbl == null)
                {
                    return;
                }
                ArrayList keys = new ArrayList(htbl.Keys);
                string strColumnName = "";
                for (int i = 0; i < keys.Count; i++)
                {
                    strColumnName = Convert.ToString(keys[i]);
                    
                    try
                    {
                        // Keys that are not table columns are skipped, so a stray element name
                        // never reaches band.Columns.
                        if (table.Columns.Contains(strColumnName))
                        {
                            sum = band.Summaries.Add(SummaryType.Count, band.Columns[strColumnName]);
                            sum.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Bottom;
                            sum.SummaryPosition = Infragistics.Win.UltraWinGrid.SummaryPosition.Right;
                            sum.DisplayFormat = Convert.ToString(htbl[strColumnName]);
                            sum.Appearance.TextHAlign = HAlign.Center;
                            sum.Appearance.TextVAlign = VAlign.Middle;
                            sum.Appearance.FontData.Bold = DefaultableBoolean.True;
                        }
                    }
                    catch
                    {
                    }
                }
                // Hides the footer caption row, so only the summary cells show.
                band.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message); ;
            }
        }
        /// <summary>
        /// 根据上下限处理成分标准显示值
        /// 如果上下限相同，只显示当前值
        /// </summary>
        /// <param name="stdMin"></param>
        /// <param name="stdMax"></param>
        /// <returns></returns>
        public static string SetStandardElemData(string stdMin, string stdMax)
        {
            // Returns only a sign chosen from which bounds are non-empty: "~" when both are, "<= "
            // for a maximum only, ">=" for a minimum only, and "" for neither. For example, min
            // "0.10" with max "" gives ">=".
            string _strStdSign = "";
            try
            {
                if (stdMax != "" && stdMin != "")
                {
                    _strStdSign = "~";
                }
                else if (stdMax != "" && stdMin == "")
                {
                    _strStdSign = "<= ";
                }
                else if (stdMax == "" && stdMin != "")
                {
                    _strStdSign = ">=";
                }
                else
                {
                    _strStdSign = "";
                }
            }
            catch { _strStdSign = ""; }
            return _strStdSign;

        }

        /// <summary>
        /// 以红色文字重绘格中不合格元素化验值
        /// </summary>
        private Hashtable proc_SetGridForeColor()
        {
            // Element name to the number of rows in which that element failed; proc_Statics turns
            // this into summaries, and an empty table is returned when there is no owner or no
            // standards.
            Hashtable hst = new Hashtable();
            try
            {
                reportFXMZL rfm = (reportFXMZL)this.Tag;
                if (rfm == null)
                {
                    return hst;
                }
                if (rfm._ElementStandard == null || rfm._ElementStandard.Rows.Count == 0)
                {
                    return hst;
                }
                UltraGridRow ugr;
                System.Data.DataRow[] sdr;
                string gycode = "", elename = "", stdmin = "", stdsign = "", stdmax = "", val = "";
                for (int i = 0; i < ultraGrid1.Rows.Count; i++)
                {
                    ugr = ultraGrid1.Rows[i];
                    // The 炉号 value is the gycode key that links a grid row to its standard rows;
                    // rows with an empty 炉号 get no check.
                    gycode = Convert.ToString(ugr.Cells["炉号"].Value);
                    if (string.IsNullOrEmpty(gycode)) continue;
                    // Single quotes are doubled so that a 炉号 containing an apostrophe still forms
                    // a valid filter expression.
                    sdr = rfm._ElementStandard.Select("gycode = '" + gycode.Replace("'", "''") + "'");
                    try
                    {
                        for (int j = 0; j < sdr.Length; j++)
                        {
                            try
                            {
                                elename = Convert.ToString(sdr[j]["ELENAME"]);
                                if (table.Columns.Contains(elename))
                                {
                                    stdmin = Convert.ToString(sdr[j]["STDMIN"]);
                                    stdsign = Convert.ToString(sdr[j]["STDSIGN"]);
                                    stdmax = Convert.ToString(sdr[j]["STDMAX"]);
                                    val = Convert.ToString(ugr.Cells[elename].Value);
                                    // Rounds half away from zero to the element's display digits;
                                    // with 3 digits, "0.0125" becomes 0.013. An empty value or an
                                    // element missing from eleApproximately throws, and the inner
                                    // catch skips only that element.
                                    val = Math.Round(decimal.Parse(val), eleApproximately[elename], MidpointRounding.AwayFromZero).ToString();
                                    // The sign passed to the check comes from which bounds are
                                    // non-empty, not from the STDSIGN read just above.
                                    stdsign = SetStandardElemData(stdmin, stdmax);
                                    // A result of -1 counts as a failure: the element's tally is
                                    // raised and its cell is drawn bold red.
                                    if (reportAcceptabilityofElement.proc_ElementValid(stdmin, stdsign, stdmax, val).ToString().Equals("-1"))
                                    {
                                        if (!hst.Contains(elename))
                                        {
                                            hst.Add(elename, 1);
                                        }
                                        else
                                        {
                                            try
                                            {
                                                // The tally is read back through the non-generic
                                                // table as an object and converted before being
                                                // incremented.
                                                int count = Convert.ToInt16(hst[elename]);
                                                hst[elename] = count + 1;
                                            }
                                            catch
                                            {
                                            }
                                        }
                                        ugr.Cells[elename].Appearance.ForeColor = Color.Red;
                                        ugr.Cells[elename].Appearance.FontData.Bold = DefaultableBoolean.True;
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
            return hst;
        }
        private void btn_Export_Click(object sender, System.EventArgs e)
        {
            // Export goes ahead only when reportCommon finds Excel installed; the form title
            // becomes the export name.
            if (!reportCommon.ExcelInstalled()) return;
            reportCommon.ExportDataWithSaveDialog(ref ultraGrid1, this.Text);
        }

        private void proc_GetElementApproximately()
        {
            // Reads each element code with its display length from the remote table, which sets
            // the rounding digits.
            string strSql = "SELECT CHEM_CD  INGR , DISPLAY_LEN  WS  FROM TBB01_SEQ_INGR@XG3Q ";
            string strMsgid = "";

            CommonClientToServer ctsService = new CommonClientToServer();
            ctsService.ob = ob;

            System.Data.DataTable dt = ctsService.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBExecute", "doSimpleQuery", strSql, ref strMsgid).Tables[0];
            // The map is filled only when the query returned rows and no message id came back;
            // otherwise it stays empty and every value check is skipped.
            if (dt.Rows.Count != 0 && strMsgid == "")
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The digit count is the text length of WS minus one, so a WS value "1234"
                    // gives 3. A repeated INGR throws from Dictionary.Add.
                    eleApproximately.Add(dt.Rows[i]["INGR"].ToString(), dt.Rows[i]["WS"].ToString().Length - 1);
                }
            }
        }

        private void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            FrmBase frm = new FrmBase();

            frm.ob = ob;
            // The detail form is keyed by the active row's 炉号; it also receives the grid row
            // itself and is shown modally, then disposed once it closes.
            string strLgno = ultraGrid1.ActiveRow.Cells["炉号"].Value.ToString();
            frmLgEleDetail frmEleDetail = new frmLgEleDetail(strLgno, frmLgEleDetail.strSteelCode, "ZYJH", ob);
            frmEleDetail.ultrgridRow = ultraGrid1.ActiveRow;
            frmEleDetail.ShowDialog(this);
            frmEleDetail.Dispose();
            frm.Dispose();
        }
    }

}
