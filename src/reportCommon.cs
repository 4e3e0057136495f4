/*
 * Helpers for report screens that format Infragistics UltraGrid controls and move their data out
 * to Excel. The grid helpers set fonts, read-only columns, row filters, drop-down value lists,
 * column widths and footer summaries. SetStatisticsMod and SetColHide open a dialog and copy its
 * htMode entries onto band-0 columns; SetSum then turns each column's Tag string into footer
 * summaries. The export paths take one of three routes: the shared UltraGridExcelExporter, Excel
 * driven through COM to fill a copy of a template, or rows written through the Jet OLE DB
 * provider. Many methods catch their own exceptions and either show the message or ignore it, so
 * callers get no error back.
 */
using System;
using System.IO;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Web;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid.ExcelExport;
using CoreFS.CA06;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Core.IxvoZa.Client.Comm;
using Core.Mes.Client.Common;

namespace Core.IxvoZa.Client.Report
{
    class reportCommon
   {
      #region 声明变量

       /// <summary>
       /// One exporter instance is shared by the static export calls in this class, ExportData and
       /// ExportDataWithSaveDialog.
       /// </summary>
       private static  UltraGridExcelExporter ultraGridExcelExporter1 = new UltraGridExcelExporter();
        public OpeBase ob = null;

        #endregion   


