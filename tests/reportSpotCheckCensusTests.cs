/*
 * Drives the spot-check census form through its toolbar with four tests: a May 2004 query whose
 * per-strand counts and percentages are checked under two cultures, a later empty range, a refused
 * range, and an Excel export. Each test opens a fresh form through FormDriver with a date range
 * and clicks a toolbar key. It then expects either no prompt text from Answering or exactly the
 * listed one.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using NPOI.HSSF.UserModel;
using static Core.IxvoZa.Client.Report.Tests.FormDriver;

namespace Core.IxvoZa.Client.Report.Tests
{
    [TestClass]
    public class reportSpotCheckCensusTests
    {
        static reportSpotCheckCensus Open(DateTime from, DateTime to) => OpenForm<reportSpotCheckCensus>(from, to);

        /// <summary>
        /// Finds the one row whose FLOWNO text matches. Single throws if that label is missing or
        /// repeated, so a duplicate strand row fails the test.
        /// </summary>
        static string[] Cells(UltraGrid grid, string flow, params string[] columns)
        {
            UltraGridRow row = grid.Rows.Single(r => r.Cells["FLOWNO"].Text == flow);
            return columns.Select(c => row.Cells[c].Text).ToArray();
        }

        [TestMethod]
        public void Query_CountsCracksAndRatesPerStrand_InAnyRegionalDateFormat()
        {
            // The loop below switches cultures and restores this one afterwards, so the test first
            // pins that the run starts under zh-CN.
            Assert.AreEqual("zh-CN", CultureInfo.CurrentCulture.Name);
            foreach (string culture in new[] { "zh-CN", "en-US" })
            {
                CultureInfo before = CultureInfo.CurrentCulture;
                // Only the current thread's culture changes. The finally restores it so that later
                // tests see the starting culture again.
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                try { QueryCountsCracksAndRatesPerStrand(); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = before; }
            }
        }

        static void QueryCountsCracksAndRatesPerStrand()
        {
            reportSpotCheckCensus form = Open(new DateTime(2004, 5, 1), new DateTime(2004, 5, 31));
            // The culture name is the assertion message, so a failure shows which of the two
            // passes raised a prompt.
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count, CultureInfo.CurrentCulture.Name);

            UltraGrid grid = Get<UltraGrid>(form, "ultraGrid1");
            Assert.AreEqual(6, grid.Rows.Count);
            string[] counts = { "TJ_NO", "BHG_NO", "CRK1", "CRK2", "CRK3", "CRK4", "CRK5" };
            string[] rates = { "ZHGL", "SBJLFSL", "XBJLFSL", "SBHLFSL", "XBHLFSL", "QTQXFSL" };
            // Counts compare as display text, so an empty count shows as "" rather than "0".
            CollectionAssert.AreEqual(new[] { "40", "4", "2", "1", "1", "", "1" }, Cells(grid, "一流", counts));
            // Each rate divides by TJ_NO. ZHGL is (40 − 4) / 40 = 90.00%, and SBJLFSL through
            // QTQXFSL take CRK1 to CRK5 over 40, so 2 / 40 = 5.00% and the blank CRK4 gives 0.00%.
            CollectionAssert.AreEqual(new[] { "90.00%", "5.00%", "2.50%", "2.50%", "0.00%", "2.50%" }, Cells(grid, "一流", rates));
            CollectionAssert.AreEqual(new[] { "4", "1", "", "", "", "1", "" }, Cells(grid, "二流", counts));
            CollectionAssert.AreEqual(new[] { "75.00%", "0.00%", "0.00%", "0.00%", "25.00%", "0.00%" }, Cells(grid, "二流", rates));
            // A strand with no blocks shows blank in both the count and the rate rather than a
            // percentage.
            CollectionAssert.AreEqual(new[] { "", "" }, Cells(grid, "三流", "TJ_NO", "ZHGL"));
            CollectionAssert.AreEqual(new[] { "44", "5", "2", "1", "1", "1", "1" }, Cells(grid, "合计", counts));
            // The total row is worked out from the summed counts, not by averaging the strand
            // rates: (44 − 5) / 44 = 88.64% and 2 / 44 = 4.55%.
            CollectionAssert.AreEqual(new[] { "88.64%", "4.55%", "2.27%", "2.27%", "2.27%", "2.27%" }, Cells(grid, "合计", rates));
        }

        [TestMethod]
        public void Query_OfARangeWithoutUploads_ClearsTheLastResult()
        {
            reportSpotCheckCensus form = Open(new DateTime(2004, 5, 1), new DateTime(2004, 5, 31));
            // The May query fills the grid first, so a zero row count after the June query proves
            // the old rows were cleared.
            form.ToolBar_Click(null, "Query");
            Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor1").DateTime = new DateTime(2004, 6, 1);
            Get<UltraDateTimeEditor>(form, "ultraDateTimeEditor2").DateTime = new DateTime(2004, 6, 30);
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Query")).Count);
            Assert.AreEqual(0, Get<UltraGrid>(form, "ultraGrid1").Rows.Count);
        }

        [TestMethod]
        public void Query_RefusesASpanOverTwoMonths()
        {
            reportSpotCheckCensus form = Open(new DateTime(2004, 5, 1), new DateTime(2004, 7, 1));
            // May 1 to July 1 is over the limit, so the query stops at this prompt and the grid
            // stays empty.
            CollectionAssert.AreEqual(new[] { "查询时间不可超过2个月。" }, Answering(() => form.ToolBar_Click(null, "Query")));
            Assert.AreEqual(0, Get<UltraGrid>(form, "ultraGrid1").Rows.Count);
        }

        [TestMethod]
        public void Export_WritesTheGridToTheReportFolder()
        {
            reportSpotCheckCensus form = Open(new DateTime(2004, 5, 1), new DateTime(2004, 5, 31));
            form.ToolBar_Click(null, "Query");
            string file = Path.Combine(Application.StartupPath, "Report", "reportSpotCheckCensus.xls");
            // Deleting the file first means the file read below can only be the one this export
            // wrote.
            File.Delete(file);
            Assert.AreEqual(0, Answering(() => form.ToolBar_Click(null, "Export")).Count);

            using (FileStream fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // Row 1 holds the headers and the data start at row 2. Cells are read as strings,
                // so the export writes text cells.
                var header = sheet.GetRow(1).Cells.Select(c => c.StringCellValue).ToList();
                CollectionAssert.AreEqual(new[] { "类别", "流序", "统计块数", "不合格块数", "上表角裂" }, header.Take(5).ToList());
                Assert.AreEqual("一流", sheet.GetRow(2).GetCell(1).StringCellValue);
                Assert.AreEqual("40", sheet.GetRow(2).GetCell(2).StringCellValue);
                // Row 7 is the sixth data row, the 合计 total. Column 9 is ZHGL, coming after 类别,
                // 流序, the two block counts and the five crack counts.
                Assert.AreEqual("88.64%", sheet.GetRow(7).GetCell(9).StringCellValue);
            }
        }
    }
}