        /// <summary>
        /// Sets every column of every band to NoEdit, so cells can be selected but not edited. An
        /// exception is shown in a message box, and any columns not yet reached keep their previous
        /// activation.
        /// </summary>
        public static void SetUltraGridColumnsReadOnly(ref UltraGrid ultGrid)
        {
            try
            {
                foreach (UltraGridBand ultBand in ultGrid.DisplayLayout.Bands)
                {
                    foreach (UltraGridColumn ultColumn in ultBand.Columns)
                    {
                        ultColumn.CellActivation = Activation.NoEdit;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
        }


        /// <summary>
        /// Exports the grid with the shared exporter into the Report folder under the application's
        /// startup path, then opens the file with the program the shell associates with .xls. An
        /// empty grid exports nothing, and an empty name becomes the default name. For example, the
        /// name "daily" gives StartupPath\Report\daily.xls.
        /// </summary>
        public static void ExportData(ref UltraGrid ultGrid,string strFileName)
        {
            try
            {
                if (ultGrid.Rows.Count == 0) 
                    return;
                if (strFileName.Length == 0) 
                    strFileName = "未命名";

                strFileName = string.Format(Application.StartupPath + "\\Report\\{0}.xls", strFileName); 
                ultraGridExcelExporter1.Export(ultGrid, strFileName);

                // The working directory is set to the file's own folder so the opening program
                // starts there.
                System.Diagnostics.ProcessStartInfo Info = new System.Diagnostics.ProcessStartInfo(strFileName);
                Info.WorkingDirectory = Path.GetDirectoryName(strFileName);
                System.Diagnostics.Process.Start(Info);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Reports whether Excel is available for COM automation by looking up the
        /// Excel.Application ProgID. When it is not found, a notice is shown before false is
        /// returned, so a caller can simply stop its export.
        /// </summary>
        public static bool ExcelInstalled()
        {
            // 未安装Excel组件        

            bool bInstalled = false;
            try
            {
                // GetTypeFromProgID returns null when the ProgID is not registered.
                bInstalled = (Type.GetTypeFromProgID("Excel.Application") != null);
            }
            catch (NotImplementedException)
            {
                // No COM activation in this runtime: a loaded class that carries the ProgID
                // stands for the registered one.
                foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
                    try
                    {
                        // An assembly whose types cannot all be loaded throws
                        // ReflectionTypeLoadException and is skipped, so one bad assembly does not
                        // end the search. The |= keeps a true result found in an earlier assembly.
                        bInstalled |= Array.Exists(asm.GetTypes(), t => Attribute.GetCustomAttribute(t, typeof(System.Runtime.InteropServices.ProgIdAttribute)) is System.Runtime.InteropServices.ProgIdAttribute p && p.Value == "Excel.Application");
                    }
                    catch (ReflectionTypeLoadException)
                    {
                    }
            }
            if (!bInstalled)
            {
                MessageBox.Show("系统没有安装EXCEL组件，无法导出数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return bInstalled;
        }

        /// <summary>
        /// 报表导出到Excel
        /// </summary>
        /// <param name="ultGrid">数据表</param>
        /// <param name="strTemplateName">模版</param>
        /// <param name="strFileName">输出文件名</param>
        /// <param name="iStartRowNum">数据开始打印的行号</param>
        /// <param name="iCaptionX">表头横向坐标</param>
        /// <param name="iCaptionY">表头纵向坐标</param>
        /// <param name="strCaptionFromColumns">表头字段</param>
        /// <param name="strColumns">数据字段</param>
        /// <param name="iStartX">数据开始横向坐标</param>
        /// <param name="iWidth">数据占宽度</param>
        /// <param name="iOffsetY">数据开始打印的行标</param>
        /// <param name="iHeight">数据占高度</param>
        /// <param name="iPlainText">数据打印文本</param>
        public static void Export2Excel(ref UltraGrid ultGrid, string strTemplateName, 
            string strFileName, ref int iStartRowNum, 
            ref int[] iCaptionX, ref int[] iCaptionY, ref string[] strCaptionFromColumns, 
            ref string[] strColumns, ref int[] iStartX, ref int[] iWidth, ref int[] iOffsetY, 
            ref int[] iHeight, ref int[] iPlainText)
        {
            // Both COM objects are declared outside the try so the finally block can close and
            // release them if any step fails. On success, myExcel is set to null before finally
            // runs, and that skips the cleanup there.
            Microsoft.Office.Interop.Excel.ApplicationClass myExcel = null;
            Microsoft.Office.Interop.Excel.Workbook myWorkbook = null;
            try
            {

                // An empty grid or a blank template name ends the export before any file is
                // touched.
                if (ultGrid.Rows.Count == 0) return;
                if (strTemplateName.Trim().Length == 0)
                {
                    MessageBox.Show("未指定模版文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Template and output names are bare names: both are placed in StartupPath\Report
                // and given .xls. For example, template "T1" and output "R1" make Report\T1.xls be
                // copied to Report\R1.xls, and only that copy is edited.
                strTemplateName = Application.StartupPath + "\\Report\\" + strTemplateName + ".xls";
                if (!File.Exists(strTemplateName))
                {
                    MessageBox.Show("找不到指定的模版文件，数据导出失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (strFileName.Length == 0) strFileName = "未命名";
                strFileName = Application.StartupPath + "\\Report\\" + strFileName + ".xls";
                // An existing output file is deleted first because File.Copy without the overwrite
                // flag fails when the target exists. The copy's attributes are then reset to
                // Normal, so a read-only template does not leave the copy read-only and block the
                // later Save.
                if (File.Exists(strFileName)) File.Delete(strFileName);
                File.Copy(strTemplateName, strFileName);
                File.SetAttributes(strFileName, FileAttributes.Normal);

                myExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();

                if (myExcel == null)
                {
                    MessageBox.Show("无法启动EXCEL，数据导出失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Excel runs hidden; the user sees only the finished file, which is opened at the
                // end.
                myExcel.Visible = false;

                // Missing.Value fills each optional argument of Workbooks.Open so that Excel uses
                // its defaults.
                myWorkbook = myExcel.Workbooks.Open
                    (strFileName, Missing.Value, Missing.Value, Missing.Value,
                     Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                     Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                     Missing.Value, Missing.Value, Missing.Value);

                //打印表头
                for (int i = 0; i < strCaptionFromColumns.Length; i++)
                {
                    // The caption arrays are parallel. For caption i, the header text of band-0
                    // column strCaptionFromColumns[i] is written at row iCaptionY[i], column
                    // iCaptionX[i], because Cells takes the row first. iCaptionX and iCaptionY
                    // must be at least as long as strCaptionFromColumns, or indexing throws and
                    // the export ends in the catch.
                    myExcel.Cells[iCaptionY[i], iCaptionX[i]] = Convert.ToString(ultGrid.DisplayLayout.Bands[0].Columns[strCaptionFromColumns[i]].Header.Caption);
                }


                // iPosY is the top sheet row of the block for the current grid row. Each grid row
                // is drawn as a block of merged ranges that starts here, beginning at
                // iStartRowNum.
                int iPosY = iStartRowNum;
                //打印数据
                int iBandRow = 1;
                
                string strValue="";
                // iBandRow is the block height added to iPosY after each grid row. It holds the
                // largest iHeight seen so far and is never reset, so once a tall field appears
                // every later row advances by that height. With all heights equal to 1, each grid
                // row advances exactly one sheet row.
                for (int j = 0; j < ultGrid.Rows.Count; j++)
                {
                    for (int k = 0; k < strColumns.Length; k++)
                    {                        
                        // Field k of the current row fills a merged range covering rows
                        // iPosY+iOffsetY[k] through iPosY+iOffsetY[k]+iHeight[k]-1 and columns
                        // iStartX[k] through iStartX[k]+iWidth[k]-1. For example, iPosY 5, offset
                        // 1, height 2, start 3 and width 2 give rows 6–7 and columns 3–4. Every
                        // field array is indexed by k and must be at least as long as strColumns.
                        Microsoft.Office.Interop.Excel.Range r = myExcel.get_Range(
                                    (object)myExcel.Cells[iPosY + iOffsetY[k], iStartX[k]],
                                    (object)myExcel.Cells[iPosY + iOffsetY[k] + iHeight[k] - 1, iStartX[k] + iWidth[k] - 1]);

                        // The range is merged, centred and bordered before the value is written,
                        // so the value fills the merged block and the border outlines all of it.
                        r.Merge(Type.Missing);
                        r.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                        r.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                        r.Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                        // The value is read by column key from the grid row and converted to a
                        // string, so a null or DBNull cell becomes an empty string.
                        strValue = Convert.ToString(ultGrid.Rows[j].Cells[strColumns[k]].Value);
                        // When iPlainText[k] is 1, a leading apostrophe makes Excel keep the text
                        // as entered; for example "0012" keeps its zeros instead of becoming 12.
                        // Empty values get no apostrophe.
                        if (iPlainText[k] == 1 && strValue.Length > 0) strValue = "'" + strValue;
                        r.Value2 = strValue;

                        if (iHeight[k] > iBandRow) iBandRow = iHeight[k];

                    }
                    iPosY += iBandRow;
                }


                // The workbook is saved over the copied file, then closed, and Excel is quit.
                // These steps come before the ReleaseComObject calls because they need the live
                // COM references.
                myWorkbook.Save();
                myWorkbook.Close(true, Missing.Value, Missing.Value);
                myExcel.Workbooks.Close();
                myExcel.Quit();

                System.Runtime.InteropServices.Marshal.ReleaseComObject(myWorkbook);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(myExcel.Workbooks);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(myExcel);

                // The forced collection follows the releases. Setting myExcel to null afterwards
                // is what tells the finally block that cleanup has already happened.
                GC.Collect(GC.GetGeneration(myExcel));
                myExcel = null;


                // The finished file is opened through the shell's .xls association, with its
                // folder as the working directory.
                System.Diagnostics.ProcessStartInfo Info = new System.Diagnostics.ProcessStartInfo(strFileName);
                Info.WorkingDirectory = Path.GetDirectoryName(strFileName);
                System.Diagnostics.Process.Start(Info);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // After a failure Excel is still running: the copy is closed unsaved, Excel quits
                // and is released, so no hidden instance stays behind.
                if (myExcel != null)
                {
                    try
                    {
                        // Closing with false discards unsaved changes to the copy. Any error
                        // raised during this cleanup is ignored.
                        if (myWorkbook != null) myWorkbook.Close(false, Missing.Value, Missing.Value);
                        myExcel.Quit();
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(myExcel);
                    }
                    catch
                    {
                    }
                }
            }
        }


        /// <summary>
        /// Builds a quoted, comma-separated list of upper-case names for a SQL IN list. Both ASCII
        /// and full-width commas separate names, and an empty piece becomes null in quotes, which
        /// ToUpper turns into 'NULL'. For example, " q235, 16mn，" gives 'Q235','16MN','NULL'; a
        /// single " q235 " gives 'Q235'; a blank input gives an empty string. A null argument
        /// throws at Trim.
        /// </summary>
        public static string ConstructSteelNames(string strSteelNamesIn)
        {
            if (strSteelNamesIn.Trim().Length == 0) return string.Empty;

            if (!strSteelNamesIn.Trim().Contains(",") && !strSteelNamesIn.Trim().Contains("，"))
            {
                return "'" + strSteelNamesIn.Trim().ToUpper() + "'";
            }
            else
            {
                string[] aStrName;
                string strRet;

                aStrName = strSteelNamesIn.Trim().Split(",，".ToCharArray());
                strRet = "";
                for (int i = 0; i < aStrName.Length; i++)
                {
                    if (i == 0)
                        strRet = "'" + (aStrName[i].Trim().Length == 0 ? "null" : aStrName[i].Trim())  + "'";
                    else
                        strRet = strRet + ",'" + (aStrName[i].Trim().Length == 0 ? "null" : aStrName[i].Trim()) + "'";
                }
                return strRet.ToUpper();
            }
        }

        /// <summary>
        /// Reinterprets the bits of a non-negative long as a single-precision float instead of
        /// converting its numeric value. LongToHex copies the long's in-memory bytes, and
        /// HexToFloat reads the first four of them as a float. On a little-endian machine these are
        /// the low 32 bits, so 1065353216 (0x3F800000) gives 1.0f, where a cast would give about
        /// 1.065e9. Negative input, or any failure, returns 0.
        /// </summary>
        public static float LongToFloat(long lgValue)
        {
            float f = 0;
            try
            {
                if (lgValue >= 0)
                {
                    Byte[] bytes = LongToHex(lgValue);
                    f = HexToFloat(bytes);         //解码转换后的值
                }
            }
            catch
            {

            }
            return f;
        }

        /// <summary>
        /// Copies the long's native-order bytes into a new array of Marshal.SizeOf(long) bytes,
        /// which is 8. The one-element array is pinned with fixed so the pointer stays valid during
        /// the copy.
        /// </summary>
        private static unsafe byte[] LongToHex(long lValue)
        {
            long[] lArray = new long[1];
            int size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(long));
            byte[] outBytes = new byte[size];
            lArray[0] = lValue;
            fixed (long* p = lArray)
            {
                System.Runtime.InteropServices.Marshal.Copy(new IntPtr(p), outBytes, 0, size);
            }
            return outBytes;
        }

        /// <summary>
        /// Copies the first Marshal.SizeOf(float) bytes of byteValue, which is 4, into a pinned
        /// one-element float array and returns that float. Bytes after the fourth are ignored, and
        /// an array shorter than four bytes makes Marshal.Copy throw.
        /// </summary>
        private static unsafe float HexToFloat(byte[] byteValue)
        {
            float[] floatArray = new float[1];
            int size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(float));
            fixed (float* p = floatArray)
            {
                System.Runtime.InteropServices.Marshal.Copy(byteValue, 0, new IntPtr(p), size);
            }
            return floatArray[0];
        }

        /// <summary>
        /// Loads the steel list through CommonClientToServer, naming the server class
        /// Core.IxvoZa.Server.Common.ComDBQuery, the method doSimpleQuery and the query key
        /// GetSteelInfo.select. On failure the user is told and asked whether to retry: Yes calls
        /// GetSteel again recursively and returns that result, while No returns an empty DataSet.
        /// An exception is shown and also yields the empty DataSet.
        /// </summary>
        public static DataSet GetSteel()
        {
            DataSet data = new DataSet();

            try
            {
                // 获取数据  
                string errorString = "";
                string queryString = "select steelcode CODE, Steel CODE_DESC from scm_steel t where t.largeflag='1'  order by steelcode";
                ArrayList parameters = new ArrayList();
                parameters.Add("GetSteelInfo.select");

                CommonClientToServer clientToServer = new CommonClientToServer();
                DataSet ds = clientToServer.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBQuery", "doSimpleQuery", parameters, ref errorString);

                // A non-empty errorString or a null DataSet counts as a failure.
                if (errorString == "" && ds != null)
                {
                    data = ds;
                }
                else
                {
                    MessageBox.Show("钢种加载失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (MessageBox.Show("是否重新加载钢种？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        data = GetSteel();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return data;
        }
        #region 向GRID的某一列赋成下拉框
        /// <summary>
        /// 向GRID的某一列赋成下拉框
        /// </summary>
        /// <param name="ultragridValue">GirdControl</param>
        /// <param name="dsValue">DataSet</param>
        /// <param name="strID">键值</param>
        /// <param name="strName">显示值</param>
        /// <param name="strColumnsName">列名，该列已经存在</param>
        public static void SetUltraGridDownList(UltraGrid ultragridValue, DataSet dsValue, string strID, string strName, string strColumnsName)
        {
            // Turns an existing band-0 column into a drop-down. A value list keyed by the column
            // name is added to the layout and filled with one item per row of the first table,
            // using the strID field as the stored value and strName as the displayed text. The
            // list is then bound to the column. The column must already exist in band 0, and
            // dsValue must contain at least one table.
            DataSet data = dsValue;
            ultragridValue.DisplayLayout.ValueLists.Add(strColumnsName);
            for (int i = 0; i < data.Tables[0].Rows.Count; i++)
            {
                ultragridValue.DisplayLayout.ValueLists[strColumnsName].ValueListItems.Add(data.Tables[0].Rows[i][strID].ToString(), data.Tables[0].Rows[i][strName].ToString());
            }
            ultragridValue.DisplayLayout.Bands[0].Columns[strColumnsName].ValueList = ultragridValue.DisplayLayout.ValueLists[strColumnsName];
        }
        #endregion

        /// <summary>
        /// Applies one font scheme to the grid. Cells, headers, summaries and row selectors use 宋体
        /// at 9 pt, and the centred caption uses 10.5 pt bold. Headers and summary footers are
        /// bold, and summary values get a light-green background. Errors are ignored, so a failure
        /// part of the way through leaves the settings already made in place.
        /// </summary>
        public static void SetGridFontData(ref Infragistics.Win.UltraWinGrid.UltraGrid grid, Infragistics.Win.DefaultableBoolean CaptionVisible)
        {
            try
            {
                grid.DisplayLayout.CaptionVisible = CaptionVisible;
                grid.Font = new System.Drawing.Font("宋体", 9F);
                grid.DisplayLayout.CaptionAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                grid.DisplayLayout.CaptionAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                grid.DisplayLayout.CaptionAppearance.FontData.Name = "宋体";
                grid.DisplayLayout.CaptionAppearance.FontData.SizeInPoints = 10.5F;
                grid.DisplayLayout.CaptionAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

                grid.DisplayLayout.Override.CellAppearance.FontData.Name = "宋体";
                grid.DisplayLayout.Override.CellAppearance.FontData.SizeInPoints = 9F;
                grid.DisplayLayout.Override.HeaderAppearance.FontData.Name = "宋体";
                grid.DisplayLayout.Override.HeaderAppearance.FontData.SizeInPoints = 9F;
                grid.DisplayLayout.Override.HeaderAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                grid.DisplayLayout.Override.SummaryFooterAppearance.FontData.Name = "宋体";
                grid.DisplayLayout.Override.SummaryFooterAppearance.FontData.SizeInPoints = 9F;
                grid.DisplayLayout.Override.SummaryFooterAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                grid.DisplayLayout.Override.SummaryValueAppearance.BackColor = System.Drawing.Color.LightGreen;
                grid.DisplayLayout.Override.SummaryValueAppearance.FontData.Name = "宋体";
                grid.DisplayLayout.Override.SummaryValueAppearance.FontData.SizeInPoints = 9F;
                grid.DisplayLayout.Override.SummaryValueAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                grid.DisplayLayout.Override.RowSelectorAppearance.FontData.Name = "宋体";
                grid.DisplayLayout.Override.RowSelectorAppearance.FontData.SizeInPoints = 9F;
                // 表格行标题文本垂直居中对齐
                grid.DisplayLayout.Override.RowSelectorAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Rewrites the 作业路线 value of every row in place through CStaticMethod.analysPath. A null
        /// table, or one without that column, is left unchanged. A row whose conversion throws
        /// keeps its old value, and the loop moves on to the next row.
        /// </summary>
        public static void proc_DecodePath(ref DataTable table)
        {
            try
            {
                string strOldPath = "";
                string strNewPath = "";
                if (table == null) return;
                if (!table.Columns.Contains("作业路线"))
                {
                    return;
                }
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    try
                    {
                        strOldPath = Convert.ToString(table.Rows[i]["作业路线"]);
                        strNewPath = CStaticMethod.analysPath(strOldPath);
                        table.Rows[i]["作业路线"] = strNewPath;
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        #region 导出数据至带保存对话框的Excel文件中
        /// <summary>
        /// 导出数据至带保存对话框的Excel
        /// </summary>
        /// <param name="ultGrid">导出的数据表格</param>
        /// <param name="strFileName">默认文件名</param>
        public static void ExportDataWithSaveDialog(ref UltraGrid ultGrid, string strFileName)
        {
            // Lets the user pick a .xls path, exports the grid there with the shared exporter and
            // offers to open the file. An empty grid returns before the dialog is shown, and
            // cancelling the dialog exports nothing.
            try
            {
                if (ultGrid.Rows.Count == 0)
                    return;
                if (strFileName.Length == 0)
                    strFileName = "未命名";

                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Title = "保存";
                // OverwritePrompt asks before an existing file is replaced, and AddExtension
                // appends .xls when the typed name has no extension.
                dlg.OverwritePrompt = true;
                dlg.Filter = "Excel文件(*.xls)|*.xls";
                dlg.AddExtension = true;
                dlg.FileName = strFileName;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    strFileName = dlg.FileName;
                    ultraGridExcelExporter1.Export(ultGrid, strFileName);
                    // On Yes, the grid is exported to the same path once more before the file is
                    // opened through the shell.
                    if (MessageBox.Show("数据导出成功！\r\n需要打开所导出文件吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ultraGridExcelExporter1.Export(ultGrid, strFileName);

                        System.Diagnostics.ProcessStartInfo Info = new System.Diagnostics.ProcessStartInfo(strFileName);
                        Info.WorkingDirectory = Path.GetDirectoryName(strFileName);
                        System.Diagnostics.Process.Start(Info);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        //设置表格列过滤器
        public static void SetGridRowFilter(ref UltraGrid ultGrid, bool bAllowFilter)
        {
            try
            {
                // True turns on the row-filter UI for the whole layout. False first clears every
                // filter condition on band 0, so rows already filtered out are shown again, and
                // then turns the UI off.
                if (bAllowFilter)
                {
                    ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
                }
                else
                {
                    ultGrid.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                    ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 设置平均汇总区
        /// </summary>
        /// <param name="ultraGrid"></param>
        /// <param name="alistColumns"></param>
        /// <param name="clearExists"></param>
        /// <param name="alistFormat"></param>
        public static void proc_Statics_Avg2(ref UltraGrid ultraGrid, ArrayList alistColumns, bool clearExists, ArrayList alistFormat)
        {
            // Adds an Average footer summary for each named band-0 column, using the format string
            // at the same index in alistFormat, after a Count summary that serves only as the 平均：
            // label. With clearExists, all existing band-0 summaries are removed first; without
            // it, the new summaries join those already present. A null column list does nothing.
            try
            {
                if (alistColumns == null)
                {
                    return;
                }
                UltraGridBand band = ultraGrid.DisplayLayout.Bands[0];
                if (clearExists) band.Summaries.Clear();
                SummarySettings summaryMain = null;

                UltraGridColumn dostartsummaryCol = null;
                // The label goes under the first matching column, and the loop stops there. A
                // column whose ToString() equals 第二炼钢厂转炉生产调度表 matches only when its layout OriginX
                // is 1; any other column matches when its OriginX is 0.
                foreach (UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (col.ToString() == "第二炼钢厂转炉生产调度表")
                    {
                        if (col.RowLayoutColumnInfo.OriginX == 1)
                        {
                            dostartsummaryCol = col;
                            break;
                        }
                    }
                    else
                    {
                        if (col.RowLayoutColumnInfo.OriginX == 0)
                        {
                            dostartsummaryCol = col;
                            break;
                        }
                    }
                }

                // The display format has no {0} item, so this summary shows the fixed label text
                // rather than a count.
                summaryMain = band.Summaries.Add(SummaryType.Count, dostartsummaryCol);
                summaryMain.SummaryDisplayArea = SummaryDisplayAreas.GroupByRowsFooter;
                summaryMain.SummaryPosition = SummaryPosition.Right;
                summaryMain.DisplayFormat = "平均：";
                summaryMain.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                summaryMain.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                summaryMain.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

                string dostr = "";

                for (int i = 0; i < alistColumns.Count; i++)
                {
                    try
                    {
                        try
                        {
                            // A missing format, whether alistFormat is null, the index is past its
                            // end or the item is null, falls to the catch. The default '
                            // {0:############0.00}' is then used, which shows two decimals with no
                            // grouping; for example 1234.5 shows as ' 1234.50'.
                            dostr = alistFormat[i].ToString();

                        }
                        catch
                        {
                            dostr = @" {0:############0.00}"; ;
                        }
                        // A column key that is not in band 0 throws here. The inner catch skips
                        // only that column, and the loop goes on.
                        summaryMain = band.Summaries.Add(SummaryType.Average, band.Columns[alistColumns[i].ToString()]);
                        summaryMain.SummaryDisplayArea = SummaryDisplayAreas.GroupByRowsFooter;
                        summaryMain.SummaryPosition = SummaryPosition.Right;
                        summaryMain.DisplayFormat = dostr;
                        summaryMain.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        summaryMain.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        summaryMain.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                        summaryMain.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
                        summaryMain.Appearance.BackColor = System.Drawing.Color.White;
                    }
                    catch
                    {
                    }
                }
                // The footer caption is turned off for band 0.
                band.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            }
            catch
            {
            }
        }
        /// <summary>
        /// 设置求和汇总区
        /// </summary>
        /// <param name="ultraGrid"></param>
        /// <param name="alistColumns"></param>
        /// <param name="clearExists"></param>
        /// <param name="strFormat"></param>
        public static void proc_Statics(ref UltraGrid ultraGrid, ArrayList alistColumns, bool clearExists, string strFormat)
        {
            // Same flow as proc_Statics_Avg2, but it adds Sum summaries under the 合计： label and
            // uses one format for every column; a blank strFormat falls back to '
            // {0:############0.00}'. A null strFormat throws at Trim after the label summary is
            // added. The outer catch swallows it, so only that label remains.
            try
            {
                if (alistColumns == null)
                {
                    return;
                }
                UltraGridBand band = ultraGrid.DisplayLayout.Bands[0];
                if (clearExists) band.Summaries.Clear();
                SummarySettings summaryMain = null;

                UltraGridColumn dostartsummaryCol = null;
                foreach (UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (col.ToString() == "第二炼钢厂转炉生产调度表")
                    {
                        if (col.RowLayoutColumnInfo.OriginX == 1)
                        {
                            dostartsummaryCol = col;
                            break;
                        }
                    }
                    else
                    {
                        if (col.RowLayoutColumnInfo.OriginX == 0)
                        {
                            dostartsummaryCol = col;
                            break;
                        }
                    }
                }

                summaryMain = band.Summaries.Add(SummaryType.Count, dostartsummaryCol);
                summaryMain.SummaryDisplayArea = SummaryDisplayAreas.GroupByRowsFooter;
                summaryMain.SummaryPosition = SummaryPosition.Right;
                summaryMain.DisplayFormat = "合计：";
                summaryMain.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                summaryMain.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                summaryMain.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

                if (string.IsNullOrEmpty(strFormat.Trim()))
                {
                    strFormat = @" {0:############0.00}";
                }
                for (int i = 0; i < alistColumns.Count; i++)
                {
                    try
                    {
                        summaryMain = band.Summaries.Add(SummaryType.Sum, band.Columns[alistColumns[i].ToString()]);
                        summaryMain.SummaryDisplayArea = SummaryDisplayAreas.GroupByRowsFooter;
                        summaryMain.SummaryPosition = SummaryPosition.Right;
                        summaryMain.DisplayFormat = strFormat;
                        summaryMain.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        summaryMain.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        summaryMain.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                        summaryMain.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
                        summaryMain.Appearance.BackColor = System.Drawing.Color.White;
                    }
                    catch
                    {
                    }
                }
                band.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            }
            catch
            {
            }
        }
        /// <summary>
        /// 设置平均汇总区
        /// </summary>
        /// <param name="ultraGrid"></param>
        /// <param name="alistColumns"></param>
        /// <param name="clearExists"></param>
        /// <param name="strFormat"></param>
        public static void proc_Statics_Avg(ref UltraGrid ultraGrid, ArrayList alistColumns, bool clearExists, string strFormat)
        {
            // Works like proc_Statics but with Average summaries under the 平均： label. The label
            // always goes under the first column of band 0 in collection order, not under a column
            // chosen by layout position.
            try
            {
                if (alistColumns == null)
                {
                    return;
                }
                UltraGridBand band = ultraGrid.DisplayLayout.Bands[0];
                if (clearExists) band.Summaries.Clear();
                SummarySettings summaryMain = band.Summaries.Add(SummaryType.Count, band.Columns[0]);
                summaryMain.SummaryDisplayArea = SummaryDisplayAreas.GroupByRowsFooter;
                summaryMain.SummaryPosition = SummaryPosition.Right;
                summaryMain.DisplayFormat = "平均：";
                summaryMain.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                summaryMain.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                summaryMain.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                if (string.IsNullOrEmpty(strFormat.Trim()))
                {
                    strFormat = @" {0:############0.00}";
                }
                for (int i = 0; i < alistColumns.Count; i++)
                {
                    try
                    {
                        summaryMain = band.Summaries.Add(SummaryType.Average, band.Columns[alistColumns[i].ToString()]);
                        summaryMain.SummaryDisplayArea = SummaryDisplayAreas.GroupByRowsFooter;
                        summaryMain.SummaryPosition = SummaryPosition.Right;
                        summaryMain.DisplayFormat = strFormat;
                        summaryMain.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        summaryMain.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        summaryMain.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                        summaryMain.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
                        summaryMain.Appearance.BackColor = System.Drawing.Color.White;
                    }
                    catch
                    {
                    }
                }
                band.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            }
            catch
            {
            }
        }

        //设置合计平均数
        public static void SetSum(UltraGrid ultraMain)
        {
            // Builds footer summaries from each band-0 column's Tag, read as a string of at least
            // six 0/1 flags. A tag starting with 1 marks a label column: the first such column
            // gets Count, Sum, Average, Maximum and Minimum summaries whose formats are just the
            // captions 计数：, 求和：, 平均：, 最大值： and 最小值：. A tag starting with 0 marks a data column,
            // and flags two to six select count, sum, average, maximum and minimum for it. For
            // example, "001100" adds Sum and Average.
            string[] _RetType = new string[6];
            // 设置
            UltraGridBand band = ultraMain.DisplayLayout.Bands[0];

            try
            {
                // All existing band-0 summaries are removed first, so calling SetSum again
                // rebuilds the footer from the current tags instead of adding duplicates.
                band.Summaries.Clear();

                SummarySettings summaryMainCount = new SummarySettings();
                SummarySettings summaryMainSum = new SummarySettings();
                SummarySettings summaryMainAvg = new SummarySettings();
                SummarySettings summaryMainMax = new SummarySettings();
                SummarySettings summaryMainMin = new SummarySettings();
                // Only the first column whose tag starts with 1 becomes the label column; break
                // ends the scan there, and later columns tagged with 1 get no summaries.
                for (int i = 0; i < ultraMain.DisplayLayout.Bands[0].Columns.Count; i++)
                {
                    if (ultraMain.DisplayLayout.Bands[0].Columns[i].Tag != null)
                    {
                        _RetType[0] = ultraMain.DisplayLayout.Bands[0].Columns[i].Tag.ToString().Substring(0, 1);
                        if (_RetType[0] == "1")
                        {
                            summaryMainCount = band.Summaries.Add(SummaryType.Count, band.Columns[i]);
                            summaryMainCount.SummaryPosition = SummaryPosition.Right;
                            summaryMainCount.DisplayFormat = "计数：";
                            summaryMainSum = band.Summaries.Add(SummaryType.Sum, band.Columns[i]);
                            summaryMainSum.SummaryPosition = SummaryPosition.Right;
                            summaryMainSum.DisplayFormat = "求和：";
                            summaryMainAvg = band.Summaries.Add(SummaryType.Average, band.Columns[i]);
                            summaryMainAvg.SummaryPosition = SummaryPosition.Right;
                            summaryMainAvg.DisplayFormat = "平均：";
                            summaryMainMax = band.Summaries.Add(SummaryType.Maximum, band.Columns[i]);
                            summaryMainMax.SummaryPosition = SummaryPosition.Right;
                            summaryMainMax.DisplayFormat = "最大值：";
                            summaryMainMin = band.Summaries.Add(SummaryType.Minimum, band.Columns[i]);
                            summaryMainMin.SummaryPosition = SummaryPosition.Right;
                            summaryMainMin.DisplayFormat = "最小值：";
                            break;
                        }
                    }
                }
                for (int i = 0; i < ultraMain.DisplayLayout.Bands[0].Columns.Count; i++)
                {
                    // 添加统计
                    if (ultraMain.DisplayLayout.Bands[0].Columns[i].Tag != null)
                    {
                        // A tag shorter than six characters makes Substring throw. The outer catch
                        // then ends the whole method, so later columns get no summaries and the
                        // caption setting below is skipped.
                        _RetType[0] = ultraMain.DisplayLayout.Bands[0].Columns[i].Tag.ToString().Substring(0, 1);
                        _RetType[1] = ultraMain.DisplayLayout.Bands[0].Columns[i].Tag.ToString().Substring(1, 1);
                        _RetType[2] = ultraMain.DisplayLayout.Bands[0].Columns[i].Tag.ToString().Substring(2, 1);
                        _RetType[3] = ultraMain.DisplayLayout.Bands[0].Columns[i].Tag.ToString().Substring(3, 1);
                        _RetType[4] = ultraMain.DisplayLayout.Bands[0].Columns[i].Tag.ToString().Substring(4, 1);
                        _RetType[5] = ultraMain.DisplayLayout.Bands[0].Columns[i].Tag.ToString().Substring(5, 1);

                        if (_RetType[0] == "0")
                        {
                            // 计数
                            if (_RetType[1] == "1")
                            {
                                SetSummaryMod(summaryMainCount, SummaryType.Count, band, i);
                            }
                            // 求和
                            if (_RetType[2] == "1")
                            {
                                SetSummaryMod(summaryMainSum, SummaryType.Sum, band, i);
                            }
                            // 平均
                            if (_RetType[3] == "1")
                            {
                                SetSummaryMod(summaryMainAvg, SummaryType.Average, band, i);
                            }
                            // 最大
                            if (_RetType[4] == "1")
                            {
                                SetSummaryMod(summaryMainMax, SummaryType.Maximum, band, i);
                            }
                            // 最小
                            if (_RetType[5] == "1")
                            {
                                SetSummaryMod(summaryMainMin, SummaryType.Minimum, band, i);
                            }
                        }
                    }
                }
                band.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            }
            catch
            {
            }
        }

        //设置合计平均数Mod
        private static void SetSummaryMod(SummarySettings summaryMain, Infragistics.Win.UltraWinGrid.SummaryType sumtype, UltraGridBand ultraBand, int intindex)
        {
            // Adds one summary of type sumtype to column intindex of the band, positioned right
            // with its text centred. Counts use ' {0:#####}' and the others ' {0:#####.00}'. With
            // these custom formats, 12.5 shows as ' 12.50', a count of 0 as a single space, and
            // 0.5 as ' .50', since no digit is forced before the point. The summaryMain argument
            // is reassigned only locally, so the caller's variable is unchanged. Errors are
            // ignored.
            try
            {
                summaryMain = ultraBand.Summaries.Add(sumtype, ultraBand.Columns[intindex]);
                summaryMain.SummaryPosition = SummaryPosition.Right;
                // 计数的格式化
                if (sumtype == SummaryType.Count)
                    summaryMain.DisplayFormat = " {0:#####}";
                else
                    summaryMain.DisplayFormat = " {0:#####.00}";
                summaryMain.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                summaryMain.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
                summaryMain.Appearance.BackColor = System.Drawing.Color.White;
            }
            catch
            {
            }
        }



        // 对统计进行选择
        public static void SetStatisticsMod(ref UltraGrid ultGrid, bool bAllowFilter, ref UltraCheckEditor ultrachk)
        {
            // When bAllowFilter is true, opens frmSetStatisticsMode over the grid as a modal
            // dialog and copies each htMode entry onto the matching band-0 column's Tag as the
            // flag string that SetSum reads. It then rebuilds the summaries with SetSum. An empty
            // htMode unchecks ultrachk and leaves the grid as it was. When bAllowFilter is false,
            // all band-0 summaries are removed.
            try
            {
                if (bAllowFilter)
                {

                    frmSetStatisticsMode psform = new frmSetStatisticsMode(ref ultGrid);
                    psform.WindowState = FormWindowState.Normal;
                    psform.StartPosition = FormStartPosition.CenterParent;
                    psform.ShowDialog();

                    if (psform.htMode.Count == 0)
                    {
                        ultrachk.Checked = false;
                        return;
                    }

                    foreach (DictionaryEntry pp in psform.htMode)
                    {
                        // A column that is both hidden and has its layout label position set to
                        // None keeps its old Tag. Every other column named in htMode takes the
                        // dialog's value.
                        if (!(ultGrid.DisplayLayout.Bands[0].Columns[pp.Key.ToString()].RowLayoutColumnInfo.LabelPosition == LabelPosition.None &&
                            ultGrid.DisplayLayout.Bands[0].Columns[pp.Key.ToString()].Hidden == true))
                        {
                            ultGrid.DisplayLayout.Bands[0].Columns[pp.Key.ToString()].Tag = pp.Value.ToString();
                        }
                    }
                    // 设置统计区
                    SetSum(ultGrid);
                }
                else
                {
                    ultGrid.DisplayLayout.Bands[0].Summaries.Clear();
                }
            }
            catch
            {
            }
        }
        //隐藏列
        public static void SetColHide(ref UltraGrid ultGrid)
        {

            // Opens frmSetColHide as a modal dialog, then hides or shows each band-0 column named
            // in htMode according to Convert.ToBoolean of its value. An empty htMode leaves the
            // grid unchanged. A key not found in band 0, or a value that cannot convert to a
            // boolean, throws and stops the remaining entries.
            try
            {
                frmSetColHide psform = new frmSetColHide(ref ultGrid);
                psform.WindowState = FormWindowState.Normal;
                psform.StartPosition = FormStartPosition.CenterParent;
                psform.ShowDialog();

                if (psform.htMode.Count == 0)
                {
                    return;
                }

                foreach (DictionaryEntry pp in psform.htMode)
                {
                    ultGrid.DisplayLayout.Bands[0].Columns[pp.Key.ToString()].Hidden = Convert.ToBoolean(pp.Value);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        // 导出数据至Excel文件
        /// </summary>
        /// <param name="ds">数据</param>
        /// <param name="ultGrid">控件</param> 
        public static void exportToExcelByDataset(string filePath, DataSet ds, UltraGrid ultGrid)
        {
            // Writes ds.Tables[0] through the Jet OLE DB provider into a table named BOFTABLE in
            // the workbook at filePath. It first runs a CREATE TABLE built from the grid's
            // visible, captioned band-0 columns, then one parameterised INSERT per data row.
            // Columns typed System.Double become number columns and all others varchar. A success
            // message follows the last row; any error is shown, and the connection is closed in
            // finally.
            string strSql;
            //检查指定的工作簿是否存在,不存在则新建 
            FileInfo info = new FileInfo(filePath);

            // An existing file is deleted so the table is created in a fresh workbook. A missing
            // file is created empty and closed at once so no open stream remains.
            if (info.Exists)
            {
                info.Delete();
            }
            else
            {
                info.Create().Close();
            }
            // Extended Properties Excel 8.0 makes Jet treat the file as an Excel 97–2003 workbook,
            // where CREATE TABLE adds a worksheet.
            string strCn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + ";Extended ProPerties=Excel 8.0;";
            //新建Excel连接         
            OleDbConnection thisCon = new OleDbConnection(strCn);
            //新建Command对像
            OleDbCommand thisComm = new OleDbCommand();
            thisComm.Connection = thisCon;
            thisComm.CommandType = CommandType.Text;
            try
            {
                thisCon.Open();
                int fc = 0;
                //建表
                strSql = "CREATE TABLE BOFTABLE(";
                // fc counts every band-0 column, included or not, so it always equals the column's
                // index in the band.
                foreach (UltraGridColumn EachField in ultGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (!string.IsNullOrEmpty(EachField.Header.Caption) && !EachField.Hidden)
                    {
                        // The closing parenthesis is added here when the last grid column is
                        // itself included, else after the loop.
                        if (fc == ultGrid.DisplayLayout.Bands[0].Columns.Count - 1)
                        {
                            // For example, columns A (Double), B (hidden) and C (string, last)
                            // give CREATE TABLE BOFTABLE(A number,C varchar(40)). The last column
                            // gets varchar(40) and the others varchar(20). If C were hidden, the
                            // loop would end with "A number,", and the trailing comma would be
                            // replaced by ")" below.
                            if (EachField.DataType.ToString() == "System.Double")
                                strSql = strSql + EachField.Key.ToString() + " number)";
                            else
                                strSql = strSql + EachField.Key.ToString() + " varchar(40))";
                        }
                        else
                        {
                            if (EachField.DataType.ToString() == "System.Double")
                                strSql = strSql + EachField.Key.ToString() + " number,";
                            else
                                strSql = strSql + EachField.Key.ToString() + " varchar(20),";
                        }
                    }
                    fc++;
                }
                if (strSql.EndsWith(",")) strSql = strSql.Substring(0, strSql.Length - 1) + ")";
                thisComm.CommandText = strSql;
                thisComm.ExecuteNonQuery();
                //写入数据 
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Each row reuses the command with fresh parameters. OLE DB binds ?
                    // placeholders by position, so the @p names only label them, and the order of
                    // the AddWithValue calls must match the column order of the CREATE TABLE.
                    strSql = "INSERT INTO BOFTABLE VALUES(";
                    thisComm.Parameters.Clear();
                    int j = 0;
                    foreach (UltraGridColumn EachField in ultGrid.DisplayLayout.Bands[0].Columns)
                    {
                        if (!string.IsNullOrEmpty(EachField.Header.Caption) && !EachField.Hidden)
                        {
                            // The value is read from ItemArray by the grid column's band index j.
                            // ds.Tables[0] must therefore have its columns in the same order as
                            // the grid's band-0 columns, including the hidden and caption-less
                            // ones that are skipped here.
                            string strValue = ds.Tables[0].Rows[i].ItemArray[j].ToString();
                            if (j == ultGrid.DisplayLayout.Bands[0].Columns.Count - 1)
                                strSql = strSql + "?)";
                            else
                                strSql = strSql + "?,";

                            // An empty value for a number column is sent as DBNull. For a text
                            // column, isnull sends the four-letter string null instead, so an
                            // empty text cell holds that word in the sheet.
                            if (EachField.DataType.ToString() == "System.Double")
                                thisComm.Parameters.AddWithValue("@p" + j, strValue.Length > 0 ? (object)strValue : DBNull.Value);
                            else
                                thisComm.Parameters.AddWithValue("@p" + j, isnull(strValue));
                        }
                        j++;
                    }
                    // As with CREATE TABLE, the trailing comma left when the last grid column is
                    // skipped is replaced by the closing parenthesis.
                    if (strSql.EndsWith(",")) strSql = strSql.Substring(0, strSql.Length - 1) + ")";
                    thisComm.CommandText = strSql;
                    thisComm.ExecuteNonQuery();
                }
                MessageBox.Show("Excel文件：" + filePath + " 导出成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                //释放连接  
                thisComm.Dispose();
                thisCon.Close();
                thisCon.Dispose();
            }
        }

        /// <summary>
        /// Returns the string unchanged unless it is empty, in which case it returns the text null.
        /// A null argument throws at Length.
        /// </summary>
        private static string isnull(string obj)
        {
            if (obj.Length > 0)
            {
                return obj;
            }
            else
            {
                return "null";
            }
        }

        /// <summary>
        /// Auto-sizes the columns of up to three bands: bands 0 and 1 through
        /// PerformAutoResize(10), and band 2 based on its visible rows. Bands after the third are
        /// not resized, and a grid with no bands is left alone.
        /// </summary>
        public static void AutoSizeColumn(UltraGrid grid)
        {
            if (grid.DisplayLayout.Bands.Count >= 1)
            {
                foreach (UltraGridColumn col in grid.DisplayLayout.Bands[0].Columns)
                {
                    col.PerformAutoResize(10);
                }
            }

            if (grid.DisplayLayout.Bands.Count >= 2)
            {
                foreach (UltraGridColumn col in grid.DisplayLayout.Bands[1].Columns)
                {
                    col.PerformAutoResize(10);
                }
            }

            if (grid.DisplayLayout.Bands.Count >= 3)
            {
                foreach (UltraGridColumn col in grid.DisplayLayout.Bands[2].Columns)
                {
                    col.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
                }
            }
        }




        /// <summary>
        /// 返回一个空的数据集DataSet
        /// </summary>
        /// <param name="sqlStr"></param>
        /// <returns></returns>
        public static DataSet returnDataSet(string sqlStr)
        {
            // Each call creates a separate DataSet, so filling one returned set does not affect
            // another.
            DataSet ret = new DataSet();
            return ret;
        }





    }
}
